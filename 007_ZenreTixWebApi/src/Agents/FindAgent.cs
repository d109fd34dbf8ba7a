/*
 * Sends remote calls to one web API area, with one async method per server operation. Each method
 * follows the same path. It builds the URL from the configured base URL, the shared
 * "v1/Agents/Find/" prefix and the operation name. It runs the caller's RequestOptions through
 * Merge, packs its arguments into a matching request object, and POSTs that object with the base
 * class's SendRequestObject and the shared _json setting. Methods with a result hand the response
 * to ParseResponse<T>, and every method calls Finally with the caller's original RequestOptions,
 * whether the call succeeds or throws.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents {
    /// <summary>
    /// Holds no state of its own beyond the path prefix; configuration, the HTTP client, the _json
    /// value and the Merge, SendRequestObject, ParseResponse and Finally helpers all come from
    /// AgentBase, so any change to how requests are sent or parsed belongs there and affects every
    /// method below at once.
    /// </summary>
    public class FindAgent : AgentBase, IFindAgent, IDisposable
    {
        #region Constructors
        /// <summary>
        /// Takes only an HttpClient and passes a fixed first argument to the base constructor in
        /// place of a WebApiOptions object; whatever the base does with that argument decides what
        /// _config.BaseUrl holds for the URLs built below.
        /// </summary>
        public FindAgent(HttpClient httpClient) : base("",httpClient){
        }

        /// <summary>
        /// Takes explicit options; the HttpClient is optional and defaults to null, and that null
        /// is passed straight to the base constructor, which decides how the client is obtained.
        /// </summary>
        public FindAgent(WebApiOptions options, HttpClient httpClient = null)
            : base(options, httpClient)
        {
        }
        #endregion

        
        /// <summary>
        /// Shared route prefix for every operation in this class; each method appends its own
        /// operation name to it, so changing this string moves all calls at once.
        /// </summary>
        private string _basePath = "v1/Agents/Find/";

        /// <summary>
        /// Asks the server for criteria information for one stored search, named by storage type,
        /// provider and storage key; the static column names are sent along unchanged, and null or
        /// empty arrays are not checked here.
        /// </summary>
        public async Task<CriteriaInformation> GetCriteriaInformationAsync(string storageType, string providerName, string storageKey, string[] staticColumns, RequestOptions requestOptions = null)
        {
            // Plain string concatenation with no separator added, so BaseUrl must end with a
            // slash: a base of "api/" gives "api/v1/Agents/Find/GetCriteriaInformation", while
            // "api" would give "apiv1/Agents/Find/GetCriteriaInformation".
            var url = _config.BaseUrl + _basePath + "GetCriteriaInformation";
            // The merged value is what goes to the request, but Finally below receives the
            // caller's original requestOptions, not this merged object.
            var options = Merge(requestOptions);

            var parameters = new Find_GetCriteriaInformationRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, StaticColumns = staticColumns };
            // Merge and the request object are created before the try, so if either throws,
            // Finally is not reached; only the send and the parse are covered.
            try{
                // Every operation in this class uses POST and sends its arguments in a request
                // object, including read-only lookups, so no argument ever goes into the query
                // string.
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                // The awaited result of ParseResponse<T> is returned as-is; this class adds no
                // null check or validation of its own on the parsed value.
                return await ParseResponse<CriteriaInformation>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                // Runs on success, on exceptions from the send and on exceptions from parsing, so
                // any per-call cleanup tied to requestOptions happens exactly once per call that
                // reaches the try.
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Same call as GetCriteriaInformationAsync but hits the "WithContext" route and adds the
        /// context string to the request; the context is passed through unchanged, null included.
        /// </summary>
        public async Task<CriteriaInformation> GetCriteriaInformationWithContextAsync(string storageType, string providerName, string storageKey, string[] staticColumns, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetCriteriaInformationWithContext";
            var options = Merge(requestOptions);

            // The request type differs from the plain variant only by the Context property, so the
            // two methods must stay in step if the shared fields change.
            var parameters = new Find_GetCriteriaInformationWithContextRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, StaticColumns = staticColumns, Context = context };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<CriteriaInformation>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Saves an array of restrictions for one storage key and returns nothing; the response
        /// from SendRequestObject is awaited but discarded, so any failure reaches the caller only
        /// through an exception from the send itself.
        /// </summary>
        public async Task SaveRestrictionsAsync(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveRestrictions";
            var options = Merge(requestOptions);

            var parameters = new Find_SaveRestrictionsRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, Restrictions = restrictions };
            try{
                // No ParseResponse call here, unlike the reading methods, so a response body from
                // the server is ignored.
                await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false);         
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Context-carrying form of SaveRestrictionsAsync on its own route; as with the plain form,
        /// the response is discarded and only exceptions from the send reach the caller.
        /// </summary>
        public async Task SaveRestrictionsWithContextAsync(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveRestrictionsWithContext";
            var options = Merge(requestOptions);

            var parameters = new Find_SaveRestrictionsWithContextRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, Restrictions = restrictions, Context = context };
            try{
                await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false);         
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Saves a single restriction group under the given storage key and context; the group
        /// object is sent unchanged and no result is read back.
        /// </summary>
        public async Task SaveRestrictionGroupAsync(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup restrictionGroup, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveRestrictionGroup";
            var options = Merge(requestOptions);

            var parameters = new Find_SaveRestrictionGroupRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, RestrictionGroup = restrictionGroup, Context = context };
            try{
                await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false);         
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Saves several restriction groups in one POST and, unlike the single-group save, reads
        /// back an array of groups from the response through ParseResponse.
        /// </summary>
        public async Task<ArchiveRestrictionGroup[]> SaveRestrictionGroupsAsync(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup[] restrictionGroups, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveRestrictionGroups";
            var options = Merge(requestOptions);

            var parameters = new Find_SaveRestrictionGroupsRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, RestrictionGroups = restrictionGroups, Context = context };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<ArchiveRestrictionGroup[]>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Reads all restriction groups for a storage key and context; the array comes from
        /// ParseResponse unchanged, so an empty or null result is whatever the parse yields.
        /// </summary>
        public async Task<ArchiveRestrictionGroup[]> GetRestrictionGroupsAsync(string storageType, string providerName, string storageKey, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetRestrictionGroups";
            var options = Merge(requestOptions);

            var parameters = new Find_GetRestrictionGroupsRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, Context = context };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<ArchiveRestrictionGroup[]>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Reads one restriction group chosen by its integer rank; the rank is sent as given, with
        /// no range check, so zero or negative values reach the server unchanged.
        /// </summary>
        public async Task<ArchiveRestrictionGroup> GetRestrictionGroupAsync(string storageType, string providerName, string storageKey, int rank, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetRestrictionGroup";
            var options = Merge(requestOptions);

            var parameters = new Find_GetRestrictionGroupRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, Rank = rank, Context = context };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<ArchiveRestrictionGroup>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Asks the server to create a restriction group for the storage key and context and
        /// returns the group parsed from the response; no group data is sent, only the identifying
        /// fields.
        /// </summary>
        public async Task<ArchiveRestrictionGroup> CreateRestrictionGroupAsync(string storageType, string providerName, string storageKey, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateRestrictionGroup";
            var options = Merge(requestOptions);

            var parameters = new Find_CreateRestrictionGroupRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, Context = context };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<ArchiveRestrictionGroup>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Deletes the restriction group at the given rank; like GetRestrictionGroupAsync it
        /// identifies the group only by rank plus storage key and context, and the response is
        /// discarded.
        /// </summary>
        public async Task DeleteRestrictionGroupAsync(string storageType, string providerName, string storageKey, int rank, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "DeleteRestrictionGroup";
            var options = Merge(requestOptions);

            var parameters = new Find_DeleteRestrictionGroupRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, Rank = rank, Context = context };
            try{
                await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false);         
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Combines a restrictions save and a criteria lookup in one POST, sending both the
        /// restrictions and the static columns, and returns the parsed criteria information.
        /// </summary>
        public async Task<CriteriaInformation> SaveRestrictionsAndGetCriteriaInformationAsync(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string[] staticColumns, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveRestrictionsAndGetCriteriaInformation";
            var options = Merge(requestOptions);

            var parameters = new Find_SaveRestrictionsAndGetCriteriaInformationRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, Restrictions = restrictions, StaticColumns = staticColumns };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<CriteriaInformation>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Runs a search for the stored criteria under the storage key and returns one page of
        /// results; pageSize and pageNumber are passed through without checks, so their meaning and
        /// limits are set by the server.
        /// </summary>
        public async Task<FindResults> FindAsync(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "Find";
            var options = Merge(requestOptions);

            var parameters = new Find_FindRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, PageSize = pageSize, PageNumber = pageNumber };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Searches from restrictions supplied directly rather than from a storage key, so no
        /// storage type or key is sent; the provider name and paging values go with the
        /// restrictions.
        /// </summary>
        public async Task<FindResults> FindFromRestrictionsAsync(ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "FindFromRestrictions";
            var options = Merge(requestOptions);

            var parameters = new Find_FindFromRestrictionsRequest(){ Restrictions = restrictions, ProviderName = providerName, PageSize = pageSize, PageNumber = pageNumber };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Same as FindFromRestrictionsAsync, with an added list of column names for the server to
        /// return.
        /// </summary>
        public async Task<FindResults> FindFromRestrictionsColumnsAsync(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "FindFromRestrictionsColumns";
            var options = Merge(requestOptions);

            // Property order in this initializer does not affect the request; only the property
            // names on the request type matter.
            var parameters = new Find_FindFromRestrictionsColumnsRequest(){ Restrictions = restrictions, ProviderName = providerName, DesiredColumns = desiredColumns, PageSize = pageSize, PageNumber = pageNumber };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Asks for the column names that restrictions can use for a storage type and provider;
        /// only those two values are sent, with no storage key.
        /// </summary>
        public async Task<string[]> GetAvailableRestrictionColumnsAsync(string storageType, string providerName, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetAvailableRestrictionColumns";
            var options = Merge(requestOptions);

            var parameters = new Find_GetAvailableRestrictionColumnsRequest(){ StorageType = storageType, ProviderName = providerName };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<string[]>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Criteria lookup for a chosen set of column names, sent with the static columns; both
        /// arrays go to the server unchanged.
        /// </summary>
        public async Task<CriteriaInformation> GetSpecifiedCriteriaInformationWithDefaultsAsync(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetSpecifiedCriteriaInformationWithDefaults";
            var options = Merge(requestOptions);

            var parameters = new Find_GetSpecifiedCriteriaInformationWithDefaultsRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, DesiredColumnNames = desiredColumnNames, StaticColumns = staticColumns };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<CriteriaInformation>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Context-carrying form of GetSpecifiedCriteriaInformationWithDefaultsAsync, posted to its
        /// own route with the context added to the request.
        /// </summary>
        public async Task<CriteriaInformation> GetSpecifiedCriteriaInformationWithDefaultsWithContextAsync(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetSpecifiedCriteriaInformationWithDefaultsWithContext";
            var options = Merge(requestOptions);

            var parameters = new Find_GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, DesiredColumnNames = desiredColumnNames, StaticColumns = staticColumns, Context = context };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<CriteriaInformation>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Restriction-based search that adds an ordering array to the restrictions, columns and
        /// paging; the order-by entries are sent in the order given.
        /// </summary>
        public async Task<FindResults> FindFromRestrictionsColumnsOrderByAsync(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "FindFromRestrictionsColumnsOrderBy";
            var options = Merge(requestOptions);

            var parameters = new Find_FindFromRestrictionsColumnsOrderByRequest(){ Restrictions = restrictions, ProviderName = providerName, DesiredColumns = desiredColumns, OrderBy = orderBy, PageSize = pageSize, PageNumber = pageNumber };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Reads the default column list for a stored search and returns it as column info objects
        /// rather than plain names.
        /// </summary>
        public async Task<ArchiveColumnInfo[]> GetDefaultDesiredColumnsAsync(string storageType, string providerName, string storageKey, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDefaultDesiredColumns";
            var options = Merge(requestOptions);

            var parameters = new Find_GetDefaultDesiredColumnsRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<ArchiveColumnInfo[]>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Reads the default ordering for a stored search, identified by storage type, provider and
        /// storage key.
        /// </summary>
        public async Task<ArchiveOrderByInfo[]> GetDefaultOrderByAsync(string storageType, string providerName, string storageKey, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDefaultOrderBy";
            var options = Merge(requestOptions);

            var parameters = new Find_GetDefaultOrderByRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<ArchiveOrderByInfo[]>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Sends restrictions with a provider name and returns the restriction array parsed from
        /// the response, which is a new array from the server rather than the one passed in.
        /// </summary>
        public async Task<ArchiveRestrictionInfo[]> PopulateRestrictionsAsync(string providerName, ArchiveRestrictionInfo[] restrictions, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "PopulateRestrictions";
            var options = Merge(requestOptions);

            var parameters = new Find_PopulateRestrictionsRequest(){ ProviderName = providerName, Restrictions = restrictions };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<ArchiveRestrictionInfo[]>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Sends only the restrictions array, with no provider or storage fields, and returns the
        /// array parsed from the response.
        /// </summary>
        public async Task<ArchiveRestrictionInfo[]> PopulateRestrictionValuesAsync(ArchiveRestrictionInfo[] restrictions, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "PopulateRestrictionValues";
            var options = Merge(requestOptions);

            var parameters = new Find_PopulateRestrictionValuesRequest(){ Restrictions = restrictions };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<ArchiveRestrictionInfo[]>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Derives default columns from restrictions supplied directly instead of from a storage
        /// key.
        /// </summary>
        public async Task<ArchiveColumnInfo[]> GetDefaultDesiredColumnsFromRestrictionsAsync(string providerName, ArchiveRestrictionInfo[] restrictions, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDefaultDesiredColumnsFromRestrictions";
            var options = Merge(requestOptions);

            var parameters = new Find_GetDefaultDesiredColumnsFromRestrictionsRequest(){ ProviderName = providerName, Restrictions = restrictions };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<ArchiveColumnInfo[]>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Derives a default ordering from a list of column names for one provider.
        /// </summary>
        public async Task<ArchiveOrderByInfo[]> GetDefaultOrderByFromDesiredColumnsAsync(string providerName, string[] desiredColumns, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDefaultOrderByFromDesiredColumns";
            var options = Merge(requestOptions);

            var parameters = new Find_GetDefaultOrderByFromDesiredColumnsRequest(){ ProviderName = providerName, DesiredColumns = desiredColumns };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<ArchiveOrderByInfo[]>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Stored-search variant of FindAsync that also sends an ordering; the parameter order in
        /// this signature differs from FindFromRestrictionsColumnsOrderByAsync, with paging before
        /// orderBy, so callers must match positions carefully.
        /// </summary>
        public async Task<FindResults> FindOrderByAsync(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "FindOrderBy";
            var options = Merge(requestOptions);

            var parameters = new Find_FindOrderByRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, PageSize = pageSize, PageNumber = pageNumber, OrderBy = orderBy };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Search on a stored key that also sends extra restrictions, ordering and column names in
        /// one request along with paging.
        /// </summary>
        public async Task<FindResults> FindWithExtraRestrictionsAsync(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] extraRestrictions, ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "FindWithExtraRestrictions";
            var options = Merge(requestOptions);

            var parameters = new Find_FindWithExtraRestrictionsRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, ExtraRestrictions = extraRestrictions, OrderBy = orderBy, DesiredColumns = desiredColumns, PageSize = pageSize, PageNumber = pageNumber };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// Stored-search query with column names, paging and ordering; it takes the same kinds of
        /// values as FindOrderByAsync plus the column list, in a different parameter order.
        /// </summary>
        public async Task<FindResults> FindWithColumnsAsync(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "FindWithColumns";
            var options = Merge(requestOptions);

            var parameters = new Find_FindWithColumnsRequest(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, DesiredColumns = desiredColumns, PageSize = pageSize, PageNumber = pageNumber, OrderBy = orderBy };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// String-based form of SaveRestrictionsAsync: the restrictions travel as a single string
        /// placed into the request unchanged, so any format they must follow is fixed by the
        /// server, not by this class.
        /// </summary>
        public async Task SaveRestrictions2Async(string storageType, string providerName, string storageKey, string restrictions, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveRestrictions2";
            var options = Merge(requestOptions);

            var parameters = new Find_SaveRestrictions2Request(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, Restrictions = restrictions };
            try{
                await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false);         
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// String-based form of SaveRestrictionsWithContextAsync; restrictions and context are both
        /// sent as given and the response is discarded.
        /// </summary>
        public async Task SaveRestrictionsWithContext2Async(string storageType, string providerName, string storageKey, string restrictions, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveRestrictionsWithContext2";
            var options = Merge(requestOptions);

            var parameters = new Find_SaveRestrictionsWithContext2Request(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, Restrictions = restrictions, Context = context };
            try{
                await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false);         
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// String-based form of SaveRestrictionsAndGetCriteriaInformationAsync; the static columns
        /// here are one string rather than an array, and the parsed criteria information is
        /// returned.
        /// </summary>
        public async Task<CriteriaInformation> SaveRestrictionsAndGetCriteriaInformation2Async(string storageType, string providerName, string storageKey, string restrictions, string staticColumns, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveRestrictionsAndGetCriteriaInformation2";
            var options = Merge(requestOptions);

            var parameters = new Find_SaveRestrictionsAndGetCriteriaInformation2Request(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, Restrictions = restrictions, StaticColumns = staticColumns };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<CriteriaInformation>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// String-based form of FindFromRestrictionsAsync, returning parsed search results for the
        /// given page.
        /// </summary>
        public async Task<FindResults> FindFromRestrictions2Async(string restrictions, string providerName, int pageSize, int pageNumber, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "FindFromRestrictions2";
            var options = Merge(requestOptions);

            var parameters = new Find_FindFromRestrictions2Request(){ Restrictions = restrictions, ProviderName = providerName, PageSize = pageSize, PageNumber = pageNumber };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// String-based form of FindFromRestrictionsColumnsAsync; both restrictions and desired
        /// columns are single strings.
        /// </summary>
        public async Task<FindResults> FindFromRestrictionsColumns2Async(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "FindFromRestrictionsColumns2";
            var options = Merge(requestOptions);

            var parameters = new Find_FindFromRestrictionsColumns2Request(){ Restrictions = restrictions, ProviderName = providerName, DesiredColumns = desiredColumns, PageSize = pageSize, PageNumber = pageNumber };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// String-based form of FindFromRestrictionsColumnsOrderByAsync, with restrictions, columns
        /// and ordering each passed as one string.
        /// </summary>
        public async Task<FindResults> FindFromRestrictionsColumnsOrderBy2Async(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "FindFromRestrictionsColumnsOrderBy2";
            var options = Merge(requestOptions);

            var parameters = new Find_FindFromRestrictionsColumnsOrderBy2Request(){ Restrictions = restrictions, ProviderName = providerName, DesiredColumns = desiredColumns, OrderBy = orderBy, PageSize = pageSize, PageNumber = pageNumber };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// String-based form of GetDefaultDesiredColumnsFromRestrictionsAsync; only the
        /// restrictions input is a string, and the result is still a parsed array of column info.
        /// </summary>
        public async Task<ArchiveColumnInfo[]> GetDefaultDesiredColumnsFromRestrictions2Async(string providerName, string restrictions, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "GetDefaultDesiredColumnsFromRestrictions2";
            var options = Merge(requestOptions);

            var parameters = new Find_GetDefaultDesiredColumnsFromRestrictions2Request(){ ProviderName = providerName, Restrictions = restrictions };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<ArchiveColumnInfo[]>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// String-based form of FindOrderByAsync, with the ordering passed as one string after the
        /// paging values.
        /// </summary>
        public async Task<FindResults> FindOrderBy2Async(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "FindOrderBy2";
            var options = Merge(requestOptions);

            var parameters = new Find_FindOrderBy2Request(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, PageSize = pageSize, PageNumber = pageNumber, OrderBy = orderBy };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }

        /// <summary>
        /// String-based form of FindWithExtraRestrictionsAsync; extra restrictions, ordering and
        /// columns are each one string, and like every method here it calls Finally with the
        /// original requestOptions once the call ends.
        /// </summary>
        public async Task<FindResults> FindWithExtraRestrictions2Async(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "FindWithExtraRestrictions2";
            var options = Merge(requestOptions);

            var parameters = new Find_FindWithExtraRestrictions2Request(){ StorageType = storageType, ProviderName = providerName, StorageKey = storageKey, ExtraRestrictions = extraRestrictions, OrderBy = orderBy, DesiredColumns = desiredColumns, PageSize = pageSize, PageNumber = pageNumber };
            try{
                var optionalHttpResponseMessage = await SendRequestObject(HttpMethod.Post, url, parameters, options, _json).ConfigureAwait(false); 
                return await ParseResponse<FindResults>(optionalHttpResponseMessage).ConfigureAwait(false);
            } 
            finally
            {
                Finally(requestOptions);
            }        
        }
    }
}
