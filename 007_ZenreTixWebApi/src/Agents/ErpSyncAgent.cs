/*
 * Wraps the ERP sync endpoints of a web API as asynchronous client calls, with one public method
 * per remote operation. Every method follows the same sequence: build the URL from
 * _config.BaseUrl, the shared _basePath and an operation name; pass the caller's RequestOptions
 * through Merge; wrap the arguments in a request object; POST it with SendRequestObject and the
 * shared _json value; and, for methods with a result, convert the reply with ParseResponse.
 * Finally(requestOptions) sits in a finally block, so it runs after each call whether the send or
 * the parse succeeds or throws. No method here writes a field, so calls share only _config, _json
 * and _basePath.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using ZenreTix.WebApi.Services;
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Implements IErpSyncAgent on top of AgentBase. The members used below without a declaration
    /// in this class (_config, _json, Merge, SendRequestObject, ParseResponse, Finally) are
    /// inherited through AgentBase. A change to any of them affects every method here at once.
    /// </summary>
    public class ErpSyncAgent : AgentBase, IErpSyncAgent
    {
        /// <summary>
        /// Relative route shared by every method. The trailing slash matters because each method
        /// appends its operation name by plain concatenation: "v1/Agents/ErpSync/" +
        /// "GetConnection" gives "v1/Agents/ErpSync/GetConnection". The field is not readonly, but
        /// nothing in this class reassigns it.
        /// </summary>
        private string _basePath = "v1/Agents/ErpSync/";

        /// <summary>
        /// Hands an empty string to the base constructor as the first argument, together with the
        /// supplied client. What the base class derives from that pair, including _config, is
        /// decided there.
        /// </summary>
        public ErpSyncAgent(HttpClient httpClient)
             : base("", httpClient) { }


        /// <summary>
        /// Passes the options object to the base class. httpClient defaults to null, and that null
        /// is handed to the base constructor unchanged.
        /// </summary>
        public ErpSyncAgent(WebApiOptions options, HttpClient httpClient = null)
            : base(options, httpClient) { }

        /// <summary> 
        /// Method CreateDefaultErpSyncConnectorEntityAsync 
        /// </summary>
        public async Task<ErpSyncConnectorEntity> CreateDefaultErpSyncConnectorEntityAsync(RequestOptions requestOptions = null)
        {
            // No separator is inserted between the parts, so BaseUrl must already end with a
            // slash. A BaseUrl of "X/" gives
            // "X/v1/Agents/ErpSync/CreateDefaultErpSyncConnectorEntity", while "X" would give
            // "Xv1/Agents/...".
            var url = _config.BaseUrl + _basePath + "CreateDefaultErpSyncConnectorEntity"; 

            // Merge receives the caller's options, which are null when omitted. It runs before the
            // try, so an exception thrown here skips the Finally call below; every method in the
            // class has this ordering.
            var opts = Merge(requestOptions);

            try
            {
                // The operation takes no arguments, so the body is the literal null rather than an
                // empty request object. The other parameterless operations further down (SyncAll,
                // ForceSyncAll, GetEngineStatus) send an empty request object instead.
                var response = await SendRequestObject(HttpMethod.Post, url, null, opts, _json).ConfigureAwait(false);

                // ParseResponse turns the reply into the entity the server created.
                // ConfigureAwait(false) lets the continuation resume without the caller's
                // synchronization context, as at every await in this class.
                return await ParseResponse<ErpSyncConnectorEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                // Receives the original requestOptions rather than the merged opts. It runs after
                // a successful parse and also when the send or parse throws; every method repeats
                // this pairing.
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method SaveErpSyncConnectorEntityAsync 
        /// </summary>
        public async Task<ErpSyncConnectorEntity> SaveErpSyncConnectorEntityAsync(ErpSyncConnectorEntity erpSyncConnectorEntity, RequestOptions requestOptions = null)
        {
            // Unlike most operations, the entity is posted directly as the body instead of inside
            // an ErpSync_...Request wrapper. The return value is the entity parsed from the reply.
            var url = _config.BaseUrl + _basePath + "SaveErpSyncConnectorEntity"; 

            var opts = Merge(requestOptions);

            try
            {
                // The argument is passed straight to SendRequestObject without a null check, so a
                // null entity goes out as a null body.
                var response = await SendRequestObject(HttpMethod.Post, url, erpSyncConnectorEntity, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncConnectorEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method DeleteErpSyncConnectorEntityAsync 
        /// </summary>
        public async Task DeleteErpSyncConnectorEntityAsync(int erpSyncConnectorEntityId, RequestOptions requestOptions = null)
        {
            // The id travels in the query string. For example, 42 gives
            // "...DeleteErpSyncConnectorEntity?erpSyncConnectorEntityId=42", and -5 is appended as
            // "-5"; no range check happens on this side.
            var url = _config.BaseUrl + _basePath + "DeleteErpSyncConnectorEntity?" + "erpSyncConnectorEntityId=" + erpSyncConnectorEntityId;


            var opts = Merge(requestOptions);

            // The same id is also wrapped in an anonymous object, so the POST body carries it as a
            // property whose name matches the query parameter.
            var _erpSyncConnectorEntityId = new {erpSyncConnectorEntityId = erpSyncConnectorEntityId};

            try
            {
                // The reply is awaited but never parsed. The caller learns only that the call
                // completed, or sees whatever SendRequestObject throws.
                await SendRequestObject(HttpMethod.Post, url, _erpSyncConnectorEntityId, opts, _json).ConfigureAwait(false);

                // This return only leaves the try block; the finally clause still calls Finally
                // before the task completes.
                return ;
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetConnectionAsync 
        /// </summary>
        public async Task<ErpConnection> GetConnectionAsync(int erpConnectionId, RequestOptions requestOptions = null)
        {
            // From here on, operations put their arguments into a dedicated ErpSync_...Request
            // class. The connection id therefore travels only in the body, unlike the query-string
            // form used for connector entities.
            var url = _config.BaseUrl + _basePath + "GetConnection"; 

            var opts = Merge(requestOptions);

            // The request's properties mirror the method parameters one to one. Each method below
            // follows this pattern, so adding a parameter means adding it both to the signature
            // and to the request initializer.
            var request = new ErpSync_GetConnectionRequest()
            {
                ErpConnectionId = erpConnectionId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                // Returns the ErpConnection parsed from the reply for the requested id.
                return await ParseResponse<ErpConnection>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method SaveConnectionAsync 
        /// </summary>
        public async Task<ErpConnection> SaveConnectionAsync(ErpConnection connection, RequestOptions requestOptions = null)
        {
            // Saving a connection nests it under the request's Connection property, whereas
            // SaveErpSyncConnectorEntityAsync posts its entity as the bare body.
            var url = _config.BaseUrl + _basePath + "SaveConnection"; 

            var opts = Merge(requestOptions);

            var request = new ErpSync_SaveConnectionRequest()
            {
                Connection = connection
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                // The caller receives the connection parsed from the reply, not the instance it
                // passed in.
                return await ParseResponse<ErpConnection>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method DeleteConnectionAsync 
        /// </summary>
        public async Task DeleteConnectionAsync(int erpConnectionId, RequestOptions requestOptions = null)
        {
            // Deletes by connection id sent in the body. The method returns no value, so success
            // shows only as the task completing without an exception.
            var url = _config.BaseUrl + _basePath + "DeleteConnection"; 

            var opts = Merge(requestOptions);

            var request = new ErpSync_DeleteConnectionRequest()
            {
                ErpConnectionId = erpConnectionId
            };

            try
            {
                // The response is discarded, as in every Task-returning method here.
                await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return ;
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetConfigurationFieldsAsync 
        /// </summary>
        public async Task<FieldMetadata[]> GetConfigurationFieldsAsync(int erpConnectorId, RequestOptions requestOptions = null)
        {
            // Keyed by erpConnectorId, a connector id, while its neighbours take an
            // erpConnectionId. Passing one kind of id for the other is not detected on this side.
            var url = _config.BaseUrl + _basePath + "GetConfigurationFields"; 

            var opts = Merge(requestOptions);

            var request = new ErpSync_GetConfigurationFieldsRequest()
            {
                ErpConnectorId = erpConnectorId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                // Deserializes the reply into an array of FieldMetadata.
                return await ParseResponse<FieldMetadata[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetErpConnectionConfigFieldsAsync 
        /// </summary>
        public async Task<StringDictionary> GetErpConnectionConfigFieldsAsync(int erpConnectionId, RequestOptions requestOptions = null)
        {
            // Fetches the stored configuration values of one connection, returned as the project's
            // StringDictionary type.
            var url = _config.BaseUrl + _basePath + "GetErpConnectionConfigFields"; 

            var opts = Merge(requestOptions);

            var request = new ErpSync_GetErpConnectionConfigFieldsRequest()
            {
                ErpConnectionId = erpConnectionId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                // The StringDictionary comes from ParseResponse; nothing here inspects or fills in
                // keys.
                return await ParseResponse<StringDictionary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method ToggleErpConnectionActiveAsync 
        /// </summary>
        public async Task<string[]> ToggleErpConnectionActiveAsync(int erpConnectionId, RequestOptions requestOptions = null)
        {
            // Sends only the connection id. The string array that comes back is returned as is,
            // and nothing in this method interprets its entries.
            var url = _config.BaseUrl + _basePath + "ToggleErpConnectionActive"; 

            var opts = Merge(requestOptions);

            var request = new ErpSync_ToggleErpConnectionActiveRequest()
            {
                ErpConnectionId = erpConnectionId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<string[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method TestConnectionByIdAsync 
        /// </summary>
        public async Task<bool> TestConnectionByIdAsync(int erpConnectionId, RequestOptions requestOptions = null)
        {
            // Sends only the id, whereas TestConnectionByConfigAsync below also sends a dictionary
            // of config fields.
            var url = _config.BaseUrl + _basePath + "TestConnectionById"; 

            var opts = Merge(requestOptions);

            var request = new ErpSync_TestConnectionByIdRequest()
            {
                ErpConnectionId = erpConnectionId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                // The bool from the reply is returned directly. A false result and a thrown
                // exception are separate outcomes for the caller.
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method TestConnectionByConfigAsync 
        /// </summary>
        public async Task<bool> TestConnectionByConfigAsync(int erpConnectionId, StringDictionary configFields, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "TestConnectionByConfig"; 

            var opts = Merge(requestOptions);

            // The id and the config fields travel together in one body. configFields is not
            // checked for null or empty here.
            var request = new ErpSync_TestConnectionByConfigRequest()
            {
                ErpConnectionId = erpConnectionId,
                ConfigFields = configFields
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method SaveErpConnectionSyncPrioritiesAsync 
        /// </summary>
        public async Task<bool> SaveErpConnectionSyncPrioritiesAsync(int[] erpConnectionIds, RequestOptions requestOptions = null)
        {
            // Sends the whole array of connection ids in one request. The array is passed as
            // given: its order and any duplicates are left as they are, and a null array is not
            // rejected here.
            var url = _config.BaseUrl + _basePath + "SaveErpConnectionSyncPriorities"; 

            var opts = Merge(requestOptions);

            var request = new ErpSync_SaveErpConnectionSyncPrioritiesRequest()
            {
                ErpConnectionIds = erpConnectionIds
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method MoveErpFieldItemAsync 
        /// </summary>
        public async Task MoveErpFieldItemAsync(int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "MoveErpFieldItem"; 

            var opts = Merge(requestOptions);

            // direction is any int and is passed through unchecked. Which values move an item up
            // or down is decided by the server, not by this method.
            var request = new ErpSync_MoveErpFieldItemRequest()
            {
                ErpFieldId = erpFieldId,
                Direction = direction,
                ErpConnectionId = erpConnectionId,
                ErpActorType = erpActorType
            };

            try
            {
                // No value comes back, so the caller cannot read the resulting position from this
                // call.
                await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return ;
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method SupportsAdvancedSearchAsync 
        /// </summary>
        public async Task<bool> SupportsAdvancedSearchAsync(int erpConnectionId, ErpActorType erpActorType, RequestOptions requestOptions = null)
        {
            // Combines a connection id with an ERP actor type. The bool answer applies to that
            // pair only.
            var url = _config.BaseUrl + _basePath + "SupportsAdvancedSearch"; 

            var opts = Merge(requestOptions);

            var request = new ErpSync_SupportsAdvancedSearchRequest()
            {
                ErpConnectionId = erpConnectionId,
                ErpActorType = erpActorType
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetConnectionsAndDisplayFieldsAsync 
        /// </summary>
        public async Task<ErpConnectionData[]> GetConnectionsAndDisplayFieldsAsync(CrmActorType crmActorType, int entityId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetConnectionsAndDisplayFields"; 

            var opts = Merge(requestOptions);

            // Keyed by a CRM actor type and an entity id rather than by a connection. The result
            // is an array of ErpConnectionData for that CRM record.
            var request = new ErpSync_GetConnectionsAndDisplayFieldsRequest()
            {
                CrmActorType = crmActorType,
                EntityId = entityId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpConnectionData[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetErpFieldValuesAsync 
        /// </summary>
        public async Task<string[]> GetErpFieldValuesAsync(int erpConnectionId, CrmActorType crmActorType, int entityId, string[] fieldKeys, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetErpFieldValues"; 

            var opts = Merge(requestOptions);

            // Posts a list of field keys for one record on one connection. The returned string[]
            // is not matched against fieldKeys here, so any alignment between the two arrays comes
            // from the server.
            var request = new ErpSync_GetErpFieldValuesRequest()
            {
                ErpConnectionId = erpConnectionId,
                CrmActorType = crmActorType,
                EntityId = entityId,
                FieldKeys = fieldKeys
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<string[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetFieldsForNewErpActorAsync 
        /// </summary>
        public async Task<FieldMetadata[]> GetFieldsForNewErpActorAsync(int erpConnectionId, ErpActorType erpActorType, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetFieldsForNewErpActor"; 

            var opts = Merge(requestOptions);

            // Returns field metadata for creating a new actor of the given ERP type on the given
            // connection.
            var request = new ErpSync_GetFieldsForNewErpActorRequest()
            {
                ErpConnectionId = erpConnectionId,
                ErpActorType = erpActorType
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<FieldMetadata[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetConnectionListMappingsAsync 
        /// </summary>
        public async Task<ErpConnectionListMappingContainer> GetConnectionListMappingsAsync(int erpConnectionId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetConnectionListMappings"; 

            var opts = Merge(requestOptions);

            // Reads the list mappings of one connection as a single container object.
            var request = new ErpSync_GetConnectionListMappingsRequest()
            {
                ErpConnectionId = erpConnectionId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpConnectionListMappingContainer>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method SaveConnectionListMappingsAsync 
        /// </summary>
        public async Task<ErpConnectionListMappingContainer> SaveConnectionListMappingsAsync(ErpConnectionListMappingContainer listMapping, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveConnectionListMappings"; 

            var opts = Merge(requestOptions);

            // The container is nested under ListMapping. The method returns the container parsed
            // from the reply rather than the argument.
            var request = new ErpSync_SaveConnectionListMappingsRequest()
            {
                ListMapping = listMapping
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpConnectionListMappingContainer>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method ConnectActorAsync 
        /// </summary>
        public async Task ConnectActorAsync(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ConnectActor"; 

            var opts = Merge(requestOptions);

            // Takes the same six arguments as TryConnectActorAsync below but returns nothing.
            // Failure reaches the caller only as an exception, while the Try variant parses a
            // bool.
            var request = new ErpSync_ConnectActorRequest()
            {
                ErpConnectionId = erpConnectionId,
                CrmRecordId = crmRecordId,
                CrmActorType = crmActorType,
                ErpKey = erpKey,
                ErpActorType = erpActorType,
                FieldValues = fieldValues
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return ;
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method TryConnectActorAsync 
        /// </summary>
        public async Task<bool> TryConnectActorAsync(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "TryConnectActor"; 

            var opts = Merge(requestOptions);

            // Same request shape as ConnectActorAsync. The distinct endpoint name and the bool
            // result are the only differences visible here.
            var request = new ErpSync_TryConnectActorRequest()
            {
                ErpConnectionId = erpConnectionId,
                CrmRecordId = crmRecordId,
                CrmActorType = crmActorType,
                ErpKey = erpKey,
                ErpActorType = erpActorType,
                FieldValues = fieldValues
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetFieldValuesFromCrmAsync 
        /// </summary>
        public async Task<ErpSyncFieldValue[]> GetFieldValuesFromCrmAsync(int recordId, CrmActorType actorTypeCrm, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetFieldValuesFromCrm"; 

            var opts = Merge(requestOptions);

            // Reads values from the CRM side using only a record id and a CRM actor type. No ERP
            // connection id is part of the request.
            var request = new ErpSync_GetFieldValuesFromCrmRequest()
            {
                RecordId = recordId,
                ActorTypeCrm = actorTypeCrm
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncFieldValue[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetFieldValuesFromErpAsync 
        /// </summary>
        public async Task<ErpSyncFieldValue[]> GetFieldValuesFromErpAsync(int erpConnectionId, ErpActorType actorTypeErp, string erpKey, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetFieldValuesFromErp"; 

            var opts = Merge(requestOptions);

            // Reads values from the ERP side, identified by connection, ERP actor type and ERP
            // key. It returns the same ErpSyncFieldValue[] shape as the CRM variant above.
            var request = new ErpSync_GetFieldValuesFromErpRequest()
            {
                ErpConnectionId = erpConnectionId,
                ActorTypeErp = actorTypeErp,
                ErpKey = erpKey
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncFieldValue[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetActorTypeMappingAsync 
        /// </summary>
        public async Task<ErpSyncActorTypeMapping> GetActorTypeMappingAsync(int erpConnectionId, ErpActorType actorType, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetActorTypeMapping"; 

            var opts = Merge(requestOptions);

            // Fetches the mapping for one ERP actor type on one connection.
            // SaveActorTypeMappingAsync posts the same type back.
            var request = new ErpSync_GetActorTypeMappingRequest()
            {
                ErpConnectionId = erpConnectionId,
                ActorType = actorType
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncActorTypeMapping>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method CreateActorLinkAsync 
        /// </summary>
        public async Task<bool> CreateActorLinkAsync(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateActorLink"; 

            var opts = Merge(requestOptions);

            // Links a CRM record to an ERP key for one connection and returns the bool parsed from
            // the reply.
            var request = new ErpSync_CreateActorLinkRequest()
            {
                ErpConnectionId = erpConnectionId,
                CrmRecordId = crmRecordId,
                CrmActorType = crmActorType,
                ErpKey = erpKey,
                ErpActorType = erpActorType
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method BreakActorLinkAsync 
        /// </summary>
        public async Task<bool> BreakActorLinkAsync(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "BreakActorLink"; 

            var opts = Merge(requestOptions);

            // Breaking a link needs only the connection, the CRM record and its CRM actor type. No
            // ERP key or ERP actor type is sent.
            var request = new ErpSync_BreakActorLinkRequest()
            {
                ErpConnectionId = erpConnectionId,
                CrmRecordId = crmRecordId,
                CrmActorType = crmActorType
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method CreateErpActorFromCrmAsync 
        /// </summary>
        public async Task<bool> CreateErpActorFromCrmAsync(int connectionId, int crmEntityId, ErpActorType erpActorType, CrmActorType crmActorType, StringDictionary erpFieldKeyValues, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateErpActorFromCrm"; 

            var opts = Merge(requestOptions);

            // The parameter and property here are named ConnectionId rather than ErpConnectionId.
            // The ERP field values travel as a StringDictionary, not as an ErpSyncFieldValue
            // array.
            var request = new ErpSync_CreateErpActorFromCrmRequest()
            {
                ConnectionId = connectionId,
                CrmEntityId = crmEntityId,
                ErpActorType = erpActorType,
                CrmActorType = crmActorType,
                ErpFieldKeyValues = erpFieldKeyValues
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method SaveActorTypeMappingAsync 
        /// </summary>
        public async Task<ErpSyncActorTypeMapping> SaveActorTypeMappingAsync(ErpSyncActorTypeMapping mapping, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveActorTypeMapping"; 

            var opts = Merge(requestOptions);

            // The mapping is nested under Mapping, and the stored mapping parsed from the reply is
            // returned.
            var request = new ErpSync_SaveActorTypeMappingRequest()
            {
                Mapping = mapping
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncActorTypeMapping>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method ValidateArchiveColumnConfigAsync 
        /// </summary>
        public async Task ValidateArchiveColumnConfigAsync(string listOwner, int erpConnectionId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ValidateArchiveColumnConfig"; 

            var opts = Merge(requestOptions);

            // Posts a list owner string together with a connection id. With no return value, the
            // outcome of the validation shows only as completion or an exception.
            var request = new ErpSync_ValidateArchiveColumnConfigRequest()
            {
                ListOwner = listOwner,
                ErpConnectionId = erpConnectionId
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return ;
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method UpdateConnectionFieldsAsync 
        /// </summary>
        public async Task<bool> UpdateConnectionFieldsAsync(int erpConnectionId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "UpdateConnectionFields"; 

            var opts = Merge(requestOptions);

            // Sends a connection id and returns the bool parsed from the reply.
            var request = new ErpSync_UpdateConnectionFieldsRequest()
            {
                ErpConnectionId = erpConnectionId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetCrmActorTypeAsync 
        /// </summary>
        public async Task<CrmActorType> GetCrmActorTypeAsync(int erpConnectionId, ErpActorType erpActorType, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetCrmActorType"; 

            var opts = Merge(requestOptions);

            var request = new ErpSync_GetCrmActorTypeRequest()
            {
                ErpConnectionId = erpConnectionId,
                ErpActorType = erpActorType
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                // The CRM actor type enum is read straight from the reply through ParseResponse.
                return await ParseResponse<CrmActorType>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetErpSyncConnectionSummaryAsync 
        /// </summary>
        public async Task<ErpSyncConnectionSummary> GetErpSyncConnectionSummaryAsync(int erpSyncConnectionId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetErpSyncConnectionSummary"; 

            var opts = Merge(requestOptions);

            // Here the id is named ErpSyncConnectionId, both in the parameter and in the request
            // property.
            var request = new ErpSync_GetErpSyncConnectionSummaryRequest()
            {
                ErpSyncConnectionId = erpSyncConnectionId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncConnectionSummary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }


        /// <summary> 
        /// Method GetErpSyncConnectorEntityAsync 
        /// </summary>
        public async Task<ErpSyncConnectorEntity> GetErpSyncConnectorEntityAsync(int erpSyncConnectorEntityId, RequestOptions requestOptions = null)
        {
            // Like the delete above, the id rides in the query string. An id of 7 gives
            // "...GetErpSyncConnectorEntity?erpSyncConnectorEntityId=7".
            var url = _config.BaseUrl + _basePath + "GetErpSyncConnectorEntity?" + "erpSyncConnectorEntityId=" + erpSyncConnectorEntityId;


            var opts = Merge(requestOptions);

            // Declared as object because var cannot be initialized with null. The body is null,
            // and the id reaches the server only through the query string.
            object request = null;

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncConnectorEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method CanDeleteErpSyncConnectorEntityAsync 
        /// </summary>
        public async Task<ErpSyncResponseCode> CanDeleteErpSyncConnectorEntityAsync(int erpSyncConnectorId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CanDeleteErpSyncConnectorEntity"; 

            var opts = Merge(requestOptions);

            // Unlike the Get and Delete connector-entity calls, this check sends its id in a
            // request body. The result is an ErpSyncResponseCode rather than a bool.
            var request = new ErpSync_CanDeleteErpSyncConnectorEntityRequest()
            {
                ErpSyncConnectorId = erpSyncConnectorId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncResponseCode>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method TestConnectorUrlAsync 
        /// </summary>
        public async Task<ErpSyncResponseCode> TestConnectorUrlAsync(string url, RequestOptions requestOptions = null)
        {
            // The local is named _url because the parameter url is the value being tested. That
            // parameter goes into the body, while _url is the endpoint; swapping them would post
            // to the tested address.
            var _url = _config.BaseUrl + _basePath + "TestConnectorUrl"; 

            var opts = Merge(requestOptions);

            var request = new ErpSync_TestConnectorUrlRequest()
            {
                Url = url
            };

            try
            {
                // The POST targets _url, the ErpSync endpoint built above, never the
                // caller-supplied url.
                var response = await SendRequestObject(HttpMethod.Post, _url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncResponseCode>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method SaveDefaultValueInfoAsync 
        /// </summary>
        public async Task<ErpSyncDefaultValue> SaveDefaultValueInfoAsync(ErpSyncDefaultValue erpSyncDefaultValue, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveDefaultValueInfo"; 

            var opts = Merge(requestOptions);

            // The default value is nested under ErpSyncDefaultValue, and the version parsed from
            // the reply is returned.
            var request = new ErpSync_SaveDefaultValueInfoRequest()
            {
                ErpSyncDefaultValue = erpSyncDefaultValue
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncDefaultValue>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetDefaultValueInfoAsync 
        /// </summary>
        public async Task<ErpSyncDefaultValue> GetDefaultValueInfoAsync(int erpFieldId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDefaultValueInfo"; 

            var opts = Merge(requestOptions);

            // Looks up default value info by ERP field id alone.
            var request = new ErpSync_GetDefaultValueInfoRequest()
            {
                ErpFieldId = erpFieldId
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncDefaultValue>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        } 


        /// <summary> 
        /// Method SyncAllAsync 
        /// </summary>
        public async Task<PluginResponse> SyncAllAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SyncAll"; 

            var opts = Merge(requestOptions);

            // Sends an empty request object rather than the null body used by
            // CreateDefaultErpSyncConnectorEntityAsync. The result is a PluginResponse.
            var request = new ErpSync_SyncAllRequest();

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<PluginResponse>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method ForceSyncAllAsync 
        /// </summary>
        public async Task<PluginResponse> ForceSyncAllAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ForceSyncAll"; 

            var opts = Merge(requestOptions);

            // Same shape as SyncAllAsync; only the endpoint name differs.
            var request = new ErpSync_ForceSyncAllRequest();

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<PluginResponse>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method ForceResyncAsync 
        /// </summary>
        public async Task<PluginResponse> ForceResyncAsync(int erpConnectionId, int[] internalKeyIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ForceResync"; 

            var opts = Merge(requestOptions);

            // Resyncs the given internal key ids on one connection. The array is passed unchanged,
            // and a null or empty array is not rejected here.
            var request = new ErpSync_ForceResyncRequest()
            {
                ErpConnectionId = erpConnectionId,
                InternalKeyIds = internalKeyIds
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<PluginResponse>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method ForceResyncNoBlankValuesAsync 
        /// </summary>
        public async Task<PluginResponse> ForceResyncNoBlankValuesAsync(int erpConnectionId, int[] internalKeyIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ForceResyncNoBlankValues"; 

            var opts = Merge(requestOptions);

            // Same request shape as ForceResyncAsync; only the endpoint name and request class
            // differ.
            var request = new ErpSync_ForceResyncNoBlankValuesRequest()
            {
                ErpConnectionId = erpConnectionId,
                InternalKeyIds = internalKeyIds
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<PluginResponse>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method ForceResyncBatchTaskAsync 
        /// </summary>
        public async Task ForceResyncBatchTaskAsync(int erpConnectionId, int[] internalKeyIds, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ForceResyncBatchTask"; 

            var opts = Merge(requestOptions);

            // Same arguments as the two ForceResync calls above. The reply is discarded, so no
            // PluginResponse reaches the caller.
            var request = new ErpSync_ForceResyncBatchTaskRequest()
            {
                ErpConnectionId = erpConnectionId,
                InternalKeyIds = internalKeyIds
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return ;
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method ForceResyncExternalAsync 
        /// </summary>
        public async Task<PluginResponse> ForceResyncExternalAsync(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ForceResyncExternal"; 

            var opts = Merge(requestOptions);

            // Identifies records by string external keys plus an ERP actor type, instead of the
            // int internal key ids used above.
            var request = new ErpSync_ForceResyncExternalRequest()
            {
                ErpConnectionId = erpConnectionId,
                ErpActorType = erpActorType,
                ExternalKeys = externalKeys
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<PluginResponse>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method ForceResyncExternalNoBlankValuesAsync 
        /// </summary>
        public async Task<PluginResponse> ForceResyncExternalNoBlankValuesAsync(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ForceResyncExternalNoBlankValues"; 

            var opts = Merge(requestOptions);

            // Mirrors ForceResyncExternalAsync with a different endpoint name and request class.
            var request = new ErpSync_ForceResyncExternalNoBlankValuesRequest()
            {
                ErpConnectionId = erpConnectionId,
                ErpActorType = erpActorType,
                ExternalKeys = externalKeys
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<PluginResponse>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method GetEngineStatusAsync 
        /// </summary>
        public async Task<ErpSyncEngineStatus> GetEngineStatusAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetEngineStatus"; 

            var opts = Merge(requestOptions);

            // An empty request object is posted to read the engine status.
            var request = new ErpSync_GetEngineStatusRequest();

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncEngineStatus>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method ChangeEngineStatusAsync 
        /// </summary>
        public async Task<ErpSyncEngineStatus> ChangeEngineStatusAsync(bool run, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ChangeEngineStatus"; 

            var opts = Merge(requestOptions);

            // run is sent as given. The method returns the engine status parsed from the reply.
            var request = new ErpSync_ChangeEngineStatusRequest()
            {
                Run = run
            };

            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return await ParseResponse<ErpSyncEngineStatus>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions); 
            }
        }

        /// <summary> 
        /// Method ChangeEngineIntervalAsync 
        /// </summary>
        public async Task ChangeEngineIntervalAsync(TimeSpan interval, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ChangeEngineInterval"; 

            var opts = Merge(requestOptions);

            // The TimeSpan is placed in the request as is; how it is written into the body is
            // decided by _json and the serializer. No lower or upper bound is checked here.
            var request = new ErpSync_ChangeEngineIntervalRequest()
            {
                Interval = interval
            };

            try
            {
                // The reply is discarded, so the caller cannot read the applied interval from this
                // call.
                await SendRequestObject(HttpMethod.Post, url, request, opts, _json).ConfigureAwait(false);

                return ;
            }
            finally
            {
                Finally(requestOptions); 
            }
        }
    }
}
