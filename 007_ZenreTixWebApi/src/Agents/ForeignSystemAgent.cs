using System;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;
using System.Net.Http;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Each method follows the same order: build the URI, merge options, build a request object,
    /// then send and parse inside try/finally so Finally always runs. New endpoints should keep
    /// that order so cleanup stays paired with every request.
    /// </summary>
    public class ForeignSystemAgent : AgentBase, IForeignSystemAgent
    {
        private string _basePath = "v1/Agents/ForeignSystem/";

        /// <summary>
        /// An empty string is passed as the first base argument here. What the base does with it is
        /// decided in AgentBase, not in this class.
        /// </summary>
        public ForeignSystemAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        /// <summary>
        /// httpClient may be omitted. It is handed to the base unchanged, and how a null is handled
        /// is left to AgentBase.
        /// </summary>
        public ForeignSystemAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }

        /// <summary>
        /// (Use the GetForeignAppEntity function to retrieve it)\
        /// Creates a new (non-existent) ForeignAppEntity
        /// </summary>
        public async Task<Data.ForeignAppEntity> CreateDefaultForeignAppEntityAsync(RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "CreateDefaultForeignAppEntity";
            // Merge runs before the try, so if merging fails, Finally is never reached for this
            // call. Keep option work that must be paired with Finally inside the try if that
            // pairing matters.
            var options = Merge(requestOptions);


            try
            {
                // No entity is sent, so the server decides every default. The result exists only
                // client-side until it is passed to SaveForeignAppEntityAsync.
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, null, options, _json).ConfigureAwait(false);
                // ConfigureAwait(false) is used on every await in this class so continuations do
                // not need the caller's synchronization context. A caller that blocks on the
                // returned task on a UI thread then does not deadlock on these awaits.
                return await ParseResponse<Data.ForeignAppEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                // Finally gets the caller's original requestOptions, not the merged copy, and runs
                // even when the send or the parse throws. Any per-call cleanup tied to those
                // options therefore happens once per call, on success and on failure.
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves the passed ForeignAppEntity, and returns the new/updated/passed object from the database
        /// </summary>
        public async Task<Data.ForeignAppEntity> SaveForeignAppEntityAsync(Data.ForeignAppEntity foreignAppEntity, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "SaveForeignAppEntity";
            var options = Merge(requestOptions);


            try
            {
                // The passed entity is serialized as the whole body. The returned object is parsed
                // from the response, so callers should use it rather than the instance they passed
                // in.
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, foreignAppEntity, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignAppEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task DeleteForeignAppEntityAsync(int foreignAppEntityId, RequestOptions requestOptions = null)
        {
            // The id travels twice here: in the query string and again in the body built below.
            // Both carry the same value, so changing how one is sent means checking which one the
            // endpoint reads before removing the other.
            var requestUri = _config.BaseUrl + _basePath + $"DeleteForeignAppEntity?foreignAppEntityId={foreignAppEntityId}";
            var options = Merge(requestOptions);
            // The anonymous type's property name becomes the JSON field name, so renaming
            // foreignAppEntityId here changes what the server receives.
            var requestBody = new
            { foreignAppEntityId = foreignAppEntityId };
            try
            {
                // Delete methods ignore the response body and return nothing. Any failure reaches
                // the caller only if SendRequestObject itself throws.
                await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Tries to retrieve a ForeignAppEntity with the specified ID.\
        /// Throws a NotFound exception if there is no such object in the database.
        /// </summary>
        public async Task<Data.ForeignAppEntity> GetForeignAppEntityAsync(int foreignAppEntityId, RequestOptions requestOptions = null)
        {
            // Integer ids are the only values put in the query string. An int formats to digits
            // and an optional minus sign, so it needs no escaping. Names and identifiers are sent
            // in the body instead, which avoids URL encoding for arbitrary text.
            var requestUri = _config.BaseUrl + _basePath + $"GetForeignAppEntity?foreignAppEntityId={foreignAppEntityId}";
            var options = Merge(requestOptions);
            // The body is deliberately null because the id already travels in the query string.
            // The request is still a POST, like every call in this class.
            object requestBody = null;

            try
            {
                // A missing id is reported by the server. How that reaches the caller depends on
                // SendRequestObject and ParseResponse, not on this method.
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignAppEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Tries to retrieve the ForeignAppEntity with the specified application name\
        /// Throws a NotFound exception if there is no such object in the database
        /// </summary>
        public async Task<Data.ForeignAppEntity> GetAppByNameAsync(string applicationName, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetAppByName";
            var options = Merge(requestOptions);
            // The name is sent in the body unchanged; a null or empty name is passed through
            // without a check here.
            var requestBody = new Data.ForeignSystem_GetAppByNameRequest
            {
                ApplicationName = applicationName,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignAppEntity>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Tries to retrieve the ForeignDevices of the specified parent application. Returns an empty array if there are none.\
        /// Throws a NotFound exception if there is no such application in the database
        /// </summary>
        public async Task<Data.ForeignDevice[]> GetApplicationDevicesAsync(string applicationName, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetApplicationDevices";
            var options = Merge(requestOptions);
            var requestBody = new Data.ForeignSystem_GetApplicationDevicesRequest
            {
                ApplicationName = applicationName,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                // The result is parsed as an array. Per the summary, it is empty rather than null
                // when the application has no devices.
                return await ParseResponse<Data.ForeignDevice[]>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Tries to retrieve the ForeignDevice with the specified name, which belongs to the parent application with the specified name.\
        /// Throws a NotFound exception if there is no such object in the database
        /// </summary>
        public async Task<Data.ForeignDevice> GetDeviceByNameAsync(string applicationName, string deviceName, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetDeviceByName";
            var options = Merge(requestOptions);
            // Application and device names together select the device, so both must be supplied.
            var requestBody = new Data.ForeignSystem_GetDeviceByNameRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignDevice>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Tries to retrieve the ForeignDevice with the specified name, and with keys corresponding to the deviceIdentifier passed.\
        /// Throws a NotFound exception if there is no such object in the database
        /// </summary>
        public async Task<Data.ForeignDevice> GetDeviceByIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetDeviceByIdentifier";
            var options = Merge(requestOptions);
            // deviceIdentifier narrows the match beyond the device name. Two devices sharing a
            // name are told apart only by this value.
            var requestBody = new Data.ForeignSystem_GetDeviceByIdentifierRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignDevice>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Adds a new ForeignDevice with the specifed name to the specified application, and returns it
        /// </summary>
        public async Task<Data.ForeignDevice> AddDeviceByIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "AddDeviceByIdentifier";
            var options = Merge(requestOptions);
            // The add and save calls below take the same three lookup values as the get call. That
            // keeps one device addressable the same way across add, get, save and delete.
            var requestBody = new Data.ForeignSystem_AddDeviceByIdentifierRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignDevice>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves the passed ForeignDevice under the specified/created application, and returns the passed/updated object
        /// </summary>
        public async Task<Data.ForeignDevice> SaveDeviceByIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, Data.ForeignDevice foreignDevice, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "SaveDeviceByIdentifier";
            var options = Merge(requestOptions);
            // The lookup values and the device object are sent side by side. If they disagree, the
            // server decides which one wins.
            var requestBody = new Data.ForeignSystem_SaveDeviceByIdentifierRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
                ForeignDevice = foreignDevice,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignDevice>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task DeleteDeviceByIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "DeleteDeviceByIdentifier";
            var options = Merge(requestOptions);
            // The device is addressed by names only, not by id, unlike DeleteForeignDeviceAsync,
            // which sends the whole object.
            var requestBody = new Data.ForeignSystem_DeleteDeviceByIdentifierRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Tries to retrieve the ForeignKey with the specified name (and table, and recordId), which belongs to the parent application and device with the specified names.\
        /// Throws a NotFound exception if there is no such object in the database.
        /// </summary>
        public async Task<Data.ForeignKey> GetKeyAsync(string applicationName, string deviceName, string keyName, string tableName, int recordId, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetKey";
            var options = Merge(requestOptions);
            // A key is selected by application, device, key name, table and record id together.
            // Leaving any of them out changes which key matches.
            var requestBody = new Data.ForeignSystem_GetKeyRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                KeyName = keyName,
                TableName = tableName,
                RecordId = recordId,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignKey>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the Value of the ForeignKey with the specified name (and table, and recordId), which belongs to the parent application and device with the specified names.\
        /// Does not throw an error if the key does not exist (unlike GetKey)
        /// </summary>
        public async Task<string> GetKeyValueAsync(string applicationName, string deviceName, string keyName, string tableName, int recordId, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetKeyValue";
            var options = Merge(requestOptions);
            var requestBody = new Data.ForeignSystem_GetKeyValueRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                KeyName = keyName,
                TableName = tableName,
                RecordId = recordId,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                // The response is parsed as a plain string. Per the summary, a missing key does
                // not throw here, so callers must handle whatever empty result the server returns.
                return await ParseResponse<string>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Tries to retrieve the ForeignKey with the specified name (and table, and recordId), which belongs to the parent application and device with the specified names, and has the corresponding deviceIdentifier.\
        /// Throws a NotFound exception if there is no such object in the database
        /// </summary>
        public async Task<Data.ForeignKey> GetKeyOnDeviceIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetKeyOnDeviceIdentifier";
            var options = Merge(requestOptions);
            // This is the same selection as GetKeyAsync plus deviceIdentifier, so it can match
            // fewer keys than GetKeyAsync.
            var requestBody = new Data.ForeignSystem_GetKeyOnDeviceIdentifierRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
                KeyName = keyName,
                TableName = tableName,
                RecordId = recordId,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignKey>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the Value of the ForeignKey with the specified name (and table, and recordId), which is on the device with the queried deviceIdentifier (which belongs to the parent application and device with the specified names).\
        /// Does not throw an error if the key does not exist (unlike GetKey)
        /// </summary>
        public async Task<string> GetKeyValueOnDeviceIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetKeyValueOnDeviceIdentifier";
            var options = Merge(requestOptions);
            var requestBody = new Data.ForeignSystem_GetKeyValueOnDeviceIdentifierRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
                KeyName = keyName,
                TableName = tableName,
                RecordId = recordId,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                // This returns only the Value string, so the rest of the key is not available to
                // the caller from this call.
                return await ParseResponse<string>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Validates and adds the passed ForeignKey to the specified device using the specified application\
        /// Throws an Invalid Request if no entity can be found for the TableName, using RecordId\
        /// (Throws a Could Not Save exception if there was an error on any of the 3 lines above)
        /// </summary>
        public async Task<Data.ForeignKey> AddForeignKeyAsync(Data.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "AddForeignKey";
            var options = Merge(requestOptions);
            // The key and its lookup names travel together. Per the summary, the server checks
            // that TableName and RecordId point at an existing entity before adding.
            var requestBody = new Data.ForeignSystem_AddForeignKeyRequest
            {
                ForeignKey = foreignKey,
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignKey>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Validates and saves the passed ForeignKey, under the specified device using the specified application\
        /// Throws an Invalid Request if no entity can be found for the TableName, using RecordId\
        /// (Throws a Could Not Save exception if there was an error on any of the 3 lines above)
        /// </summary>
        public async Task<Data.ForeignKey> SaveForeignKeyAsync(Data.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "SaveForeignKey";
            var options = Merge(requestOptions);
            // The body has the same shape as the add request; only the endpoint differs. Callers
            // choose add or save by which method they call, not by a flag.
            var requestBody = new Data.ForeignSystem_SaveForeignKeyRequest
            {
                ForeignKey = foreignKey,
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignKey>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// (Throws a NotFound exception if there was any problem \- all part of a new design aspect, since no-one tends to care if they have a specific key or not, but they do care about being retrieved incorrectly, and at least knowing if this went wrong)
        /// </summary>
        public async Task DeleteForeignKeyOnNameAsync(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "DeleteForeignKeyOnName";
            var options = Merge(requestOptions);
            // Per the summary, this throws when anything goes wrong, including a key that does not
            // exist, so callers that tolerate a missing key must catch that.
            var requestBody = new Data.ForeignSystem_DeleteForeignKeyOnNameRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
                KeyName = keyName,
                TableName = tableName,
                RecordId = recordId,
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the ForeignKey with the specified name and value, on the specified device, on the specified application\
        /// (Throws a NotFound exception if there was any problem)
        /// </summary>
        public async Task<Data.ForeignKey> GetKeyByValueAsync(string applicationName, string deviceName, string keyName, string keyValue, string tableName, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetKeyByValue";
            var options = Merge(requestOptions);
            // The lookup here runs from value to key. There is no record id, so the table and key
            // value must identify the key on their own.
            var requestBody = new Data.ForeignSystem_GetKeyByValueRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                KeyName = keyName,
                KeyValue = keyValue,
                TableName = tableName,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignKey>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the ForeignKey with the specified name and value, on the specified deviceIdentifier, on the specified device, on the specified application\
        /// (Throws a NotFound exception if there was any problem)
        /// </summary>
        public async Task<Data.ForeignKey> GetKeyByValueAndIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetKeyByValueAndIdentifier";
            var options = Merge(requestOptions);
            // This is the same as GetKeyByValueAsync plus deviceIdentifier, narrowing the match to
            // one device instance.
            var requestBody = new Data.ForeignSystem_GetKeyByValueAndIdentifierRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
                KeyName = keyName,
                KeyValue = keyValue,
                TableName = tableName,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignKey>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns a dictionary containing all foreign keys whose entityId corresponds to the passed id, and where the table's type == passed entityType\
        /// Key = The device's deviceIdentifier\
        /// Value = The key's Value\
        /// Example entityType = "User" \
        /// Example entityId = User_associate_id
        /// </summary>
        public async Task<Data.StringDictionary> GetAllForeignKeysOnEntityAsync(string entityType, int entityId, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetAllForeignKeysOnEntity";
            var options = Merge(requestOptions);
            // entityType names the kind of entity, not a table. Per the summary, the result maps
            // each device's identifier to that key's Value, so one entry is returned per device.
            var requestBody = new Data.ForeignSystem_GetAllForeignKeysOnEntityRequest
            {
                EntityType = entityType,
                EntityId = entityId,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                // StringDictionary keys are device identifiers. A device with more than one
                // matching key can keep only one Value in the result.
                return await ParseResponse<Data.StringDictionary>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<Data.ForeignDevice> GetForeignDeviceAsync(int foreignDeviceId, RequestOptions requestOptions = null)
        {
            // As with GetForeignAppEntityAsync, the id goes in the query string and the body is
            // null.
            var requestUri = _config.BaseUrl + _basePath + $"GetForeignDevice?foreignDeviceId={foreignDeviceId}";
            var options = Merge(requestOptions);
            object requestBody = null;

            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignDevice>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves the passed ForeignDevice under the specified application, and returns the new/passed/updated object
        /// </summary>
        public async Task<Data.ForeignDevice> SaveForeignDeviceAsync(Data.ForeignDevice foreignDevice, string applicationName, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "SaveForeignDevice";
            var options = Merge(requestOptions);
            // The device object and its parent application name are sent together. The application
            // name places the device under that application.
            var requestBody = new Data.ForeignSystem_SaveForeignDeviceRequest
            {
                ForeignDevice = foreignDevice,
                ApplicationName = applicationName,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignDevice>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// We're going with double parameters for delete functions. If you don't know the Id's of the applicationname/devicename etc., then you can't delete the key anyway, so that's an unlikely scenario\
        /// As long as no exception it's all good business
        /// </summary>
        public async Task DeleteForeignDeviceAsync(Data.ForeignDevice foreignDevice, string applicationName, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "DeleteForeignDevice";
            var options = Merge(requestOptions);
            // The whole device object is sent together with the application name. Per the summary,
            // success is signaled only by the absence of an exception.
            var requestBody = new Data.ForeignSystem_DeleteForeignDeviceRequest
            {
                ForeignDevice = foreignDevice,
                ApplicationName = applicationName,
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// We're going with double parameters for delete functions. If you don't know the names of the applicationname/devicename etc., then you can't delete the key anyway, so that's an unlikely scenario\
        /// As long as no exception it's all good business
        /// </summary>
        public async Task DeleteForeignKeyAsync(Data.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "DeleteForeignKey";
            var options = Merge(requestOptions);
            // The key object is sent alongside every lookup value, table and record id. Per the
            // summary, success means only that no exception was thrown.
            var requestBody = new Data.ForeignSystem_DeleteForeignKeyRequest
            {
                ForeignKey = foreignKey,
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
                TableName = tableName,
                RecordId = recordId,
            };

            try
            {
                await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns all the unique keys from across all the devices of the specified application, with their Value, Table, RecordId, ApplicationName, DeviceName, and DeviceIdentifier set\
        /// (Will be empty if no keys are found)
        /// </summary>
        public async Task<Data.ForeignKey[]> GetDeviceKeysAsync(string applicationName, string deviceName, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetDeviceKeys";
            var options = Merge(requestOptions);
            // Per the summary, the keys come back with their application, device and identifier
            // fields filled in. Each result can therefore be traced to its device without another
            // call.
            var requestBody = new Data.ForeignSystem_GetDeviceKeysRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignKey[]>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        public async Task<Data.ForeignKey[]> GetApplicationKeysAsync(string applicationName, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetApplicationKeys";
            var options = Merge(requestOptions);
            // Only the application name is sent, so the result spans every device of that
            // application.
            var requestBody = new Data.ForeignSystem_GetApplicationKeysRequest
            {
                ApplicationName = applicationName,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignKey[]>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns all the unique keys from the device with the specified identifier, of the specified application, with their Value, Table, and RecordId set\
        /// (Will be empty if no keys are found)
        /// </summary>
        public async Task<Data.ForeignKey[]> GetDeviceKeysOnDeviceIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetDeviceKeysOnDeviceIdentifier";
            var options = Merge(requestOptions);
            // The summary says only Value, Table and RecordId are filled in here. Do not rely on
            // the name fields of these results.
            var requestBody = new Data.ForeignSystem_GetDeviceKeysOnDeviceIdentifierRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignKey[]>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns all the unique keys from the specified device, of the specified application, for the specified table\
        /// (Will be empty if no keys are found)
        /// </summary>
        public async Task<Data.ForeignKey[]> GetDeviceKeysOnDeviceIdentifierTableAsync(string applicationName, string deviceName, string deviceIdentifier, string tableName, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetDeviceKeysOnDeviceIdentifierTable";
            var options = Merge(requestOptions);
            // This is the previous call narrowed to one table. Per the summary, it returns an
            // empty array when nothing matches.
            var requestBody = new Data.ForeignSystem_GetDeviceKeysOnDeviceIdentifierTableRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
                TableName = tableName,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignKey[]>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns all the keys from the specified device, of the specified application, for the specified table and recordId\
        /// (Will be empty if no keys are found)
        /// </summary>
        public async Task<Data.ForeignKey[]> GetDeviceKeysOnDeviceIdentifierTableRecordIdAsync(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId, RequestOptions requestOptions = null)
        {
            var requestUri = _config.BaseUrl + _basePath + "GetDeviceKeysOnDeviceIdentifierTableRecordId";
            var options = Merge(requestOptions);
            // Table plus record id is the narrowest selection in this group, and several key names
            // may still match one record.
            var requestBody = new Data.ForeignSystem_GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest
            {
                ApplicationName = applicationName,
                DeviceName = deviceName,
                DeviceIdentifier = deviceIdentifier,
                TableName = tableName,
                RecordId = recordId,
            };


            try
            {
                HttpResponseMessage httpResponse = await SendRequestObject(HttpMethod.Post, requestUri, requestBody, options, _json).ConfigureAwait(false);
                return await ParseResponse<Data.ForeignKey[]>(httpResponse).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
