/*
 * Wraps each sale, stakeholder and summary operation in an HTTP POST to a fixed route under the
 * configured base URL, and returns either nothing or the reply decoded into the declared type.
 * Every method runs the same steps. It builds the URI from _config.BaseUrl, the _basePath prefix
 * and an operation name, then merges the per-call RequestOptions into WebApiOptions with Merge. It
 * sends a body through SendRequestObject with the shared _json value and, where a value is
 * expected, decodes the reply with ParseResponse. Finally(requestOptions) runs in a finally block
 * after each send. Identifiers reach the server in one of three ways: in the query string, inside
 * a typed request object, or as a bare array body.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// No method depends on an earlier call to another one. The only state read here is _basePath
    /// plus the inherited _config and _json, so calls do not need to be made in any order.
    /// </summary>
    public class SaleAgent : AgentBase, ISaleAgent, IDisposable
    {
        /// <summary>
        /// This prefix sits between _config.BaseUrl and each operation name, and plain string
        /// concatenation adds no separator. With a BaseUrl ending in a slash, HasGuide resolves to
        /// BaseUrl followed by "v1/Agents/Sale/HasGuide". Without that trailing slash, "v1" is
        /// glued directly onto the last segment of the base URL.
        /// </summary>
        private string _basePath = "v1/Agents/Sale/";

        /// <summary>
        /// Passes string.Empty to the base constructor in place of an options object, together with
        /// the given client. Whatever configuration results is decided by AgentBase.
        /// </summary>
        public SaleAgent(HttpClient httpClient) 
          : base(string.Empty, httpClient)
        {
        }

        /// <summary>
        /// httpClient defaults to null, so a caller may supply options alone. That null is handed
        /// to the base constructor unchanged.
        /// </summary>
        public SaleAgent(WebApiOptions options, HttpClient httpClient = null) 
          : base(options, httpClient)
        {
        }

        /// <summary>
        /// Posts with a null body and decodes the reply as a SaleEntity. No identifier is sent, so
        /// the result depends only on the server and the merged options.
        /// </summary>
        public async Task<SaleEntity> CreateDefaultSaleEntityAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "CreateDefaultSaleEntity";

            // Merge is called before the try block, so Finally is not reached if Merge itself
            // throws. Every method in this class keeps this ordering.
            WebApiOptions options = Merge(requestOptions);
            try
            {
                // ConfigureAwait(false) lets the continuation resume on any thread instead of the
                // caller's synchronization context. This keeps a caller that blocks on the
                // returned task from deadlocking on these inner awaits.
                var response = await SendRequestObject(HttpMethod.Post, uri, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                // Runs whether SendRequestObject or ParseResponse succeeded or threw. It receives
                // the caller's original requestOptions, not the merged options value.
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The entity itself is the request body. The method returns the SaleEntity that
        /// ParseResponse decodes from the reply, so callers should take saved values from the
        /// return value.
        /// </summary>
        public async Task<SaleEntity> SaveSaleEntityAsync(SaleEntity saleEntity, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SaveSaleEntity";

            WebApiOptions options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, saleEntity, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The id travels twice: in the query string and again in the body. For id 42 the URI ends
        /// in "DeleteSaleEntity?saleEntityId=42", and the body is an anonymous object with a single
        /// saleEntityId member holding 42.
        /// </summary>
        public async Task DeleteSaleEntityAsync(int saleEntityId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "DeleteSaleEntity?saleEntityId=" + saleEntityId;

            WebApiOptions options = Merge(requestOptions);
            try
            {
                var __request = new { saleEntityId };
                // The reply is assigned but never passed to ParseResponse. The returned task
                // therefore carries no server data and only completes or faults along with
                // SendRequestObject.
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Same shape as CreateDefaultSaleEntityAsync: a null body, with the reply decoded as a
        /// SaleStakeholder.
        /// </summary>
        public async Task<SaleStakeholder> CreateDefaultSaleStakeholderAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "CreateDefaultSaleStakeholder";

            WebApiOptions options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleStakeholder>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The stakeholder is sent as the bare body, and the reply is decoded into a new
        /// SaleStakeholder result.
        /// </summary>
        public async Task<SaleStakeholder> SaveSaleStakeholderAsync(SaleStakeholder saleStakeholder, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SaveSaleStakeholder";

            WebApiOptions options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, saleStakeholder, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleStakeholder>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Mirrors DeleteSaleEntityAsync. The id goes both into the query string and into an
        /// anonymous body object, and nothing is decoded from the reply.
        /// </summary>
        public async Task DeleteSaleStakeholderAsync(int saleStakeholderId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "DeleteSaleStakeholder?saleStakeholderId=" + saleStakeholderId;

            WebApiOptions options = Merge(requestOptions);
            try
            {
                var __request = new { saleStakeholderId };
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Takes no arguments and sends a null body. Only the merged options and the server decide
        /// the SaleSummary returned.
        /// </summary>
        public async Task<SaleSummary> CreateDefaultSaleSummaryAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "CreateDefaultSaleSummary";

            WebApiOptions options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, null, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleSummary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// saleId reaches the server only through the query string. The body is an explicit null
        /// object, the same as the body the CreateDefault methods send.
        /// </summary>
        public async Task<Sale> GetSaleAsync(int saleId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSale?saleId=" + saleId;

            WebApiOptions options = Merge(requestOptions);
            try
            {
                object __request = null;
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<Sale>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Same query-string-only pattern as GetSaleAsync, decoded as a SaleEntity.
        /// </summary>
        public async Task<SaleEntity> GetSaleEntityAsync(int saleEntityId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSaleEntity?saleEntityId=" + saleEntityId;

            WebApiOptions options = Merge(requestOptions);
            try
            {
                object __request = null;
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// From here on, most operations send their arguments inside a typed request object and use
        /// no query string. The object is built before the try, like Merge, so the finally block
        /// covers only the send and the parse.
        /// </summary>
        public async Task<bool> HasGuideAsync(int saleId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "HasGuide";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_HasGuideRequest {
                     SaleId = saleId              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The reply is decoded straight into a DateTime. How its kind or offset is read depends on
        /// ParseResponse and _json, not on anything in this method.
        /// </summary>
        public async Task<System.DateTime> GetNextDueDateAsync(int saleId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetNextDueDate";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetNextDueDateRequest {
                     SaleId = saleId              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<System.DateTime>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Sends an empty Sale_BatchUpdateNextDueDateRequest rather than null, so the body is a
        /// serialized object with no caller-set fields. Nothing is read back from the reply.
        /// </summary>
        public async Task BatchUpdateNextDueDateAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "BatchUpdateNextDueDate";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_BatchUpdateNextDueDateRequest(  );
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Both arguments are copied into the request object unchanged. The int returned is
        /// whatever the server sends, with no local range check.
        /// </summary>
        public async Task<int> GetNextSaleStageAsync(int saleId, bool includeCurrentStage, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetNextSaleStage";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetNextSaleStageRequest {
                     SaleId = saleId,
                     IncludeCurrentStage = includeCurrentStage              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Same single-id request shape as HasGuideAsync, decoded as a bool.
        /// </summary>
        public async Task<bool> HasGuideActivitiesAsync(int saleId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "HasGuideActivities";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_HasGuideActivitiesRequest {
                     SaleId = saleId              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The request carries an appointment id, not a sale id. The route segment is a string
        /// literal that must match the server's operation name exactly as written.
        /// </summary>
        public async Task<bool> OfferAutoNextStageOnApppointmentCompletedAsync(int appointmentId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "OfferAutoNextStageOnApppointmentCompleted";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_OfferAutoNextStageOnApppointmentCompletedRequest {
                     AppointmentId = appointmentId              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The argument is a stage id rather than a sale id. The reply is decoded as an int with no
        /// local bounds applied.
        /// </summary>
        public async Task<int> GetProbabilityFromStageAsync(int stageId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetProbabilityFromStage";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetProbabilityFromStageRequest {
                     StageId = stageId              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// number is placed in the request exactly as given, including null or an empty string.
        /// This method does no validation of its own; the bool comes entirely from the reply.
        /// </summary>
        public async Task<bool> IsNumberValidAsync(int contactId, string number, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "IsNumberValid";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_IsNumberValidRequest {
                     ContactId = contactId,
                     Number = number              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The saleStakeholders array is attached unchanged, so an empty array or null is forwarded
        /// as is. No reply is decoded.
        /// </summary>
        public async Task AddSaleStakeholdersAsync(int saleId, SaleStakeholder[] saleStakeholders, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "AddSaleStakeholders";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_AddSaleStakeholdersRequest {
                     SaleId = saleId,
                     SaleStakeholders = saleStakeholders              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Removes several stakeholders at once by putting their ids in the body.
        /// DeleteSaleStakeholderAsync, by contrast, puts a single id in the query string.
        /// </summary>
        public async Task DeleteSaleStakeholdersAsync(int[] saleStakeholderIds, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "DeleteSaleStakeholders";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_DeleteSaleStakeholdersRequest {
                     SaleStakeholderIds = saleStakeholderIds              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Single-id request shape as in HasGuideAsync, decoded as a bool.
        /// </summary>
        public async Task<bool> HasStakeholderSettingAsync(int saleId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "HasStakeholderSetting";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_HasStakeholderSettingRequest {
                     SaleId = saleId              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Here the entity is wrapped inside Sale_ValidateSaleEntityRequest, whereas
        /// SaveSaleEntityAsync sends it as the bare body. The reply is decoded into a
        /// StringDictionary.
        /// </summary>
        public async Task<StringDictionary> ValidateSaleEntityAsync(SaleEntity saleEntity, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "ValidateSaleEntity";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_ValidateSaleEntityRequest {
                     SaleEntity = saleEntity              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<StringDictionary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<Sale[]> GetSaleListAsync(int[] saleIds, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSaleList";

            WebApiOptions options = Merge(requestOptions);
            // The id array itself becomes the body, with no named field around it. The server
            // therefore receives just the serialized list of ids, and an empty or null array is
            // sent unchanged.
            var __request = saleIds;
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<Sale[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// count is forwarded without a local check, so zero or a negative value reaches the server
        /// as given.
        /// </summary>
        public async Task<Sale[]> GetMyOpportunitiesAsync(int count, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetMyOpportunities";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetMyOpportunitiesRequest {
                     Count = count              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<Sale[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Both limits are passed through unchanged inside the request object, and the reply is
        /// decoded as an array of Sale.
        /// </summary>
        public async Task<Sale[]> GetRecentSalesAsync(int amountLimit, int count, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetRecentSales";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetRecentSalesRequest {
                     AmountLimit = amountLimit,
                     Count = count              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<Sale[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Same two-value shape as GetRecentSalesAsync, but the first limit is sent under
        /// WeightedAmountLimit.
        /// </summary>
        public async Task<Sale[]> GetUpcomingSalesAsync(int weightedAmountLimit, int count, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetUpcomingSales";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetUpcomingSalesRequest {
                     WeightedAmountLimit = weightedAmountLimit,
                     Count = count              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<Sale[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The dates, amount limit and status go into the request unchanged. This method does not
        /// check that fromDate precedes toDate.
        /// </summary>
        public async Task<Sale[]> GetSalesByDateAsync(System.DateTime fromDate, System.DateTime toDate, int amountLimit, SaleStatus status, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSalesByDate";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetSalesByDateRequest {
                     FromDate = fromDate,
                     ToDate = toDate,
                     AmountLimit = amountLimit,
                     Status = status              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<Sale[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Only the contact id is sent. Any open-only filtering is implied by the route, since no
        /// flag is passed.
        /// </summary>
        public async Task<Sale[]> GetOpenSalesForContactAsync(int contactId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetOpenSalesForContact";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetOpenSalesForContactRequest {
                     ContactId = contactId              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<Sale[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The ids are wrapped in Sale_SetAsSoldRequest, and nothing is decoded from the reply.
        /// Success shows only as the task completing without a fault.
        /// </summary>
        public async Task SetAsSoldAsync(int[] saleIds, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SetAsSold";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_SetAsSoldRequest {
                     SaleIds = saleIds              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Same shape as SetAsSoldAsync, posted to the SetAsLost route instead.
        /// </summary>
        public async Task SetAsLostAsync(int[] saleIds, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SetAsLost";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_SetAsLostRequest {
                     SaleIds = saleIds              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// onlyOpenSales is sent as an explicit flag here, unlike GetOpenSalesForContactAsync,
        /// which has no flag.
        /// </summary>
        public async Task<Sale[]> GetSalesFromContactAsync(int contactId, bool onlyOpenSales, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSalesFromContact";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetSalesFromContactRequest {
                     ContactId = contactId,
                     OnlyOpenSales = onlyOpenSales              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<Sale[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Same shape as GetSalesFromContactAsync, keyed by person id instead of contact id.
        /// </summary>
        public async Task<Sale[]> GetSalesFromPersonAsync(int personId, bool onlyOpenSales, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSalesFromPerson";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetSalesFromPersonRequest {
                     PersonId = personId,
                     OnlyOpenSales = onlyOpenSales              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<Sale[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Like GetSaleAsync, the id is carried only in the query string, and the body is an
        /// explicit null object.
        /// </summary>
        public async Task<SaleStakeholder> GetSaleStakeholderAsync(int saleStakeholderId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSaleStakeholder?saleStakeholderId=" + saleStakeholderId;

            WebApiOptions options = Merge(requestOptions);
            try
            {
                object __request = null;
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleStakeholder>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<SaleStakeholder[]> GetSaleStakeholderListAsync(int[] saleStakeholderIds, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSaleStakeholderList";

            WebApiOptions options = Merge(requestOptions);
            // As in GetSaleListAsync, the bare id array is the body. GetSaleStakeholderByIdAsync
            // instead wraps the same kind of array in a request object and posts it to a different
            // route.
            var __request = saleStakeholderIds;
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleStakeholder[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Sends one sale id inside the request object and decodes every stakeholder the reply
        /// lists into an array.
        /// </summary>
        public async Task<SaleStakeholder[]> GetSaleStakeholdersAsync(int saleId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSaleStakeholders";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetSaleStakeholdersRequest {
                     SaleId = saleId              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleStakeholder[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The stakeholders array is wrapped under Stakeholders. The array returned is the one
        /// decoded from the reply, not the argument.
        /// </summary>
        public async Task<SaleStakeholder[]> UpdateSaleStakeholdersAsync(SaleStakeholder[] stakeholders, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "UpdateSaleStakeholders";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_UpdateSaleStakeholdersRequest {
                     Stakeholders = stakeholders              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleStakeholder[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Wraps the ids under SaleStakeholderIds, unlike GetSaleStakeholderListAsync, which sends
        /// them bare.
        /// </summary>
        public async Task<SaleStakeholder[]> GetSaleStakeholderByIdAsync(int[] saleStakeholderIds, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSaleStakeholderById";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetSaleStakeholderByIdRequest {
                     SaleStakeholderIds = saleStakeholderIds              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleStakeholder[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// The three summary methods share one request shape: an owner id plus fromDate and toDate,
        /// copied unchanged and decoded as a SaleSummary. This one keys by associate.
        /// </summary>
        public async Task<SaleSummary> GetSummaryByAssociateAsync(int associateId, System.DateTime fromDate, System.DateTime toDate, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSummaryByAssociate";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetSummaryByAssociateRequest {
                     AssociateId = associateId,
                     FromDate = fromDate,
                     ToDate = toDate              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleSummary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Same request shape as GetSummaryByAssociateAsync, keyed by group id.
        /// </summary>
        public async Task<SaleSummary> GetSummaryByGroupAsync(int groupId, System.DateTime fromDate, System.DateTime toDate, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSummaryByGroup";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetSummaryByGroupRequest {
                     GroupId = groupId,
                     FromDate = fromDate,
                     ToDate = toDate              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleSummary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        /// <summary>
        /// Same request shape as GetSummaryByAssociateAsync, keyed by contact id.
        /// </summary>
        public async Task<SaleSummary> GetSummaryByContactAsync(int contactId, System.DateTime fromDate, System.DateTime toDate, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetSummaryByContact";

            WebApiOptions options = Merge(requestOptions);
            var __request = new Sale_GetSummaryByContactRequest {
                     ContactId = contactId,
                     FromDate = fromDate,
                     ToDate = toDate              };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, uri, __request, options, _json).ConfigureAwait(false);
                return await ParseResponse<SaleSummary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
