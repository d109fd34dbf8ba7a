using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ZenreTix.WebApi.Data;
using System.Net.Http;

namespace ZenreTix.WebApi.Agents
{
#pragma warning disable // Disable all warnings

    /// <summary>
    /// Provides access to ZenreTix Preference services through the ZenreTix Web API. 
    /// </summary>
    public class PreferenceAgent : AgentBase, IPreferenceAgent, System.IDisposable 
    {
        /// <summary>
        /// Gets or sets the base path portion of this service API.
        /// The default is v1/Agents/Preference/.
        /// </summary>
        private string _basePath = "v1/Agents/Preference/";

        /// <summary>
        /// Instantiates a new instance of the <see cref="PreferenceAgent"/> class.
        /// </summary>
        /// <remarks>
        /// The default constructor is only intended for use in unit test scenarios.
        /// All other access to the service API instances is via the <see cref="AgentFactory"/>.
        /// </remarks>
        public PreferenceAgent(HttpClient httpClient)
            : base("", httpClient)
        {
        }

        ///<summary>
        /// These constructors are for internal use only.  Please use AgentFactory for all supported access to service APIs.
        /// </summary>
        public PreferenceAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient) { }


        /// <summary>
        /// Creates a new preference instance with all fields filled with the 
        /// default values. Use this method when building lists for 
        /// preferences.
        /// </summary>
        public async Task<Preference> CreateDefaultPreferenceAsync(RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "CreateDefaultPreference";
            // The merged options go to the request, while the caller's own options object is what
            // Finally receives afterwards.
            var requestOptionsMerged = Merge(requestOptions);
            try
            {
                // Every call in this agent uses POST, even reads and factory calls; with a null
                // body only the route selects the server action.
                var response = await SendRequestObject(HttpMethod.Post, path_, null, requestOptionsMerged, _json).ConfigureAwait(false);
                // The raw response is parsed here into the typed result, so the return type must
                // match the JSON the server sends for this route.
                return await this.ParseResponse<Preference>(response).ConfigureAwait(false);
            }
            finally
            {
                // Finally runs whether the request succeeds, throws or is cancelled, so per-call
                // cleanup is never skipped.
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Creates a new preference description instance with all fields 
        /// filled with the default values.
        /// </summary>
        public async Task<PreferenceDescription> CreateDefaultPreferenceDescriptionAsync(RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "CreateDefaultPreferenceDescription";
            var requestOptionsMerged = Merge(requestOptions);
            try
            {
                // No body is sent; the server fills every field with its defaults.
                var response = await SendRequestObject(HttpMethod.Post, path_, null, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<PreferenceDescription>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves a preference description to the database, overwriting 
        /// existing values in the database if the preference description 
        /// already exists.
        /// </summary>
        public async Task<PreferenceDescription> SavePreferenceDescriptionAsync(PreferenceDescription preferenceDescription, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "SavePreferenceDescription";
            var requestOptionsMerged = Merge(requestOptions);
            try
            {
                // The description is sent as the whole body rather than wrapped in a request
                // object, so its JSON shape is the payload itself.
                var response = await SendRequestObject(HttpMethod.Post, path_, preferenceDescription, requestOptionsMerged, _json).ConfigureAwait(false);
                // The server's copy is returned, so the caller should use the result rather than
                // the object it passed in, for example to pick up assigned ids.
                return await this.ParseResponse<PreferenceDescription>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes the preference description and associated preference 
        /// values from the database. Optionally, removes preference 
        /// entities from the database.
        /// </summary>
        public async Task DeletePreferenceDescriptionAsync(int preferenceDescriptionId, RequestOptions requestOptions = null)
        {
            // The id is sent twice, once in the query string and once in the body; changing one
            // without the other can leave the two disagreeing.
            var path_ = _config.BaseUrl + _basePath + "DeletePreferenceDescription?preferenceDescriptionId=" + preferenceDescriptionId.ToString();
            var requestOptionsMerged = Merge(requestOptions);
            // The anonymous object serializes with the parameter name as its property, giving a
            // body like {"preferenceDescriptionId":42}.
            var request_body = new { preferenceDescriptionId };
            try
            {
                // The response is awaited only so that server errors surface; nothing is parsed
                // from it.
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Creates a new preference description line instance with all 
        /// fields filled with the default values.
        /// </summary>
        public async Task<PreferenceDescriptionLine> CreateDefaultPreferenceDescriptionLineAsync(RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "CreateDefaultPreferenceDescriptionLine";
            var requestOptionsMerged = Merge(requestOptions);
            try
            {
                // Lines are created with no body, so any link to a description must be set by the
                // caller before saving.
                var response = await SendRequestObject(HttpMethod.Post, path_, null, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<PreferenceDescriptionLine>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves a preference description line to the database.
        /// </summary>
        public async Task<PreferenceDescriptionLine> SavePreferenceDescriptionLineAsync(PreferenceDescriptionLine preferenceDescriptionLine, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "SavePreferenceDescriptionLine";
            var requestOptionsMerged = Merge(requestOptions);
            try
            {
                // As with descriptions, the line itself is the body with no wrapper object.
                var response = await SendRequestObject(HttpMethod.Post, path_, preferenceDescriptionLine, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<PreferenceDescriptionLine>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes the preference description line from the database.
        /// </summary>
        public async Task DeletePreferenceDescriptionLineAsync(int preferenceDescriptionLineId, RequestOptions requestOptions = null)
        {
            // The query string and the anonymous body both carry the id, for example
            // ?preferenceDescriptionLineId=7 and {"preferenceDescriptionLineId":7}.
            var path_ = _config.BaseUrl + _basePath + "DeletePreferenceDescriptionLine?preferenceDescriptionLineId=" + preferenceDescriptionLineId.ToString();
            var requestOptionsMerged = Merge(requestOptions);
            var request_body = new { preferenceDescriptionLineId };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves a preference's value to the database, overwriting 
        /// existing values if the combination of section, name and 
        /// preference level already exists in the database.
        /// </summary>
        public async Task SavePreferenceAsync(Preference preference, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "SavePreference";
            var requestOptionsMerged = Merge(requestOptions);
            // Unlike the description saves, preferences are wrapped in a request object whose
            // Preference property names the body field.
            var request_body = new Preference_SavePreferenceRequest
            {
                Preference = preference,
            };
            try
            {
                // No result is parsed, so any values the server assigns during the save are not
                // returned to the caller.
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves tab order information to the database, overwriting 
        /// existing values with the same id. The id matched against is 
        /// or.OwnerId + "|" + or.TabName. On update the entire object is 
        /// replaced.
        /// </summary>
        public async Task SaveTabOrderAsync(TabOrder tabOrder, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "SaveTabOrder";
            var requestOptionsMerged = Merge(requestOptions);
            // The whole tab order is replaced on the server, so fields left unset here are not
            // merged with stored values.
            var request_body = new Preference_SaveTabOrderRequest
            {
                TabOrder = tabOrder,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Get Tab order information for a tabName. The returned object can be edited 
        /// and saved back to the system using SaveTabOrder(context, updated object)
        /// </summary>
        public async Task<TabOrder> GetTabOrderAsync(string tabName, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetTabOrder";
            var requestOptionsMerged = Merge(requestOptions);
            var request_body = new Preference_GetTabOrderRequest
            {
                TabName = tabName,
            };
            try
            {
                // The result of this call is meant to be edited and passed back to
                // SaveTabOrderAsync.
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<TabOrder>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets a single preference instance by preference id (primary key) 
        /// from the database. Returns null if not preference entity exists 
        /// for the supplied id.
        /// </summary>
        public async Task<Preference> GetPreferenceAsync(int id, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetPreference";
            var requestOptionsMerged = Merge(requestOptions);
            // The id is sent in a body object here, not in the query string as in the description
            // and line routes.
            var request_body = new Preference_GetPreferenceRequest
            {
                Id = id,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                // A missing preference can come back as null, so callers should check the result
                // before use.
                return await this.ParseResponse<Preference>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves a preference entity to the database. This can be used to 
        /// force an entity at a certain level regardless of values in 
        /// other levels. Optionally, the preference can also be forced 
        /// associated with its prefDescId.
        /// </summary>
        public async Task<Preference> SavePreferenceEntityAsync(Preference preference, bool removeLowerLevels, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "SavePreferenceEntity";
            var requestOptionsMerged = Merge(requestOptions);
            // RemoveLowerLevels is always sent, so false is an explicit choice rather than an
            // omitted value.
            var request_body = new Preference_SavePreferenceEntityRequest
            {
                Preference = preference,
                RemoveLowerLevels = removeLowerLevels,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                // The saved entity is returned, unlike SavePreferenceAsync, which returns nothing.
                return await this.ParseResponse<Preference>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes a single preference entity from the database.
        /// </summary>
        public async Task DeletePreferenceAsync(int id, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "DeletePreference";
            var requestOptionsMerged = Merge(requestOptions);
            var request_body = new Preference_DeletePreferenceRequest
            {
                Id = id,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes multiple preference entities from the database.
        /// </summary>
        public async Task DeletePreferencesAsync(int[] ids, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "DeletePreferences";
            var requestOptionsMerged = Merge(requestOptions);
            // A null or empty ids array is passed through unchanged; its handling is left to the
            // server.
            var request_body = new Preference_DeletePreferencesRequest
            {
                Ids = ids,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the preference with the specified name. if no preference 
        /// can be found, null is returned.
        /// </summary>
        public async Task<Preference> GetPreferenceByNameAsync(string prefSection, string prefKey, PreferenceLevel prefLevel, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetPreferenceByName";
            var requestOptionsMerged = Merge(requestOptions);
            // Section, key and level together identify the preference; the result can be null when
            // no match exists.
            var request_body = new Preference_GetPreferenceByNameRequest
            {
                PrefSection = prefSection,
                PrefKey = prefKey,
                PrefLevel = prefLevel,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<Preference>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the preference with the specified name. if no preference 
        /// can be found, null is returned.
        /// </summary>
        public async Task<Preference> GetPreferenceByNameAndIdAsync(string prefSection, string prefKey, PreferenceLevel prefLevel, int ownerId, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetPreferenceByNameAndId";
            var requestOptionsMerged = Merge(requestOptions);
            // OwnerId narrows the lookup to one owner at the given level; the result can still be
            // null.
            var request_body = new Preference_GetPreferenceByNameAndIdRequest
            {
                PrefSection = prefSection,
                PrefKey = prefKey,
                PrefLevel = prefLevel,
                OwnerId = ownerId,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<Preference>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the URL of the NetServices system cockpit by reading 
        /// preferences and parsing NetServices.Status file. The preference 
        /// is checked in this order, Person/System/Company/System and 
        /// WebShared/NetServices/Status. In the returned string, the 
        /// special word "LOCALHOST" is replaced by host. 
        /// 
        /// If the NetServices.Status file cannot be found, the xml content 
        /// is returned with a preferences parameter. The preferences 
        /// parameter includes a recentUrl parameter from 
        /// WebShared/Locator.Server/System.Server.Domain preference. The 
        /// preferences parameter also includes any other information in a 
        /// System.Server.Info preference, if it exists. 
        /// 
        /// If this is not found, an error is returned with NetServices.Status 
        /// as key.
        /// </summary>
        public async Task<string> GetNetServicesStatusUrlAsync(RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetNetServicesStatusUrl";
            var requestOptionsMerged = Merge(requestOptions);
            // The request object has no fields but is still sent, so the body is an empty JSON
            // object rather than null.
            var request_body = new Preference_GetNetServicesStatusUrlRequest
            {
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                // The URL comes back as a string in which the server may already have replaced
                // "LOCALHOST".
                return await this.ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Update NetServices.Status in the correct preference. If the file 
        /// contains JSON the NetServices.Status.Format will also be updated. 
        /// CorrectHostName is the hostname if the "LOCALHOST" word is used in 
        /// the string version of the xml/json. The LOCALHOST string will be 
        /// replaced with this hostname when parsing. Returns true if the 
        /// content is updated.
        /// 
        /// Empty xml declaration and empty services:services element will 
        /// result in the deletion of the preference. The preference is also 
        /// always removed from System\Server.
        /// </summary>
        public async Task UpdateNetServicesStatusAsync(string xml_or_json, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "UpdateNetServicesStatus";
            var requestOptionsMerged = Merge(requestOptions);
            // The same field carries either XML or JSON; the server decides which format it holds.
            var request_body = new Preference_UpdateNetServicesStatusRequest
            {
                XmlOrJson = xml_or_json,
            };
            try
            {
                // An empty declaration or empty services element deletes the preference instead of
                // saving it.
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Get list of relative paths for the registered xsrf token sources.
        /// </summary>
        public async Task<string[]> GetXsrfPathsAsync(string hostname, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetXsrfPaths";
            var requestOptionsMerged = Merge(requestOptions);
            // The hostname selects which registered token sources are returned.
            var request_body = new Preference_GetXsrfPathsRequest
            {
                Hostname = hostname,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                // The result is an array of relative paths and may be empty.
                return await this.ParseResponse<string[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Set a list of absolute or relative paths for the hostname.
        /// </summary>
        public async Task SetXsrfPathsAsync(string hostname, string[] paths, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "SetXsrfPaths";
            var requestOptionsMerged = Merge(requestOptions);
            // The paths sent here are stored for the given hostname and may be absolute or
            // relative.
            var request_body = new Preference_SetXsrfPathsRequest
            {
                Hostname = hostname,
                Paths = paths,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets the preference description with the specified id.
        /// </summary>
        public async Task<PreferenceDescription> GetPreferenceDescriptionAsync(int preferenceDescriptionId, RequestOptions requestOptions = null)
        {
            // This read sends its id only in the query string, for example
            // ?preferenceDescriptionId=42.
            var path_ = _config.BaseUrl + _basePath + "GetPreferenceDescription?preferenceDescriptionId=" + preferenceDescriptionId.ToString();
            var requestOptionsMerged = Merge(requestOptions);
            // The cast gives the null a type so that var can be used; the request then goes out
            // with no body.
            var request_body = (object)null;
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<PreferenceDescription>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets the preference description with the specified section and 
        /// key (section is system), if it exists. Otherwise, returns null.
        /// </summary>
        public async Task<PreferenceDescription> GetFromSectionAndKeyAsync(string section, string key, RequestOptions requestOptions = null)
        {
            // A missing section and key pair can return null instead of failing.
            var path_ = _config.BaseUrl + _basePath + "GetFromSectionAndKey";
            var requestOptionsMerged = Merge(requestOptions);
            var request_body = new Preference_GetFromSectionAndKeyRequest
            {
                Section = section,
                Key = key,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<PreferenceDescription>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Get a list of all preference descriptions in the database.
        /// </summary>
        public async Task<PreferenceDescription[]> GetAllAsync(RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetAll";
            var requestOptionsMerged = Merge(requestOptions);
            // The empty request object still yields a body of {} for this route.
            var request_body = new Preference_GetAllRequest
            {
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<PreferenceDescription[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Get a list of preference descriptions with given section.
        /// </summary>
        public async Task<PreferenceDescription[]> GetAllFromSectionAsync(string section, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetAllFromSection";
            var requestOptionsMerged = Merge(requestOptions);
            var request_body = new Preference_GetAllFromSectionRequest
            {
                Section = section,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<PreferenceDescription[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves a preference description to the database, overwriting 
        /// existing values in the database if the preference description 
        /// already exists.
        /// </summary>
        public async Task<PreferenceDescription> SaveFromSectionAndKeyAsync(string section, string key, PreferenceDescription preferenceDescription, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "SaveFromSectionAndKey";
            var requestOptionsMerged = Merge(requestOptions);
            // The section and key passed here travel in the same body as the description.
            var request_body = new Preference_SaveFromSectionAndKeyRequest
            {
                Section = section,
                Key = key,
                PreferenceDescription = preferenceDescription,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<PreferenceDescription>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes the preference description and associated preference 
        /// values from the database. Optionally, removes preference 
        /// entities from the database.
        /// </summary>
        public async Task DeleteFromSectionAndKeyAsync(string section, string key, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "DeleteFromSectionAndKey";
            var requestOptionsMerged = Merge(requestOptions);
            // The description is addressed by section and key instead of by its numeric id.
            var request_body = new Preference_DeleteFromSectionAndKeyRequest
            {
                Section = section,
                Key = key,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets the preference description line with the specified id.
        /// </summary>
        public async Task<PreferenceDescriptionLine> GetPreferenceDescriptionLineAsync(int preferenceDescriptionLineId, RequestOptions requestOptions = null)
        {
            // Like GetPreferenceDescriptionAsync, the id travels only in the query string with a
            // null body.
            var path_ = _config.BaseUrl + _basePath + "GetPreferenceDescriptionLine?preferenceDescriptionLineId=" + preferenceDescriptionLineId.ToString();
            var requestOptionsMerged = Merge(requestOptions);
            var request_body = (object)null;
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<PreferenceDescriptionLine>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets a preference description line by pref description id and 
        /// pref value. 
        /// 
        /// (For internal use only)
        /// </summary>
        public async Task<PreferenceDescriptionLine> GetPreferenceDescriptionLineFromIdAndValueAsync(int prefDescId, string prefValue, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetPreferenceDescriptionLineFromIdAndValue";
            var requestOptionsMerged = Merge(requestOptions);
            // The description id and stored value together select one line.
            var request_body = new Preference_GetPreferenceDescriptionLineFromIdAndValueRequest
            {
                PrefDescId = prefDescId,
                PrefValue = prefValue,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<PreferenceDescriptionLine>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Gets all preference description lines with the specified pref 
        /// description id.
        /// </summary>
        public async Task<PreferenceDescriptionLine[]> GetPreferenceDescriptionLinesByPrefDescIdAsync(int prefDescId, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetPreferenceDescriptionLinesByPrefDescId";
            var requestOptionsMerged = Merge(requestOptions);
            var request_body = new Preference_GetPreferenceDescriptionLinesByPrefDescIdRequest
            {
                PrefDescId = prefDescId,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                // A description with no lines can yield an empty array.
                return await this.ParseResponse<PreferenceDescriptionLine[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves preference description lines to the database, overwriting 
        /// existing values in the database if the preference description line 
        /// already exists.
        /// </summary>
        public async Task<PreferenceDescriptionLine[]> SavePreferenceDescriptionLinesAsync(PreferenceDescriptionLine[] preferenceDescriptionLines, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "SavePreferenceDescriptionLines";
            var requestOptionsMerged = Merge(requestOptions);
            // The whole array goes in one request, and the saved lines are returned in one array.
            var request_body = new Preference_SavePreferenceDescriptionLinesRequest
            {
                PreferenceDescriptionLines = preferenceDescriptionLines,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<PreferenceDescriptionLine[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes the preference description line from the database.
        /// </summary>
        public async Task DeletePreferenceDescriptionLinesAsync(int[] prefDescLineIds, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "DeletePreferenceDescriptionLines";
            var requestOptionsMerged = Merge(requestOptions);
            // Several line ids are removed in one request.
            var request_body = new Preference_DeletePreferenceDescriptionLinesRequest
            {
                PrefDescLineIds = prefDescLineIds,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes all preference description lines with the specified pref 
        /// description id.
        /// </summary>
        public async Task DeletePrefDescLinesByPrefDescIdAsync(int prefDescId, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "DeletePrefDescLinesByPrefDescId";
            var requestOptionsMerged = Merge(requestOptions);
            // Every line under this description id is removed.
            var request_body = new Preference_DeletePrefDescLinesByPrefDescIdRequest
            {
                PrefDescId = prefDescId,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Deletes all preference description lines with any of the specified pref
        /// description ids.
        /// </summary>
        public async Task DeletePrefDescLinesByPrefDescIdsAsync(int[] prefDescIds, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "DeletePrefDescLinesByPrefDescIds";
            var requestOptionsMerged = Merge(requestOptions);
            // Lines under any of the listed description ids are removed in one request.
            var request_body = new Preference_DeletePrefDescLinesByPrefDescIdsRequest
            {
                PrefDescIds = prefDescIds,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Will get preferences based on the specifications array. Faster 
        /// than get individual preferences.
        /// </summary>
        public async Task<Preference[]> GetPreferencesAsync(PreferenceSpec[] specifications, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetPreferences";
            var requestOptionsMerged = Merge(requestOptions);
            // All specifications are sent in one request, which is why this is faster than
            // separate lookups.
            var request_body = new Preference_GetPreferencesRequest
            {
                Specifications = specifications,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<Preference[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Save the supplied preference entities. Faster than calling 
        /// SavePreference multiple times.
        /// </summary>
        public async Task SavePreferencesAsync(Preference[] preferences, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "SavePreferences";
            var requestOptionsMerged = Merge(requestOptions);
            // The preferences are sent as one batch in a single request.
            var request_body = new Preference_SavePreferencesRequest
            {
                Preferences = preferences,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Will get preferences based on the specifications array. Faster 
        /// than get individual preferences. This method also return 
        /// information about PreferenceValues for 
        /// PreferenceValueType.AssociateID and 
        /// PreferenceValueType.PrimaryKeyID. The returned preferences will 
        /// hold extra information about "DisplayValueLevel", 
        /// "DisplayValueLong" and "DisplayValueShort". This information can 
        /// also be retrieved from the metadata if called via 
        /// PreferenceAgent.svc. Important: Do not include information about 
        /// user/associates when calling service methods that save 
        /// preferences.
        /// </summary>
        public async Task<Preference[]> GetPreferencesWithDisplayValuesAsync(PreferenceSpec[] specifications, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetPreferencesWithDisplayValues";
            var requestOptionsMerged = Merge(requestOptions);
            // The returned preferences also carry display values; such extra information about
            // users or associates should not be passed back to save calls.
            var request_body = new Preference_GetPreferencesWithDisplayValuesRequest
            {
                Specifications = specifications,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<Preference[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Get Tab order information for all tabs. The returned object can 
        /// be edited and saved back to the system using 
        /// SaveTabOrders(User user, TabOrder[] array)
        /// </summary>
        public async Task<TabOrder[]> GetTabOrdersAsync(RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "GetTabOrders";
            var requestOptionsMerged = Merge(requestOptions);
            // No filter is sent; all tab orders come back.
            var request_body = new Preference_GetTabOrdersRequest
            {
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
                return await this.ParseResponse<TabOrder[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves tab order information to the database, overwriting existing 
        /// values with the same id. The id matched against is 
        /// tabOrder.OwnerId + "|" + tabOrder.TabName. On update the entire 
        /// object is replaced
        /// </summary>
        public async Task SaveTabOrdersAsync(TabOrder[] tabOrders, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "SaveTabOrders";
            var requestOptionsMerged = Merge(requestOptions);
            // Each tab order is matched by OwnerId + "|" + TabName, so for example owner 5 with
            // tab "Main" matches the id "5|Main".
            var request_body = new Preference_SaveTabOrdersRequest
            {
                TabOrders = tabOrders,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Saves preference entities to the database. This can be used to 
        /// force an entity at a certain level regardless of values in other 
        /// levels. Optionally, the preference can also be forced associated 
        /// with its prefDescId.
        /// </summary>
        public async Task SavePreferenceEntitiesAsync(Preference[] preferences, bool removeLowerLevels, RequestOptions requestOptions = null)
        {
            var path_ = _config.BaseUrl + _basePath + "SavePreferenceEntities";
            var requestOptionsMerged = Merge(requestOptions);
            // RemoveLowerLevels applies to every entity in the array.
            var request_body = new Preference_SavePreferenceEntitiesRequest
            {
                Preferences = preferences,
                RemoveLowerLevels = removeLowerLevels,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, path_, request_body, requestOptionsMerged, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
#pragma warning restore  // Enable all warnings
