/*
 * Exposes the license endpoints as async methods: reading licenses from the database, the license
 * server or file content; validating and activating them; changing serial numbers; and listing and
 * assigning licenses per associate or satellite. Each method posts a License_...Request object
 * through AgentBase and parses the reply into its declared return type. Merge runs before the try
 * and Finally runs in the finally block, so a progress listener sees every call end. No method
 * keeps state; results come straight from the server's JSON.
 */
using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Client for the license endpoints under v1/Agents/License/; each call posts its License_...Request body.
    /// </summary>
    public class LicenseAgent : AgentBase, ILicenseAgent
    {
        /// <summary>
        /// Concatenated after BaseUrl and before the endpoint name, so a BaseUrl lacking a trailing
        /// slash runs straight into v1.
        /// </summary>
        private string _basePath = "v1/Agents/License/";

        /// <summary>
        /// The empty base URL makes AgentBase fall back to httpClient.BaseAddress. A null
        /// httpClient is replaced by an owned client with no base address, which leaves every URL
        /// relative.
        /// </summary>
        public LicenseAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        /// <summary>
        /// An omitted httpClient gives this agent its own client, released when the agent is
        /// disposed.
        /// </summary>
        public LicenseAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }

        /// <summary>
        /// Takes no arguments, yet still sends a non-null request object, so the POST carries a
        /// JSON body.
        /// </summary>
        public async Task<ExtendedLicenseInfo[]> GetLicenseForAllOwnersFromDBAsync(RequestOptions requestOptions = null)
        {
            // BaseUrl comes from the agent's _config, not from the merged options. Merge copies
            // over only language and time zone, so the base is the same either way.
            var url = _config.BaseUrl + _basePath + "GetLicenseForAllOwnersFromDB";
            // Merge returns the agent's own options when requestOptions is null and a clone
            // otherwise, so a per-call language or time zone never alters _config.
            var options = Merge(requestOptions);
            var req = new License_GetLicenseForAllOwnersFromDBRequest
            {
            };
            try
            {
                // Error statuses throw SoapiException carrying the server's message before any
                // parsing. Success replies are deserialized as an ExtendedLicenseInfo array.
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ExtendedLicenseInfo[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Takes the same ownerName argument as GetLicenseFromDBAsync and
        /// GetLicenseStatusFromLicenseServerAsync; only the endpoint name differs between them.
        /// </summary>
        public async Task<ExtendedLicenseInfo> GetLicenseFromLicenseServerAsync(string ownerName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetLicenseFromLicenseServer";
            var options = Merge(requestOptions);
            var req = new License_GetLicenseFromLicenseServerRequest
            {
                OwnerName = ownerName,
            };
            try
            {
                // The merged options supply the Accept-Language header, the X-TimeZone header and
                // the authorization for this single request.
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ExtendedLicenseInfo>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// ParseResponse treats string like any non-byte[] type and deserializes the body as JSON.
        /// The server must therefore return a quoted JSON string; unquoted text fails to parse and
        /// throws.
        /// </summary>
        public async Task<string> GetModuleLicenseHistoryFromLicenseServerAsync(ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetModuleLicenseHistoryFromLicenseServer";
            var options = Merge(requestOptions);
            var req = new License_GetModuleLicenseHistoryFromLicenseServerRequest
            {
                LicenseInfo = licenseInfo,
                ModuleLicense = moduleLicense,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Validation and activation both return LicenseResult. They differ only in the endpoint
        /// posted to and the request field name, LicenseInfo versus NewLicense.
        /// </summary>
        public async Task<LicenseResult> ValidateLicenseInfoAsync(ExtendedLicenseInfo licenseInfo, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ValidateLicenseInfo";
            var options = Merge(requestOptions);
            var req = new License_ValidateLicenseInfoRequest
            {
                LicenseInfo = licenseInfo,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<LicenseResult>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The license object is serialized whole into NewLicense; nothing is checked locally
        /// before sending.
        /// </summary>
        public async Task<LicenseResult> ActivateLicenseInfoAsync(ExtendedLicenseInfo newLicense, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ActivateLicenseInfo";
            var options = Merge(requestOptions);
            var req = new License_ActivateLicenseInfoRequest
            {
                NewLicense = newLicense,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<LicenseResult>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns CheckLicenseStatusResult rather than the license itself for the owner name
        /// given.
        /// </summary>
        public async Task<CheckLicenseStatusResult> GetLicenseStatusFromLicenseServerAsync(string ownerName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetLicenseStatusFromLicenseServer";
            var options = Merge(requestOptions);
            var req = new License_GetLicenseStatusFromLicenseServerRequest
            {
                OwnerName = ownerName,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<CheckLicenseStatusResult>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns one owner's ExtendedLicenseInfo. If the reply body is JSON null, the result is
        /// null rather than an exception.
        /// </summary>
        public async Task<ExtendedLicenseInfo> GetLicenseFromDBAsync(string ownerName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetLicenseFromDB";
            var options = Merge(requestOptions);
            var req = new License_GetLicenseFromDBRequest
            {
                OwnerName = ownerName,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ExtendedLicenseInfo>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Both new values are sent as given. A null argument becomes a JSON null member under the
        /// shared serializer settings.
        /// </summary>
        public async Task<LicenseResult> ChangeSerialNumberAsync(string newCompanyName, string newSerialNumber, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "ChangeSerialNumber";
            var options = Merge(requestOptions);
            var req = new License_ChangeSerialNumberRequest
            {
                NewCompanyName = newCompanyName,
                NewSerialNumber = newSerialNumber,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<LicenseResult>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The associateId is forwarded unchecked. A JSON null reply body yields null instead of an
        /// empty LicenseOwner array.
        /// </summary>
        public async Task<LicenseOwner[]> GetUserLicensesAsync(int associateId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetUserLicenses";
            var options = Merge(requestOptions);
            var req = new License_GetUserLicensesRequest
            {
                AssociateId = associateId,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<LicenseOwner[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Mirrors GetUserLicensesAsync but is keyed by satelliteId and posts to a separate
        /// endpoint.
        /// </summary>
        public async Task<LicenseOwner[]> GetSatelliteLicensesAsync(int satelliteId, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetSatelliteLicenses";
            var options = Merge(requestOptions);
            var req = new License_GetSatelliteLicensesRequest
            {
                SatelliteId = satelliteId,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<LicenseOwner[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Unlike the owner lookups, this sends the owner as ModuleOwner. The LicenseResult
        /// returned is the outcome reported by the server.
        /// </summary>
        public async Task<LicenseResult> RemoveLicenseFromDBAsync(string moduleOwner, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "RemoveLicenseFromDB";
            var options = Merge(requestOptions);
            var req = new License_RemoveLicenseFromDBRequest
            {
                ModuleOwner = moduleOwner,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<LicenseResult>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// fileContent is sent as a JSON string field, so Json.NET escapes its text instead of
        /// uploading raw bytes.
        /// </summary>
        public async Task<ExtendedLicenseInfo> GetLicenseFromFileAsync(string fileContent, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetLicenseFromFile";
            var options = Merge(requestOptions);
            var req = new License_GetLicenseFromFileRequest
            {
                FileContent = fileContent,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ExtendedLicenseInfo>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Like the history call's reply, this one must be a JSON string literal to parse.
        /// </summary>
        public async Task<string> GetShopUrlAsync(string ownerName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetShopUrl";
            var options = Merge(requestOptions);
            var req = new License_GetShopUrlRequest
            {
                OwnerName = ownerName,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<string>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Returns the list items parsed from JSON; the request object carries no arguments.
        /// </summary>
        public async Task<SelectableMDOListItem[]> GetUserLicensesMDOListAsync(RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetUserLicensesMDOList";
            var options = Merge(requestOptions);
            var req = new License_GetUserLicensesMDOListRequest
            {
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<SelectableMDOListItem[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Sends the owner and module names together and parses a single ModuleLicense, or null
        /// when the reply body is JSON null.
        /// </summary>
        public async Task<ModuleLicense> GetModuleLicenseFromDBAsync(string ownerName, string moduleName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetModuleLicenseFromDB";
            var options = Merge(requestOptions);
            var req = new License_GetModuleLicenseFromDBRequest
            {
                OwnerName = ownerName,
                ModuleName = moduleName,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ModuleLicense>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Posts the same FileContent field as GetLicenseFromFileAsync; only the endpoint differs,
        /// and the parsed ExtendedLicenseInfo is returned as the server sends it.
        /// </summary>
        public async Task<ExtendedLicenseInfo> AddLicenseFromFileAsync(string fileContent, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "AddLicenseFromFile";
            var options = Merge(requestOptions);
            var req = new License_AddLicenseFromFileRequest
            {
                FileContent = fileContent,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ExtendedLicenseInfo>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Reads the current assignments for one associate and module owner. The assign and
        /// unassign calls send the same pair plus license names and return the same array type.
        /// </summary>
        public async Task<ModuleLicenseLink[]> GetThirdPartyLicenseAssignmentsAsync(int associateId, string moduleOwner, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetThirdPartyLicenseAssignments";
            var options = Merge(requestOptions);
            var req = new License_GetThirdPartyLicenseAssignmentsRequest
            {
                AssociateId = associateId,
                ModuleOwner = moduleOwner,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ModuleLicenseLink[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// moduleLicenseNames is serialized as a JSON array. An empty array is still sent, and what
        /// it changes is up to the server.
        /// </summary>
        public async Task<ModuleLicenseLink[]> AssignThirdPartyLicensesAsync(int associateId, string moduleOwner, string[] moduleLicenseNames, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "AssignThirdPartyLicenses";
            var options = Merge(requestOptions);
            var req = new License_AssignThirdPartyLicensesRequest
            {
                AssociateId = associateId,
                ModuleOwner = moduleOwner,
                ModuleLicenseNames = moduleLicenseNames,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ModuleLicenseLink[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Takes the same arguments as AssignThirdPartyLicensesAsync. No names are filtered here,
        /// so every given name is sent whether or not it is currently assigned.
        /// </summary>
        public async Task<ModuleLicenseLink[]> UnassignThirdPartyLicensesAsync(int associateId, string moduleOwner, string[] moduleLicenseNames, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "UnassignThirdPartyLicenses";
            var options = Merge(requestOptions);
            var req = new License_UnassignThirdPartyLicensesRequest
            {
                AssociateId = associateId,
                ModuleOwner = moduleOwner,
                ModuleLicenseNames = moduleLicenseNames,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ModuleLicenseLink[]>(response).ConfigureAwait(false);
            }
            finally
            {
                // Runs even when SendRequestObject throws, so listeners counting started requests
                // stay balanced.
                Finally(requestOptions);
            }
        }
    }
}
