/*
 * Exposes the remote operations under v1/Agents/List/ as async client methods, one method per
 * operation, each sending a POST and, for most operations, returning the reply as a typed object.
 * Every method follows the same steps: it builds a URL from _config.BaseUrl, _basePath and the
 * operation name, merges the caller's RequestOptions through Merge, sends the request with
 * SendRequestObject and _json, parses the reply with ParseResponse, and hands the caller's
 * unmerged options to Finally in a finally block. Most operations fall into four shapes.
 * CreateDefault sends no body, Save sends the entity, Delete puts the id in both the query string
 * and the body and returns nothing, and single Get puts the id in the query string with a null
 * body. The Business and Category list lookups post an id array, and GetBusinesses posts an empty
 * request object; both return arrays. The only state the methods share is the inherited _config
 * and _json plus the _basePath prefix, and no method writes to any of them.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// List Agent Client
    /// </summary>
    public partial class ListAgent : AgentBase, IListAgent, IDisposable
    {
        /// <summary>
        /// Builds the agent from an HttpClient alone, handing the base constructor an empty string
        /// as its first argument in place of a WebApiOptions instance; everything the methods read
        /// from _config is then set up by AgentBase.
        /// </summary>
        public ListAgent(System.Net.Http.HttpClient httpClient)
            : base("", httpClient)
        { }

        /// <summary>
        /// Builds the agent from explicit WebApiOptions; when httpClient is omitted, null is passed
        /// through to the base constructor unchanged, so what happens then is decided by AgentBase.
        /// </summary>
        public ListAgent (
            WebApiOptions options, System.Net.Http.HttpClient httpClient = null)
            : base(options, httpClient)
        { }

        /// <summary>
        /// Path segment placed between _config.BaseUrl and every operation name; the trailing slash
        /// matters because URLs are built by plain concatenation, e.g. "v1/Agents/List/" +
        /// "SaveListEntity" gives "v1/Agents/List/SaveListEntity", whereas without the slash the
        /// result would be "v1/Agents/ListSaveListEntity".
        /// </summary>
        private string _basePath =  "v1/Agents/List/";

		/// <summary>
		/// CreateDefaultAmountClassEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.AmountClassEntity> CreateDefaultAmountClassEntityAsync(
            RequestOptions requestOptions = null)
        {
            // No separator is inserted, so _config.BaseUrl must end exactly where
            // "v1/Agents/List/CreateDefaultAmountClassEntity" can follow directly; a BaseUrl
            // lacking its trailing slash would run the host path into "v1".
            string url = _config.BaseUrl + _basePath +  "CreateDefaultAmountClassEntity";

            // Merge is called before the try, so if it throws, Finally is never called for this
            // request; the merged result is what the send uses, while Finally later gets the
            // original argument.
            var options = Merge(requestOptions);
            // The try spans both the send and the parse, so Finally runs whether the request
            // fails, the reply fails to parse, or everything succeeds.
            try
            {
                // A null body means the caller supplies no input, so the entity returned depends
                // only on the reply; ConfigureAwait(false) lets the continuation resume without
                // the caller's synchronization context.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                // The generic argument alone decides which type the reply is parsed into; if the
                // reply does not fit AmountClassEntity, the failure surfaces here, still inside
                // the try.
                return await ParseResponse<ZenreTix.WebApi.Data.AmountClassEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                // Receives the caller's requestOptions exactly as passed, possibly null, not the
                // merged options used for the send.
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveAmountClassEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.AmountClassEntity> SaveAmountClassEntityAsync(
			ZenreTix.WebApi.Data.AmountClassEntity amountClassEntity,
            RequestOptions requestOptions = null)
        {
            // Save calls target the same prefix, e.g. BaseUrl +
            // "v1/Agents/List/SaveAmountClassEntity".
            string url = _config.BaseUrl + _basePath +  "SaveAmountClassEntity";

            var options = Merge(requestOptions);
            try
            {
                // The entity argument is handed to SendRequestObject as the request body together
                // with _json; a null entity is passed on as a null body, the same call shape as
                // CreateDefaultAmountClassEntityAsync.
                var response = await SendRequestObject(HttpMethod.Post, url, amountClassEntity, options, _json).ConfigureAwait(false);

                // The method returns what ParseResponse builds from the reply rather than the
                // argument it was given, so callers that need the saved state should use the
                // return value.
                return await ParseResponse<ZenreTix.WebApi.Data.AmountClassEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultCurrencyEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.CurrencyEntity> CreateDefaultCurrencyEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Same shape as CreateDefaultAmountClassEntityAsync, only the operation name and the
            // parsed type differ.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultCurrencyEntity";

            var options = Merge(requestOptions);
            try
            {
                // No body is sent; the CurrencyEntity comes entirely from the reply.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.CurrencyEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveCurrencyEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.CurrencyEntity> SaveCurrencyEntityAsync(
			ZenreTix.WebApi.Data.CurrencyEntity currencyEntity,
            RequestOptions requestOptions = null)
        {
            // Operation name appended directly after _basePath, giving
            // "v1/Agents/List/SaveCurrencyEntity".
            string url = _config.BaseUrl + _basePath +  "SaveCurrencyEntity";

            var options = Merge(requestOptions);
            try
            {
                // currencyEntity travels as the body; nothing in this method checks or alters it
                // before sending.
                var response = await SendRequestObject(HttpMethod.Post, url, currencyEntity, options, _json).ConfigureAwait(false);

                // The returned CurrencyEntity is parsed from the reply, not the object that was
                // sent.
                return await ParseResponse<ZenreTix.WebApi.Data.CurrencyEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultDocumentTemplateEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.DocumentTemplateEntity> CreateDefaultDocumentTemplateEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Parameterless default request for document templates; the URL ends in
            // "CreateDefaultDocumentTemplateEntity" with no query string.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultDocumentTemplateEntity";

            var options = Merge(requestOptions);
            try
            {
                // Null body, same as the other CreateDefault calls.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.DocumentTemplateEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveDocumentTemplateEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.DocumentTemplateEntity> SaveDocumentTemplateEntityAsync(
			ZenreTix.WebApi.Data.DocumentTemplateEntity documentTemplateEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for document templates; the entity goes in the body, not the URL.
            string url = _config.BaseUrl + _basePath +  "SaveDocumentTemplateEntity";

            var options = Merge(requestOptions);
            try
            {
                // documentTemplateEntity is the body; a null argument becomes a null body.
                var response = await SendRequestObject(HttpMethod.Post, url, documentTemplateEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.DocumentTemplateEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultExtAppEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ExtAppEntity> CreateDefaultExtAppEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for ExtAppEntity; no query string and no body.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultExtAppEntity";

            var options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                // Parsed as ExtAppEntity; a parse failure still reaches Finally through the
                // enclosing try.
                return await ParseResponse<ZenreTix.WebApi.Data.ExtAppEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveExtAppEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ExtAppEntity> SaveExtAppEntityAsync(
			ZenreTix.WebApi.Data.ExtAppEntity extAppEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for ExtAppEntity, built as BaseUrl + "v1/Agents/List/SaveExtAppEntity".
            string url = _config.BaseUrl + _basePath +  "SaveExtAppEntity";

            var options = Merge(requestOptions);
            try
            {
                // extAppEntity is sent unchanged as the body.
                var response = await SendRequestObject(HttpMethod.Post, url, extAppEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.ExtAppEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultHeadingEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.HeadingEntity> CreateDefaultHeadingEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for HeadingEntity, no parameters.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultHeadingEntity";

            var options = Merge(requestOptions);
            try
            {
                // No input is sent; the result depends only on the reply.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.HeadingEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveHeadingEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.HeadingEntity> SaveHeadingEntityAsync(
			ZenreTix.WebApi.Data.HeadingEntity headingEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for HeadingEntity.
            string url = _config.BaseUrl + _basePath +  "SaveHeadingEntity";

            var options = Merge(requestOptions);
            try
            {
                // headingEntity is the body; the reply, not this argument, is what the method
                // returns.
                var response = await SendRequestObject(HttpMethod.Post, url, headingEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.HeadingEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultHierarchyEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.HierarchyEntity> CreateDefaultHierarchyEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for HierarchyEntity, no parameters.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultHierarchyEntity";

            var options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                // Parsed into HierarchyEntity before Finally runs.
                return await ParseResponse<ZenreTix.WebApi.Data.HierarchyEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveHierarchyEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.HierarchyEntity> SaveHierarchyEntityAsync(
			ZenreTix.WebApi.Data.HierarchyEntity hierarchyEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for HierarchyEntity.
            string url = _config.BaseUrl + _basePath +  "SaveHierarchyEntity";

            var options = Merge(requestOptions);
            try
            {
                // hierarchyEntity is posted as the body and the reply parsed into a
                // HierarchyEntity.
                var response = await SendRequestObject(HttpMethod.Post, url, hierarchyEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.HierarchyEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// DeleteHierarchyEntity
		/// </summary>
		public async System.Threading.Tasks.Task DeleteHierarchyEntityAsync(
			int hierarchyEntityId,
            RequestOptions requestOptions = null)
        {
            // The id is carried in the query string as well, e.g. hierarchyEntityId 42 gives
            // "...DeleteHierarchyEntity?hierarchyEntityId=42"; no range check is made, so 0 or -5
            // are sent as "=0" or "=-5".
            string url = _config.BaseUrl + _basePath +  "DeleteHierarchyEntity?"
			+ "hierarchyEntityId=" + hierarchyEntityId;

            // As in the other methods, Merge runs outside the try, so Finally only runs once Merge
            // has returned.
            var options = Merge(requestOptions);
            try
            {
                // The same id is also sent in a JSON-style body; the member name is written out
                // explicitly, so it stays hierarchyEntityId even if the parameter is renamed.
                var body = new { hierarchyEntityId = hierarchyEntityId };
                // The reply is not parsed and nothing is returned, so the task completes once the
                // send completes; any exception from SendRequestObject propagates to the caller
                // after Finally has run.
                var response = await SendRequestObject(HttpMethod.Post, url,  body, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultListEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ListEntity> CreateDefaultListEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for ListEntity, no parameters.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultListEntity";

            var options = Merge(requestOptions);
            try
            {
                // Null body; the ListEntity is built only from the reply.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.ListEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveListEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ListEntity> SaveListEntityAsync(
			ZenreTix.WebApi.Data.ListEntity listEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for ListEntity.
            string url = _config.BaseUrl + _basePath +  "SaveListEntity";

            var options = Merge(requestOptions);
            try
            {
                // listEntity is posted as the body; the parsed reply is returned.
                var response = await SendRequestObject(HttpMethod.Post, url, listEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.ListEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// DeleteListEntity
		/// </summary>
		public async System.Threading.Tasks.Task DeleteListEntityAsync(
			int listEntityId,
            RequestOptions requestOptions = null)
        {
            // Same pattern as DeleteHierarchyEntityAsync: listEntityId 7 gives
            // "...DeleteListEntity?listEntityId=7".
            string url = _config.BaseUrl + _basePath +  "DeleteListEntity?"
			+ "listEntityId=" + listEntityId;

            var options = Merge(requestOptions);
            try
            {
                // Body repeats the id under the name listEntityId, matching the query parameter.
                var body = new { listEntityId = listEntityId };
                // The reply is not read; the caller only learns of failure through an exception.
                var response = await SendRequestObject(HttpMethod.Post, url,  body, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultListItemEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ListItemEntity> CreateDefaultListItemEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for ListItemEntity. No save or delete counterpart is defined in this
            // class.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultListItemEntity";

            var options = Merge(requestOptions);
            try
            {
                // Null body, same shape as the other CreateDefault calls.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.ListItemEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultProjectTypeEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProjectTypeEntity> CreateDefaultProjectTypeEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for ProjectTypeEntity, no parameters.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultProjectTypeEntity";

            var options = Merge(requestOptions);
            try
            {
                // No input is sent; the result comes from the reply only.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.ProjectTypeEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveProjectTypeEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProjectTypeEntity> SaveProjectTypeEntityAsync(
			ZenreTix.WebApi.Data.ProjectTypeEntity projectTypeEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for ProjectTypeEntity.
            string url = _config.BaseUrl + _basePath +  "SaveProjectTypeEntity";

            var options = Merge(requestOptions);
            try
            {
                // projectTypeEntity is the body; callers should keep the returned object.
                var response = await SendRequestObject(HttpMethod.Post, url, projectTypeEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.ProjectTypeEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultRelationDefinitionEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.RelationDefinitionEntity> CreateDefaultRelationDefinitionEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for RelationDefinitionEntity.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultRelationDefinitionEntity";

            var options = Merge(requestOptions);
            try
            {
                // Null body; the entity is parsed from the reply.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.RelationDefinitionEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveRelationDefinitionEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.RelationDefinitionEntity> SaveRelationDefinitionEntityAsync(
			ZenreTix.WebApi.Data.RelationDefinitionEntity relationDefinitionEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for RelationDefinitionEntity.
            string url = _config.BaseUrl + _basePath +  "SaveRelationDefinitionEntity";

            var options = Merge(requestOptions);
            try
            {
                // relationDefinitionEntity is sent unchanged as the body.
                var response = await SendRequestObject(HttpMethod.Post, url, relationDefinitionEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.RelationDefinitionEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultResourceEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ResourceEntity> CreateDefaultResourceEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for ResourceEntity, no parameters.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultResourceEntity";

            var options = Merge(requestOptions);
            try
            {
                // No input is sent for this default request.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.ResourceEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveResourceEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ResourceEntity> SaveResourceEntityAsync(
			ZenreTix.WebApi.Data.ResourceEntity resourceEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for ResourceEntity.
            string url = _config.BaseUrl + _basePath +  "SaveResourceEntity";

            var options = Merge(requestOptions);
            try
            {
                // resourceEntity is the body; the reply is parsed into a ResourceEntity and
                // returned.
                var response = await SendRequestObject(HttpMethod.Post, url, resourceEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.ResourceEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// DeleteResourceEntity
		/// </summary>
		public async System.Threading.Tasks.Task DeleteResourceEntityAsync(
			int resourceEntityId,
            RequestOptions requestOptions = null)
        {
            // Id in the query string, e.g. resourceEntityId 12 gives
            // "...DeleteResourceEntity?resourceEntityId=12".
            string url = _config.BaseUrl + _basePath +  "DeleteResourceEntity?"
			+ "resourceEntityId=" + resourceEntityId;

            var options = Merge(requestOptions);
            try
            {
                // The id is repeated in the body under the same name as in the query string.
                var body = new { resourceEntityId = resourceEntityId };
                // Nothing is parsed or returned from this reply.
                var response = await SendRequestObject(HttpMethod.Post, url,  body, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultSaleStageEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SaleStageEntity> CreateDefaultSaleStageEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for SaleStageEntity, no parameters.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultSaleStageEntity";

            var options = Merge(requestOptions);
            try
            {
                // Null body for the default request.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.SaleStageEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveSaleStageEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SaleStageEntity> SaveSaleStageEntityAsync(
			ZenreTix.WebApi.Data.SaleStageEntity saleStageEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for SaleStageEntity.
            string url = _config.BaseUrl + _basePath +  "SaveSaleStageEntity";

            var options = Merge(requestOptions);
            try
            {
                // saleStageEntity is posted as the body; the parsed reply is returned.
                var response = await SendRequestObject(HttpMethod.Post, url, saleStageEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.SaleStageEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultSaleTypeEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SaleTypeEntity> CreateDefaultSaleTypeEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for SaleTypeEntity.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultSaleTypeEntity";

            var options = Merge(requestOptions);
            try
            {
                // No input is sent; the result comes from the reply.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.SaleTypeEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveSaleTypeEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SaleTypeEntity> SaveSaleTypeEntityAsync(
			ZenreTix.WebApi.Data.SaleTypeEntity saleTypeEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for SaleTypeEntity.
            string url = _config.BaseUrl + _basePath +  "SaveSaleTypeEntity";

            var options = Merge(requestOptions);
            try
            {
                // saleTypeEntity is the body; a null argument is passed on as a null body.
                var response = await SendRequestObject(HttpMethod.Post, url, saleTypeEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.SaleTypeEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultTicketCategoryEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.TicketCategoryEntity> CreateDefaultTicketCategoryEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for TicketCategoryEntity, no parameters.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultTicketCategoryEntity";

            var options = Merge(requestOptions);
            try
            {
                // Null body for the default request.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.TicketCategoryEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveTicketCategoryEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.TicketCategoryEntity> SaveTicketCategoryEntityAsync(
			ZenreTix.WebApi.Data.TicketCategoryEntity ticketCategoryEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for TicketCategoryEntity.
            string url = _config.BaseUrl + _basePath +  "SaveTicketCategoryEntity";

            var options = Merge(requestOptions);
            try
            {
                // ticketCategoryEntity is sent as the body and the reply parsed into the same
                // type.
                var response = await SendRequestObject(HttpMethod.Post, url, ticketCategoryEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.TicketCategoryEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// DeleteTicketCategoryEntity
		/// </summary>
		public async System.Threading.Tasks.Task DeleteTicketCategoryEntityAsync(
			int ticketCategoryEntityId,
            RequestOptions requestOptions = null)
        {
            // Id in the query string, e.g. ticketCategoryEntityId 3 gives
            // "...DeleteTicketCategoryEntity?ticketCategoryEntityId=3".
            string url = _config.BaseUrl + _basePath +  "DeleteTicketCategoryEntity?"
			+ "ticketCategoryEntityId=" + ticketCategoryEntityId;

            var options = Merge(requestOptions);
            try
            {
                // The body repeats the id under the name ticketCategoryEntityId.
                var body = new { ticketCategoryEntityId = ticketCategoryEntityId };
                // Reply not parsed; completion of the task only means the send returned without
                // throwing.
                var response = await SendRequestObject(HttpMethod.Post, url,  body, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultTicketPriorityEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.TicketPriorityEntity> CreateDefaultTicketPriorityEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for TicketPriorityEntity.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultTicketPriorityEntity";

            var options = Merge(requestOptions);
            try
            {
                // No input is sent for this default request.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.TicketPriorityEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveTicketPriorityEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.TicketPriorityEntity> SaveTicketPriorityEntityAsync(
			ZenreTix.WebApi.Data.TicketPriorityEntity ticketPriorityEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for TicketPriorityEntity.
            string url = _config.BaseUrl + _basePath +  "SaveTicketPriorityEntity";

            var options = Merge(requestOptions);
            try
            {
                // ticketPriorityEntity is the body; the returned object comes from the reply.
                var response = await SendRequestObject(HttpMethod.Post, url, ticketPriorityEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.TicketPriorityEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// DeleteTicketPriorityEntity
		/// </summary>
		public async System.Threading.Tasks.Task DeleteTicketPriorityEntityAsync(
			int ticketPriorityEntityId,
            RequestOptions requestOptions = null)
        {
            // Id in the query string, e.g. 9 gives
            // "...DeleteTicketPriorityEntity?ticketPriorityEntityId=9".
            string url = _config.BaseUrl + _basePath +  "DeleteTicketPriorityEntity?"
			+ "ticketPriorityEntityId=" + ticketPriorityEntityId;

            var options = Merge(requestOptions);
            try
            {
                // Same id duplicated in the body, keyed ticketPriorityEntityId.
                var body = new { ticketPriorityEntityId = ticketPriorityEntityId };
                // The reply content is ignored; only exceptions report failure.
                var response = await SendRequestObject(HttpMethod.Post, url,  body, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultTicketStatusEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.TicketStatusEntity> CreateDefaultTicketStatusEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for TicketStatusEntity, no parameters.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultTicketStatusEntity";

            var options = Merge(requestOptions);
            try
            {
                // Null body for the default request.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.TicketStatusEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveTicketStatusEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.TicketStatusEntity> SaveTicketStatusEntityAsync(
			ZenreTix.WebApi.Data.TicketStatusEntity ticketStatusEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for TicketStatusEntity.
            string url = _config.BaseUrl + _basePath +  "SaveTicketStatusEntity";

            var options = Merge(requestOptions);
            try
            {
                // ticketStatusEntity is posted as the body; the parsed reply is returned.
                var response = await SendRequestObject(HttpMethod.Post, url, ticketStatusEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.TicketStatusEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// DeleteTicketStatusEntity
		/// </summary>
		public async System.Threading.Tasks.Task DeleteTicketStatusEntityAsync(
			int ticketStatusEntityId,
            RequestOptions requestOptions = null)
        {
            // Id in the query string, e.g. 1 gives
            // "...DeleteTicketStatusEntity?ticketStatusEntityId=1".
            string url = _config.BaseUrl + _basePath +  "DeleteTicketStatusEntity?"
			+ "ticketStatusEntityId=" + ticketStatusEntityId;

            var options = Merge(requestOptions);
            try
            {
                // The body carries the id again, keyed ticketStatusEntityId.
                var body = new { ticketStatusEntityId = ticketStatusEntityId };
                // No parse step; the method ends after the send and Finally.
                var response = await SendRequestObject(HttpMethod.Post, url,  body, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// CreateDefaultWebPanelEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.WebPanelEntity> CreateDefaultWebPanelEntityAsync(
            RequestOptions requestOptions = null)
        {
            // Default request for WebPanelEntity, no parameters.
            string url = _config.BaseUrl + _basePath +  "CreateDefaultWebPanelEntity";

            var options = Merge(requestOptions);
            try
            {
                // No input is sent for this default request.
                var response = await SendRequestObject(HttpMethod.Post, url,  null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.WebPanelEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// SaveWebPanelEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.WebPanelEntity> SaveWebPanelEntityAsync(
			ZenreTix.WebApi.Data.WebPanelEntity webPanelEntity,
            RequestOptions requestOptions = null)
        {
            // Save path for WebPanelEntity.
            string url = _config.BaseUrl + _basePath +  "SaveWebPanelEntity";

            var options = Merge(requestOptions);
            try
            {
                // webPanelEntity is the body; the parsed reply, not this argument, is returned.
                var response = await SendRequestObject(HttpMethod.Post, url, webPanelEntity, options, _json).ConfigureAwait(false);

                return await ParseResponse<ZenreTix.WebApi.Data.WebPanelEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// GetAmountClassEntity
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.AmountClassEntity> GetAmountClassEntityAsync(
			int amountClassEntityId,
            RequestOptions requestOptions = null)
        {
            // Unlike Delete, single Get sends its id only in the query string, e.g.
            // amountClassEntityId 5 gives "...GetAmountClassEntity?amountClassEntityId=5".
            string url = _config.BaseUrl + _basePath +  "GetAmountClassEntity?"
			+ "amountClassEntityId=" + amountClassEntityId;

            var options = Merge(requestOptions);
            try
            {
                // The cast gives var a type; "var body = null" would not compile. The request is
                // still a POST, just with a null body.
                var body = (object)null;
                var response = await SendRequestObject(HttpMethod.Post, url,  body, options, _json).ConfigureAwait(false);

                // The reply is parsed into an AmountClassEntity; a reply that does not fit that
                // type fails here, inside the try.
                return await ParseResponse<ZenreTix.WebApi.Data.AmountClassEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// GetBusiness
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Business> GetBusinessAsync(
			int businessId,
            RequestOptions requestOptions = null)
        {
            // businessId goes in the query string only, e.g. 8 gives
            // "...GetBusiness?businessId=8".
            string url = _config.BaseUrl + _basePath +  "GetBusiness?"
			+ "businessId=" + businessId;

            var options = Merge(requestOptions);
            try
            {
                // Null body, typed as object so that var compiles.
                var body = (object)null;
                var response = await SendRequestObject(HttpMethod.Post, url,  body, options, _json).ConfigureAwait(false);

                // Parsed as a single Business.
                return await ParseResponse<ZenreTix.WebApi.Data.Business>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// GetBusinessList from list of ID
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Business[]> GetBusinessListAsync(
			int[] businessIds,
            RequestOptions requestOptions = null)
        {
            // No query string: the ids travel in the body instead.
            string url = _config.BaseUrl + _basePath +  "GetBusinessList";

            var options = Merge(requestOptions);
            try
            {
                // The id array itself is the body; an empty array is sent as is, and a null array
                // becomes a null body.
                var body = businessIds;
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);

                // Parsed as a Business array; nothing here checks that its length or order matches
                // businessIds.
                return await ParseResponse<ZenreTix.WebApi.Data.Business[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// GetBusinesses
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Business[]> GetBusinessesAsync(
            RequestOptions requestOptions = null)
        {
            // No ids are taken; which businesses come back is decided by the request object and
            // the reply.
            string url = _config.BaseUrl + _basePath +  "GetBusinesses";

            var options = Merge(requestOptions);
            try
            {
                // A freshly constructed List_GetBusinessesRequest with no properties set here, so
                // whatever its constructor leaves in place is what gets sent.
                var body = new ZenreTix.WebApi.Data.List_GetBusinessesRequest();
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);

                // The reply is parsed as a Business array.
                return await ParseResponse<ZenreTix.WebApi.Data.Business[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// GetCategory
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Category> GetCategoryAsync(
			int categoryId,
            RequestOptions requestOptions = null)
        {
            // categoryId goes in the query string only, e.g. 4 gives
            // "...GetCategory?categoryId=4".
            string url = _config.BaseUrl + _basePath +  "GetCategory?"
			+ "categoryId=" + categoryId;

            var options = Merge(requestOptions);
            try
            {
                // Typed null body, as in GetBusinessAsync.
                var body = (object)null;
                var response = await SendRequestObject(HttpMethod.Post, url,  body, options, _json).ConfigureAwait(false);

                // Parsed as a single Category.
                return await ParseResponse<ZenreTix.WebApi.Data.Category>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

		/// <summary>
		/// GetCategoryList from list of ID
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Category[]> GetCategoryListAsync(
			int[] categoryIds,
            RequestOptions requestOptions = null)
        {
            // Ids are sent in the body, so the URL has no query string.
            string url = _config.BaseUrl + _basePath +  "GetCategoryList";

            var options = Merge(requestOptions);
            try
            {
                // categoryIds is posted as is; an empty or null array is not rejected before
                // sending.
                var body = categoryIds;
                var response = await SendRequestObject(HttpMethod.Post, url, body, options, _json).ConfigureAwait(false);

                // Parsed as a Category array; nothing here pairs its entries with the requested
                // ids.
                return await ParseResponse<ZenreTix.WebApi.Data.Category[]>(response).ConfigureAwait(false);
            }
            finally
            {
                // Runs with the caller's original options after the send and parse, on success or
                // failure.
                Finally(requestOptions);
            }
        }

    }
}
