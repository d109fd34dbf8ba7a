/*
 * Wraps a set of remote list endpoints as async client methods on the partial ListAgent, with one
 * method per endpoint. Each method builds its URL by joining _config.BaseUrl, _basePath and the
 * endpoint name with plain string concatenation. It passes requestOptions through Merge and sends
 * a POST through SendRequestObject with the _json serializer. Methods that return data hand the
 * response to ParseResponse typed to their Task result, and the delete and save methods ignore the
 * response. Request bodies come in five shapes: null with the id in the query, null with no query,
 * the caller's int array, an empty request object, or a request object carrying fields.
 */
using ZenreTix.WebApi.Config;
using ZenreTix.WebApi.Data;
using System;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
	public partial class ListAgent : AgentBase, IListAgent
	{
		/// <summary>
		/// Fetches the full priority list. The body is an empty List_GetPrioritiesRequest rather
		/// than null, so the serializer receives an object with no members set. The reply is parsed
		/// as a Priority array.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Priority[]> GetPrioritiesAsync(RequestOptions requestOptions = null)
		{
			// Nothing is inserted between the parts, so any separator has to come from BaseUrl or
			// _basePath. With a base URL of A and a base path of B, the target is exactly A + B +
			// "GetPriorities".
			string uri = _config.BaseUrl + _basePath + "GetPriorities";
			// Merge runs before the try block, so Finally is reached only after Merge has
			// returned. From then on, Finally runs exactly once, however the send or parse ends.
			WebApiOptions options = Merge(requestOptions);
			// The initializer sets no members, and the object only gives the POST a typed body.
			var requestBody = new List_GetPrioritiesRequest()
			{
			};
			try
			{
				// ConfigureAwait(false) lets the code after the await run without the captured
				// synchronization context. ParseResponse and Finally may therefore continue on a
				// thread-pool thread.
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<Priority[]>(response).ConfigureAwait(false);
			}
			finally
			{
				// Finally receives the caller's original requestOptions, not the merged options
				// built above. It runs after a successful parse or a thrown exception, and an
				// exception still reaches the caller because there is no catch.
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Looks up one product category by id. The id is interpolated into the query string, so an
		/// id of 42 targets ...GetProductCategory?productCategoryId=42, and the POST body is null.
		/// No range check is made, so zero or negative ids are sent as given.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProductCategory> GetProductCategoryAsync(System.Int32 productCategoryId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetProductCategory?productCategoryId={productCategoryId}";
			WebApiOptions options = Merge(requestOptions);
			// The variable is declared as object because a null literal cannot be assigned to var.
			// This lets the same SendRequestObject call shape carry no body.
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				// Parses a single ProductCategory rather than an array, matching the Task result
				// type.
				return await ParseResponse<ProductCategory>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Same request shape as GetPrioritiesAsync: an empty List_GetProductCategoriesRequest
		/// body, with the reply parsed as a ProductCategory array.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProductCategory[]> GetProductCategoriesAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetProductCategories";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_GetProductCategoriesRequest()
			{
			};
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProductCategory[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single ProductFamily lookup with the id in the query string and a null body. An id of 5
		/// targets GetProductFamily?productFamilyId=5.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProductFamily> GetProductFamilyAsync(System.Int32 productFamilyId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetProductFamily?productFamilyId={productFamilyId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProductFamily>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Lists all product families by posting an empty List_GetProductFamiliesRequest and
		/// parsing a ProductFamily array.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProductFamily[]> GetProductFamiliesAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetProductFamilies";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_GetProductFamiliesRequest()
			{
			};
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProductFamily[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single ProductType lookup. The id travels only in the query string, and the body stays
		/// null.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProductType> GetProductTypeAsync(System.Int32 productTypeId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetProductType?productTypeId={productTypeId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProductType>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Lists all product types with an empty List_GetProductTypesRequest body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProductType[]> GetProductTypesAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetProductTypes";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_GetProductTypesRequest()
			{
			};
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProductType[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single ProjectStatus lookup by id in the query string with a null body. Only this
		/// id-based getter and GetProjectStatusListAsync target one or a chosen set of statuses.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProjectStatus> GetProjectStatusAsync(System.Int32 projectStatusId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetProjectStatus?projectStatusId={projectStatusId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProjectStatus>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Deletes one project status. Unlike the lookups, the id travels in the body as
		/// ProjectStatusId of a List_DeleteProjectStatusRequest, and the URL has no query string.
		/// </summary>
		public async System.Threading.Tasks.Task DeleteProjectStatusAsync(System.Int32 projectStatusId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "DeleteProjectStatus";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_DeleteProjectStatusRequest()
			{
				ProjectStatusId = projectStatusId
			};
			try
			{
				// The response is awaited but never parsed, so the returned Task carries no value
				// and completes once SendRequestObject completes. Any exception it throws passes
				// to the caller after Finally has run.
				await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches the statuses for a chosen set of ids by posting the int array itself as the
		/// body, with no wrapper object. For ids {3, 7}, the two-element array holding 3 and 7 is
		/// the object handed to SendRequestObject.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProjectStatus[]> GetProjectStatusListAsync(System.Int32[] projectStatusIds, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetProjectStatusList";
			WebApiOptions options = Merge(requestOptions);
			// The array is passed as is. A null array becomes a null body, the same value the
			// single-id methods send. An empty or duplicated array is forwarded unchanged.
			var requestBody = projectStatusIds;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProjectStatus[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Lists all project statuses with an empty List_GetProjectStatusesRequest body. Its result
		/// type matches GetProjectStatusListAsync, which filters by id instead.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProjectStatus[]> GetProjectStatusesAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetProjectStatuses";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_GetProjectStatusesRequest()
			{
			};
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProjectStatus[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single ProjectType lookup with the id in the query string and a null body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProjectType> GetProjectTypeAsync(System.Int32 projectTypeId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetProjectType?projectTypeId={projectTypeId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProjectType>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Looks up a ProjectTypeEntity, a result type separate from ProjectType, by the id in the
		/// query string.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProjectTypeEntity> GetProjectTypeEntityAsync(System.Int32 projectTypeEntityId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetProjectTypeEntity?projectTypeEntityId={projectTypeEntityId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProjectTypeEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches project types for the given ids by posting the int array directly as the body.
		/// The reply is parsed as a ProjectType array.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProjectType[]> GetProjectTypeListAsync(System.Int32[] projectTypeIds, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetProjectTypeList";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = projectTypeIds;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProjectType[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Lists all project types with an empty List_GetProjectTypesRequest body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ProjectType[]> GetProjectTypesAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetProjectTypes";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_GetProjectTypesRequest()
			{
			};
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ProjectType[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Saves the given quick replies in one call by wrapping the whole array in
		/// List_SaveQuickRepliesRequest.QuickReplies. The array is not checked, copied or filtered
		/// here, and the call returns no data.
		/// </summary>
		public async System.Threading.Tasks.Task SaveQuickRepliesAsync(ZenreTix.WebApi.Data.QuickReply[] quickReplies, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "SaveQuickReplies";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_SaveQuickRepliesRequest()
			{
				QuickReplies = quickReplies
			};
			try
			{
				// The response is discarded, as in DeleteProjectStatusAsync, so the caller learns
				// of failure only through an exception from SendRequestObject.
				await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches all quick replies with an empty List_GetQuickRepliesRequest body. It is the read
		/// counterpart of SaveQuickRepliesAsync.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.QuickReply[]> GetQuickRepliesAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetQuickReplies";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_GetQuickRepliesRequest()
			{
			};
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<QuickReply[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single Rating lookup. The id goes into the query string as ratingId, and the body is
		/// null.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Rating> GetRatingAsync(System.Int32 ratingId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetRating?ratingId={ratingId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<Rating>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches ratings for the given ids, posting the int array directly as the body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Rating[]> GetRatingListAsync(System.Int32[] ratingIds, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetRatingList";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = ratingIds;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<Rating[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Lists all ratings with an empty List_GetRatingsRequest body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Rating[]> GetRatingsAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetRatings";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_GetRatingsRequest()
			{
			};
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<Rating[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Lists sale stages as SaleStageEntity objects, the same type GetSaleStageEntityAsync
		/// returns for one. The includeDeleted flag travels in the request body, not the query
		/// string, and false is sent explicitly rather than omitted.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SaleStageEntity[]> GetAllSaleStagesAsync(System.Boolean includeDeleted, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetAllSaleStages";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_GetAllSaleStagesRequest()
			{
				IncludeDeleted = includeDeleted
			};
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<SaleStageEntity[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single Reason lookup with the id in the query string and a null body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Reason> GetReasonAsync(System.Int32 reasonId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetReason?reasonId={reasonId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<Reason>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches reasons for the given ids by posting the int array itself as the body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Reason[]> GetReasonListAsync(System.Int32[] reasonIds, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetReasonList";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = reasonIds;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<Reason[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Lists all reasons with an empty List_GetReasonsRequest body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Reason[]> GetReasonsAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetReasons";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_GetReasonsRequest()
			{
			};
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<Reason[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single ReasonSold lookup. The id goes into the query string as reasonSoldId, so an id of
		/// 12 targets GetReasonSold?reasonSoldId=12.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReasonSold> GetReasonSoldAsync(System.Int32 reasonSoldId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetReasonSold?reasonSoldId={reasonSoldId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ReasonSold>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches every ReasonSold with a null body and no query string. Other list-all methods
		/// here, such as GetReasonsAsync, post an empty request object instead.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReasonSold[]> GetAllReasonSoldAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetAllReasonSold";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ReasonSold[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches ReasonSold records for the given ids, with the int array posted as the body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReasonSold[]> GetReasonSoldListAsync(System.Int32[] reasonSoldIds, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetReasonSoldList";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = reasonSoldIds;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ReasonSold[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single ReasonStalled lookup by id in the query string with a null body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReasonStalled> GetReasonStalledAsync(System.Int32 reasonStalledId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetReasonStalled?reasonStalledId={reasonStalledId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ReasonStalled>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Lists every ReasonStalled with a null body and no query string, the same shape as
		/// GetAllReasonSoldAsync.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReasonStalled[]> GetAllReasonStalledAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetAllReasonStalled";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ReasonStalled[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches ReasonStalled records for the given ids by posting the int array directly.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ReasonStalled[]> GetReasonStalledListAsync(System.Int32[] reasonStalledIds, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetReasonStalledList";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = reasonStalledIds;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ReasonStalled[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single RelationDefinitionEntity lookup. The id goes into the query string as
		/// relationDefinitionEntityId, and the body is null.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.RelationDefinitionEntity> GetRelationDefinitionEntityAsync(System.Int32 relationDefinitionEntityId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetRelationDefinitionEntity?relationDefinitionEntityId={relationDefinitionEntityId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<RelationDefinitionEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single ResourceEntity lookup by id in the query string.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ResourceEntity> GetResourceEntityAsync(System.Int32 resourceEntityId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetResourceEntity?resourceEntityId={resourceEntityId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<ResourceEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single SaleStageEntity lookup by id. It is the one-record counterpart of
		/// GetAllSaleStagesAsync, with the id in the query string and no includeDeleted flag.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SaleStageEntity> GetSaleStageEntityAsync(System.Int32 saleStageEntityId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetSaleStageEntity?saleStageEntityId={saleStageEntityId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<SaleStageEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single SaleType lookup with the id in the query string and a null body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SaleType> GetSaleTypeAsync(System.Int32 saleTypeId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetSaleType?saleTypeId={saleTypeId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<SaleType>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single SaleTypeEntity lookup. It has a separate endpoint and result type from
		/// GetSaleTypeAsync, though both take an int id in the query string.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SaleTypeEntity> GetSaleTypeEntityAsync(System.Int32 saleTypeEntityId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetSaleTypeEntity?saleTypeEntityId={saleTypeEntityId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<SaleTypeEntity>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches sale types for the given ids by posting the int array directly as the body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SaleType[]> GetSaleTypeListAsync(System.Int32[] saleTypeIds, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetSaleTypeList";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = saleTypeIds;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<SaleType[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches every SaleType with an empty List_GetAllSaleTypeRequest body.
		/// GetAllReasonSoldAsync and GetAllSelectionCategoryAsync send null for the same kind of
		/// call, so the body shape differs between endpoints.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SaleType[]> GetAllSaleTypeAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetAllSaleType";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_GetAllSaleTypeRequest()
			{
			};
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<SaleType[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Lists SaleTypeEntity records, passing includeDeleted in the request body as
		/// GetAllSaleStagesAsync does.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SaleTypeEntity[]> GetAllSaleTypeEntitiesAsync(System.Boolean includeDeleted, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetAllSaleTypeEntities";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = new List_GetAllSaleTypeEntitiesRequest()
			{
				IncludeDeleted = includeDeleted
			};
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<SaleTypeEntity[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single SelectionCategory lookup with the id in the query string and a null body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionCategory> GetSelectionCategoryAsync(System.Int32 selectionCategoryId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetSelectionCategory?selectionCategoryId={selectionCategoryId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<SelectionCategory>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Lists every SelectionCategory with a null body and no query string.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionCategory[]> GetAllSelectionCategoryAsync(RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetAllSelectionCategory";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<SelectionCategory[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches selection categories for the given ids by posting the int array directly as the
		/// body.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectionCategory[]> GetSelectionCategoryListAsync(System.Int32[] selectionCategoryIds, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetSelectionCategoryList";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = selectionCategoryIds;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<SelectionCategory[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Single Source lookup. The id goes into the query string as sourceId, so an id of 8
		/// targets GetSource?sourceId=8, and the body is null.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Source> GetSourceAsync(System.Int32 sourceId, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + $"GetSource?sourceId={sourceId}";
			WebApiOptions options = Merge(requestOptions);
			object requestBody = null;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<Source>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
		
		/// <summary>
		/// Fetches sources for the given ids by posting the int array itself. A null array is sent
		/// as a null body, and the reply is parsed as a Source array.
		/// </summary>
		public async System.Threading.Tasks.Task<ZenreTix.WebApi.Data.Source[]> GetSourceListAsync(System.Int32[] sourceIds, RequestOptions requestOptions = null)
		{
			string uri = _config.BaseUrl + _basePath + "GetSourceList";
			WebApiOptions options = Merge(requestOptions);
			var requestBody = sourceIds;
			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, requestBody, options, _json).ConfigureAwait(false);
				return await ParseResponse<Source[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
	}
}
