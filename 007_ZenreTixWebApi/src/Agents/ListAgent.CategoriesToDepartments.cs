/*
 * Client-side wrappers that call remote list endpoints for categories, competitors, consent
 * purposes and sources, countries, credited entries, currencies, customer languages, delivery
 * terms and types, and departments. Each call returns a task. Every method runs the same sequence:
 * build the address from _config.BaseUrl, _basePath and a fixed action name, merge the caller's
 * RequestOptions, shape a request body, POST it through SendRequestObject together with _json, and
 * call Finally with the caller's original options in a finally block. All methods except
 * SetEmarketingStrictModeAsync then decode the reply with ParseResponse into their declared return
 * type. Single-item lookups carry their id in the query string with a null body, list lookups post
 * the raw id array as the body, and the rest post a request object whose properties carry the
 * arguments.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    public partial class ListAgent : AgentBase, IListAgent
    {
        /// <summary>
        /// Fetches every category. The empty List_GetCategoriesRequest is still sent as the POST
        /// body, so the endpoint receives an object with no properties. The id lookups further down
        /// send a null body instead.
        /// </summary>
        public async Task<Category[]> GetCategoriesAsync(RequestOptions requestOptions = null)
        {
            // The three parts are joined with no separator, so _config.BaseUrl and _basePath must
            // already end where the action name begins. If _basePath ends in a slash, the address
            // ends in that slash followed directly by GetCategories; without it, the action name
            // would be glued onto the last path segment.
            var _url = _config.BaseUrl + _basePath + "GetCategories";
            // The merged result, not the raw argument, is what reaches SendRequestObject. The
            // requestOptions argument defaults to null, so a call with no options still goes
            // through Merge first.
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetCategoriesRequest()
            {
            };
        
            // With try/finally and no catch, Finally is reached on success and also when
            // SendRequestObject or ParseResponse throws. Any exception still propagates unchanged
            // to the caller of GetCategoriesAsync.
            try {
                // ConfigureAwait(false) lets the continuation resume on a thread-pool thread
                // instead of the caller's synchronization context. This avoids the classic
                // deadlock when a UI or classic ASP.NET caller blocks on the returned task with
                // .Result or .Wait().
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                // The parse is awaited inside the try, so Finally does not run until decoding into
                // Category[] has fully completed or failed.
                return await ParseResponse<Category[]>(_response).ConfigureAwait(false);
        
            } finally {
                // Finally receives the caller's original requestOptions, including null, and not
                // the merged options used for the send.
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Single-item lookup. The id travels in the query string and the POST body is null, so the
        /// endpoint gets no other input.
        /// </summary>
        public async Task<Competitor> GetCompetitorAsync(int competitorId, RequestOptions requestOptions = null)
        {
            // Concatenating an int renders it as plain digits: competitorId 42 gives an address
            // ending in GetCompetitor?competitorId=42, and -7 gives competitorId=-7. Digits and a
            // minus sign need no URL escaping, so no encoding step is required here.
            var _url = _config.BaseUrl + _basePath + "GetCompetitor?competitorId=" + competitorId;
            var options = Merge(requestOptions);
        
            // The variable is typed as object so that a null can be passed to SendRequestObject in
            // the same parameter position that other methods use for a real body.
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                // The reply is decoded as a single Competitor rather than an array.
                return await ParseResponse<Competitor>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Batch lookup by ids. The id array itself, with no wrapper object, is the request body,
        /// while the address carries no query string.
        /// </summary>
        public async Task<Competitor[]> GetCompetitorListAsync(int[] competitorIds, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCompetitorList";
            var options = Merge(requestOptions);
        
            // The array is sent exactly as given. Three ids go out as a three-element body,
            // duplicates are not removed, an empty array is still sent as an empty array, and a
            // null argument becomes a null body just like the single-item lookups.
            var _requestObject = competitorIds;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                // The decoded array is whatever the reply contains. Nothing here compares its
                // length or order with competitorIds.
                return await ParseResponse<Competitor[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Fetches all competitors by posting an empty List_GetCompetitorsRequest, following the
        /// same send, parse and Finally sequence as GetCategoriesAsync.
        /// </summary>
        public async Task<Competitor[]> GetCompetitorsAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCompetitors";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetCompetitorsRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Competitor[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Same query-string pattern as GetCompetitorAsync, with consentPurposeId as the parameter
        /// name. For example, id 5 produces GetConsentPurpose?consentPurposeId=5 and an empty body.
        /// </summary>
        public async Task<ConsentPurpose> GetConsentPurposeAsync(int consentPurposeId, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetConsentPurpose?consentPurposeId=" + consentPurposeId;
            var options = Merge(requestOptions);
        
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<ConsentPurpose>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Sends the given ConsentPurpose wrapped in a request object. It returns the
        /// ConsentPurpose that ParseResponse decodes from the reply, not the argument, so any
        /// values carried back in the reply appear only on the returned object.
        /// </summary>
        public async Task<ConsentPurpose> SaveConsentPurposeAsync(ConsentPurpose consentPurpose, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "SaveConsentPurpose";
            var options = Merge(requestOptions);
        
            // The entity sits in a property named ConsentPurpose rather than forming the whole
            // body. This is what separates save calls from the list calls, which post a bare
            // array. A null consentPurpose is sent as a null property inside a non-null wrapper.
            var _requestObject = new List_SaveConsentPurposeRequest()
            {
                ConsentPurpose = consentPurpose
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<ConsentPurpose>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The only method here that returns a plain Task. The reply is awaited but never passed to
        /// ParseResponse, so nothing from the response content reaches the caller.
        /// </summary>
        public async Task SetEmarketingStrictModeAsync(bool enable, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "SetEmarketingStrictMode";
            var options = Merge(requestOptions);
        
            // Enable carries the flag, and both true and false are written explicitly into the
            // request object.
            var _requestObject = new List_SetEmarketingStrictModeRequest()
            {
                Enable = enable
            };
        
            try
            {
                // The response is dropped after the await. Completion of the returned Task
                // therefore means the send finished, and only exceptions thrown by
                // SendRequestObject reach the caller.
                await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
            } 
            finally {
                // Finally still runs here even though no response is parsed, which keeps the
                // cleanup order the same as in the other methods.
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Paired with SetEmarketingStrictModeAsync by endpoint name. It posts an empty request
        /// object and decodes the reply as a bool.
        /// </summary>
        public async Task<bool> GetEmarketingStrictModeAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetEmarketingStrictMode";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetEmarketingStrictModeRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                // ParseResponse is asked for a bool value type rather than an object.
                return await ParseResponse<bool>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Batch form of GetConsentPurposeAsync. It posts consentPurposeIds as the bare body, the
        /// same way GetCompetitorListAsync does, so empty and null arrays are passed through as
        /// they are.
        /// </summary>
        public async Task<ConsentPurpose[]> GetConsentPurposeListAsync(int[] consentPurposeIds, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetConsentPurposeList";
            var options = Merge(requestOptions);
        
            var _requestObject = consentPurposeIds;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<ConsentPurpose[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Fetches all consent purposes with an empty List_GetConsentPurposesRequest body.
        /// </summary>
        public async Task<ConsentPurpose[]> GetConsentPurposesAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetConsentPurposes";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetConsentPurposesRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<ConsentPurpose[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Query-string lookup by consentSourceId with a null body, following the
        /// GetCompetitorAsync pattern.
        /// </summary>
        public async Task<ConsentSource> GetConsentSourceAsync(int consentSourceId, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetConsentSource?consentSourceId=" + consentSourceId;
            var options = Merge(requestOptions);
        
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<ConsentSource>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Wraps consentSource in List_SaveConsentSourceRequest and returns the ConsentSource
        /// decoded from the reply, in the same way SaveConsentPurposeAsync handles its entity.
        /// </summary>
        public async Task<ConsentSource> SaveConsentSourceAsync(ConsentSource consentSource, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "SaveConsentSource";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_SaveConsentSourceRequest()
            {
                ConsentSource = consentSource
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<ConsentSource>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Unlike GetConsentSourcesAsync, which posts an empty request object, this call sends a
        /// null body and no query string. The endpoint therefore receives no input beyond the
        /// address itself.
        /// </summary>
        public async Task<ConsentSource[]> GetAllConsentSourceAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetAllConsentSource";
            var options = Merge(requestOptions);
        
            // Null here means no body, in contrast to the empty wrapper objects that the other
            // parameterless fetches send.
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<ConsentSource[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Posts consentSourceIds as the bare body and decodes a ConsentSource array from the
        /// reply.
        /// </summary>
        public async Task<ConsentSource[]> GetConsentSourceListAsync(int[] consentSourceIds, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetConsentSourceList";
            var options = Merge(requestOptions);
        
            var _requestObject = consentSourceIds;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<ConsentSource[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Fetches consent sources with an empty List_GetConsentSourcesRequest body.
        /// </summary>
        public async Task<ConsentSource[]> GetConsentSourcesAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetConsentSources";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetConsentSourcesRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<ConsentSource[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Query-string lookup with countryId. For example, id 3 produces GetCountry?countryId=3
        /// and a null body.
        /// </summary>
        public async Task<Country> GetCountryAsync(int countryId, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCountry?countryId=" + countryId;
            var options = Merge(requestOptions);
        
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Country>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Wraps country in List_SaveCountryRequest and returns the Country decoded from the reply
        /// rather than the argument.
        /// </summary>
        public async Task<Country> SaveCountryAsync(Country country, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "SaveCountry";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_SaveCountryRequest()
            {
                Country = country
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Country>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Posts an empty List_CreateDefaultCountryRequest and returns the decoded Country. Each
        /// call sends a fresh POST, and nothing in this method checks whether a default country
        /// already exists.
        /// </summary>
        public async Task<Country> CreateDefaultCountryAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "CreateDefaultCountry";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_CreateDefaultCountryRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Country>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Posts countryIds as the bare body, with the same null and empty handling as the other
        /// list lookups.
        /// </summary>
        public async Task<Country[]> GetCountryListAsync(int[] countryIds, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCountryList";
            var options = Merge(requestOptions);
        
            var _requestObject = countryIds;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Country[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Fetches countries with an empty List_GetCountriesRequest body. It takes no deleted-items
        /// flag, unlike GetAllCountriesAsync.
        /// </summary>
        public async Task<Country[]> GetCountriesAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCountries";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetCountriesRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Country[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The includeDeleted flag is sent in the POST body inside the request object, not in the
        /// query string. Both true and false are sent explicitly.
        /// </summary>
        public async Task<Country[]> GetAllCountriesAsync(bool includeDeleted, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetAllCountries";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetAllCountriesRequest()
            {
                IncludeDeleted = includeDeleted
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Country[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Query-string lookup by creditedId with a null body, decoded as a single Credited.
        /// </summary>
        public async Task<Credited> GetCreditedAsync(int creditedId, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCredited?creditedId=" + creditedId;
            var options = Merge(requestOptions);
        
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Credited>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Posts creditedIds as the bare body and decodes a Credited array from the reply.
        /// </summary>
        public async Task<Credited[]> GetCreditedListAsync(int[] creditedIds, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCreditedList";
            var options = Merge(requestOptions);
        
            var _requestObject = creditedIds;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Credited[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Fetches all credited entries by posting an empty List_GetCreditedsRequest.
        /// </summary>
        public async Task<Credited[]> GetCreditedsAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCrediteds";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetCreditedsRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Credited[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Query-string lookup by currencyId. It decodes a Currency, which is a different type from
        /// the CurrencyEntity returned by GetCurrencyEntityAsync.
        /// </summary>
        public async Task<Currency> GetCurrencyAsync(int currencyId, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCurrency?currencyId=" + currencyId;
            var options = Merge(requestOptions);
        
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Currency>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Posts an empty List_GetOurCurrencyRequest and decodes a single Currency from the reply.
        /// </summary>
        public async Task<Currency> GetOurCurrencyAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetOurCurrency";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetOurCurrencyRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Currency>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The conversion is done by the endpoint, not locally. Passing an amount of 100 with two
        /// currency strings returns whatever double the endpoint sends back for that pair, and no
        /// rate is applied or checked in this method.
        /// </summary>
        public async Task<double> ChangeCurrencyAsync(double amount, string fromCurrency, string toCurrency, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "ChangeCurrency";
            var options = Merge(requestOptions);
        
            // The currency strings go through unchanged, with no trimming, case change or null
            // check, so their format must match what the endpoint expects. All three values travel
            // in the body, not the address.
            var _requestObject = new List_ChangeCurrencyRequest()
            {
                Amount = amount,
                FromCurrency = fromCurrency,
                ToCurrency = toCurrency
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                // The result is a double, so it carries binary floating-point rounding. A decimal
                // value such as 0.1 is not held exactly, so round the result before showing it as
                // money.
                return await ParseResponse<double>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Posts an empty List_GetOwnerCompanysCurrencyRequest and decodes a Currency, the same
        /// return type as GetOurCurrencyAsync but from a different endpoint.
        /// </summary>
        public async Task<Currency> GetOwnerCompanysCurrencyAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetOwnerCompanysCurrency";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetOwnerCompanysCurrencyRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Currency>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Query-string lookup by currencyEntityId that decodes a CurrencyEntity rather than a
        /// Currency.
        /// </summary>
        public async Task<CurrencyEntity> GetCurrencyEntityAsync(int currencyEntityId, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCurrencyEntity?currencyEntityId=" + currencyEntityId;
            var options = Merge(requestOptions);
        
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<CurrencyEntity>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Posts an empty request object and decodes a CurrencyEntity, not a Currency, so callers
        /// get the entity type here.
        /// </summary>
        public async Task<CurrencyEntity> GetBaseCurrencyAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetBaseCurrency";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetBaseCurrencyRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<CurrencyEntity>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Posts currencyIds as the bare body and decodes a Currency array, not CurrencyEntity.
        /// </summary>
        public async Task<Currency[]> GetCurrencyListAsync(int[] currencyIds, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCurrencyList";
            var options = Merge(requestOptions);
        
            var _requestObject = currencyIds;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Currency[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Fetches currencies with an empty List_GetCurrenciesRequest and decodes a Currency array.
        /// </summary>
        public async Task<Currency[]> GetCurrenciesAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCurrencies";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetCurrenciesRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Currency[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Returns a CurrencyEntity array, unlike GetCurrenciesAsync, which returns Currency. The
        /// includeDeleted flag travels in the POST body.
        /// </summary>
        public async Task<CurrencyEntity[]> GetAllCurrenciesAsync(bool includeDeleted, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetAllCurrencies";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetAllCurrenciesRequest()
            {
                IncludeDeleted = includeDeleted
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<CurrencyEntity[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Query-string lookup by customerLanguageId with a null body, decoded as a single
        /// CustomerLanguage.
        /// </summary>
        public async Task<CustomerLanguage> GetCustomerLanguageAsync(int customerLanguageId, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCustomerLanguage?customerLanguageId=" + customerLanguageId;
            var options = Merge(requestOptions);
        
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<CustomerLanguage>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Posts customerLanguageIds as the bare body and decodes a CustomerLanguage array.
        /// </summary>
        public async Task<CustomerLanguage[]> GetCustomerLanguageListAsync(int[] customerLanguageIds, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCustomerLanguageList";
            var options = Merge(requestOptions);
        
            var _requestObject = customerLanguageIds;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<CustomerLanguage[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Fetches all customer languages by posting an empty List_GetCustomerLanguagesRequest.
        /// </summary>
        public async Task<CustomerLanguage[]> GetCustomerLanguagesAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetCustomerLanguages";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetCustomerLanguagesRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<CustomerLanguage[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Query-string lookup by deliveryTermId with a null body.
        /// </summary>
        public async Task<DeliveryTerm> GetDeliveryTermAsync(int deliveryTermId, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetDeliveryTerm?deliveryTermId=" + deliveryTermId;
            var options = Merge(requestOptions);
        
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<DeliveryTerm>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Fetches delivery terms by posting an empty List_GetDeliveryTermsRequest and decodes a
        /// DeliveryTerm array.
        /// </summary>
        public async Task<DeliveryTerm[]> GetDeliveryTermsAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetDeliveryTerms";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetDeliveryTermsRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<DeliveryTerm[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Query-string lookup by deliveryTypeId. For example, id 2 produces
        /// GetDeliveryType?deliveryTypeId=2.
        /// </summary>
        public async Task<DeliveryType> GetDeliveryTypeAsync(int deliveryTypeId, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetDeliveryType?deliveryTypeId=" + deliveryTypeId;
            var options = Merge(requestOptions);
        
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<DeliveryType>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Fetches delivery types by posting an empty List_GetDeliveryTypesRequest.
        /// </summary>
        public async Task<DeliveryType[]> GetDeliveryTypesAsync(RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetDeliveryTypes";
            var options = Merge(requestOptions);
        
            var _requestObject = new List_GetDeliveryTypesRequest()
            {
            };
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<DeliveryType[]>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Query-string lookup by departmentId with a null body, decoded as a single Department.
        /// </summary>
        public async Task<Department> GetDepartmentAsync(int departmentId, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetDepartment?departmentId=" + departmentId;
            var options = Merge(requestOptions);
        
            object _requestObject = null;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Department>(_response).ConfigureAwait(false);
        
            } finally {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Posts departmentIds as the bare body. As with the other list lookups, duplicates are not
        /// removed and null or empty arrays are forwarded as they are.
        /// </summary>
        public async Task<Department[]> GetDepartmentListAsync(int[] departmentIds, RequestOptions requestOptions = null)
        {
            var _url = _config.BaseUrl + _basePath + "GetDepartmentList";
            var options = Merge(requestOptions);
        
            var _requestObject = departmentIds;
        
            try {
                var _response =
                    await SendRequestObject(HttpMethod.Post, _url, _requestObject, options, _json)
                        .ConfigureAwait(false);
                return await ParseResponse<Department[]>(_response).ConfigureAwait(false);
        
            } finally {
                // Finally runs after the Department array has been decoded or after either step
                // has thrown, which matches every other method in this class.
                Finally(requestOptions);
            }
        }
    }
}
