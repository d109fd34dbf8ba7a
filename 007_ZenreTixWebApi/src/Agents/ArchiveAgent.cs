/*
 * Thin client for the remote archive service. Each public method builds the endpoint URL from
 * _config.BaseUrl, _basePath and a fixed action name, and gets effective options from Merge. It
 * packs its arguments into a matching request object and POSTs it through SendRequestObject.
 * Methods with a return value hand the response to ParseResponse for the typed result. Every
 * method calls Finally with the caller's original options in a finally block, so that cleanup runs
 * whether the call succeeds, throws or is cancelled.
 */
using System.Net.Http;
using System.Threading.Tasks;

using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
	/// <summary>
	/// Each public method maps to exactly one remote action named after it, minus the Async suffix.
	/// To add an action, follow the same order: URL, Merge, request object, then try/send/parse
	/// with Finally.
	/// </summary>
	public class ArchiveAgent : AgentBase, IArchiveAgent
	{
		/// <summary>
		/// Relative route shared by every method; it is read at call time and carries no leading
		/// slash. _config.BaseUrl must therefore end in a slash, or the two segments run together
		/// into one path piece.
		/// </summary>
		string _basePath = "v1/Agents/Archive/";

		/// <summary>
		/// Passes the HttpClient to the base together with an empty first argument, so any
		/// configuration comes from AgentBase rather than from this class.
		/// </summary>
		public ArchiveAgent(HttpClient httpClient) : base("", httpClient)
		{
		}

		/// <summary>
		/// httpClient defaults to null. What happens without a client is left to AgentBase.
		/// </summary>
		public ArchiveAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
		{
		}

		/// <summary>
		/// Asks the server for a default ArchiveListResult. Unlike every other call here, it sends
		/// no request object at all.
		/// </summary>
		public async Task<ArchiveListResult> CreateDefaultArchiveListResultAsync(RequestOptions requestOptions = null)
		{
			// Plain string concatenation: a base ending in ".../api/" yields
			// ".../api/v1/Agents/Archive/CreateDefaultArchiveListResult". No encoding or slash
			// normalising is done.
			var requestUrl = _config.BaseUrl + _basePath + "CreateDefaultArchiveListResult";
			// The merged options are used only for sending. Finally below still receives the
			// caller's requestOptions, which may be null.
			var effectiveOptions = Merge(requestOptions);

			try
			{
				// The body argument is null here, while GetActivityFilterAsync and
				// GetProviderNamesAsync pass an empty request object. Keep that difference if the
				// server tells the two apart.
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, null, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListResult>(response).ConfigureAwait(false);
			}
			finally
			{
				// Runs after the response has been parsed, or after either step throws. Exceptions
				// from SendRequestObject or ParseResponse still reach the caller once this
				// returns.
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Reads the current activity filter. It takes no parameters, so the server decides whose
		/// filter is returned.
		/// </summary>
		public async Task<ActivityFilter> GetActivityFilterAsync(RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetActivityFilter";
			var effectiveOptions = Merge(requestOptions);

			// An empty request object is sent rather than null, so a body of that type is always
			// posted.
			var requestData = new Archive_GetActivityFilterRequest();

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ActivityFilter>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Stores the given ActivityFilter on the server, the counterpart of
		/// GetActivityFilterAsync. It returns nothing to the caller.
		/// </summary>
		public async Task SetActivityFilterAsync(ActivityFilter activityFilter, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "SetActivityFilter";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_SetActivityFilterRequest
			{
				ActivityFilter = activityFilter
			};

			try
			{
				// The response is awaited but neither kept nor parsed. Any failure the caller sees
				// comes only from SendRequestObject itself throwing.
				await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Sends a list of group ids and returns the associate ids the server reports for them. A
		/// null or empty array is forwarded unchanged, with no check here.
		/// </summary>
		public async Task<int[]> GetGroupAssociateIdsAsync(int[] groupIds, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetGroupAssociateIds";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetGroupAssociateIdsRequest
			{
				GroupIds = groupIds
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<int[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}


		/// <summary>
		/// Loads the stored configuration for one GUI and provider pair. Both strings go out
		/// verbatim, and null is allowed by this code.
		/// </summary>
		public async Task<ArchiveConfiguration> GetArchiveConfigurationAsync(string guiName, string providerName, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveConfiguration";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveConfigurationRequest
			{
				GuiName = guiName,
				ProviderName = providerName
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveConfiguration>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Same as GetArchiveConfigurationAsync but with an extra context string. It goes to its
		/// own action, not to the same action with an optional field.
		/// </summary>
		public async Task<ArchiveConfiguration> GetArchiveConfigurationWithContextAsync(string guiName, string providerName, string context, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveConfigurationWithContext";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveConfigurationWithContextRequest
			{
				GuiName = guiName,
				ProviderName = providerName,
				Context = context
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveConfiguration>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Saves column widths keyed only by guiName, unlike the chosen-entities and chosen-columns
		/// setters, which also send providerName. The widths are strings and are passed through
		/// untouched.
		/// </summary>
		public async Task SetColumnWidthsAsync(string guiName, string[] columnWidths, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "SetColumnWidths";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_SetColumnWidthsRequest
			{
				GuiName = guiName,
				ColumnWidths = columnWidths
			};

			try
			{
				await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Saves which entities are selected for a GUI and provider pair. The array is sent as
		/// given, with order and duplicates preserved by this code.
		/// </summary>
		public async Task SetChosenEntitiesAsync(string guiName, string providerName, string[] entities, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "SetChosenEntities";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_SetChosenEntitiesRequest
			{
				GuiName = guiName,
				ProviderName = providerName,
				Entities = entities
			};

			try
			{
				await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Saves the selected columns for a GUI and provider pair; the array is forwarded as is.
		/// </summary>
		public async Task SetChosenColumnsAsync(string guiName, string providerName, string[] chosenColumns, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "SetChosenColumns";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_SetChosenColumnsRequest
			{
				GuiName = guiName,
				ProviderName = providerName,
				ChosenColumns = chosenColumns
			};

			try
			{
				await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// V2 read of the configuration. It adds context and ownerKeys to the GUI and provider
		/// names. ownerKeys is one string, not an array, and is not split or checked here.
		/// </summary>
		public async Task<ArchiveConfiguration> GetArchiveConfigurationV2Async(string guiName, string providerName, string context, string ownerKeys, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveConfigurationV2";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveConfigurationV2Request
			{
				GuiName = guiName,
				ProviderName = providerName,
				Context = context,
				OwnerKeys = ownerKeys
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveConfiguration>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// V2 form of SetColumnWidthsAsync. It keys the widths by guiName, providerName, context
		/// and ownerKeys instead of guiName alone.
		/// </summary>
		public async Task SetColumnWidthsV2Async(string guiName, string providerName, string context, string ownerKeys, string[] columnWidths, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "SetColumnWidthsV2";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_SetColumnWidthsV2Request
			{
				GuiName = guiName,
				ProviderName = providerName,
				Context = context,
				OwnerKeys = ownerKeys,
				ColumnWidths = columnWidths
			};

			try
			{
				await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// V2 form of SetChosenEntitiesAsync, adding context and ownerKeys to the key sent with the
		/// entity list.
		/// </summary>
		public async Task SetChosenEntitiesV2Async(string guiName, string providerName, string context, string ownerKeys, string[] entities, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "SetChosenEntitiesV2";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_SetChosenEntitiesV2Request
			{
				GuiName = guiName,
				ProviderName = providerName,
				Context = context,
				OwnerKeys = ownerKeys,
				Entities = entities
			};

			try
			{
				await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// V2 form of SetChosenColumnsAsync, adding context and ownerKeys to the key sent with the
		/// column list.
		/// </summary>
		public async Task SetChosenColumnsV2Async(string guiName, string providerName, string context, string ownerKeys, string[] chosenColumns, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "SetChosenColumnsV2";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_SetChosenColumnsV2Request
			{
				GuiName = guiName,
				ProviderName = providerName,
				Context = context,
				OwnerKeys = ownerKeys,
				ChosenColumns = chosenColumns
			};

			try
			{
				await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}


		/// <summary>
		/// Fetches one page of archive rows for an explicit column list rather than a GUI's saved
		/// configuration. Sort order and restrictions travel as typed arrays.
		/// </summary>
		public async Task<ArchiveListItem[]> GetArchiveListByColumnsAsync(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveListByColumns";
			var effectiveOptions = Merge(requestOptions);

			// Page and PageSize are copied straight into the request. Zero, negative or very large
			// values are not checked here, and whatever paging rule applies is the server's.
			var requestData = new Archive_GetArchiveListByColumnsRequest
			{
				ProviderName = providerName,
				Columns = columns,
				SortOrder = sortOrder,
				Restriction = restriction,
				Entities = entities,
				Page = page,
				PageSize = pageSize
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListItem[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Same query as GetArchiveListByColumnsAsync plus a context string, sent to its own
		/// WithContext action.
		/// </summary>
		public async Task<ArchiveListItem[]> GetArchiveListByColumnsWithContextAsync(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveListByColumnsWithContext";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveListByColumnsWithContextRequest
			{
				ProviderName = providerName,
				Columns = columns,
				SortOrder = sortOrder,
				Restriction = restriction,
				Entities = entities,
				Page = page,
				PageSize = pageSize,
				Context = context
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListItem[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Fetches a page of rows whose columns come from guiName instead of a column array. All
		/// other filtering arguments match the ByColumns form.
		/// </summary>
		public async Task<ArchiveListItem[]> GetArchiveListAsync(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveList";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveListRequest
			{
				GuiName = guiName,
				ProviderName = providerName,
				SortOrder = sortOrder,
				Restriction = restriction,
				Entities = entities,
				Page = page,
				PageSize = pageSize
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListItem[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// GetArchiveListAsync with an added context string, posted to the WithContext action.
		/// </summary>
		public async Task<ArchiveListItem[]> GetArchiveListWithContextAsync(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveListWithContext";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveListWithContextRequest
			{
				GuiName = guiName,
				ProviderName = providerName,
				SortOrder = sortOrder,
				Restriction = restriction,
				Entities = entities,
				Page = page,
				PageSize = pageSize,
				Context = context
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListItem[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Like GetArchiveListByColumnsAsync, but it returns an ArchiveListResult instead of a bare
		/// item array and carries an extra options string that is passed through uninterpreted.
		/// </summary>
		public async Task<ArchiveListResult> GetArchiveListByColumnsWithHeaderAsync(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveListByColumnsWithHeader";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveListByColumnsWithHeaderRequest
			{
				ProviderName = providerName,
				Columns = columns,
				SortOrder = sortOrder,
				Restriction = restriction,
				Entities = entities,
				Page = page,
				PageSize = pageSize,
				Options = options
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListResult>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Lists the provider names the server knows. Those names are the values the providerName
		/// parameters of the other methods take.
		/// </summary>
		public async Task<string[]> GetProviderNamesAsync(RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetProviderNames";
			var effectiveOptions = Merge(requestOptions);

			// An empty request object, as in GetActivityFilterAsync, so a body is still posted.
			var requestData = new Archive_GetProviderNamesRequest();

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<string[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Header-returning variant that also carries context. Field order in the request object
		/// does not matter for the object's contents.
		/// </summary>
		public async Task<ArchiveListResult> GetArchiveListByColumnsWithHeaderWithContextAsync(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveListByColumnsWithHeaderWithContext";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveListByColumnsWithHeaderWithContextRequest
			{
				ProviderName = providerName,
				Columns = columns,
				SortOrder = sortOrder,
				Restriction = restriction,
				Entities = entities,
				Page = page,
				PageSize = pageSize,
				Options = options,
				Context = context
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListResult>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Asks which columns a provider offers in a given context. The column names returned are
		/// what the columns arguments of the ByColumns methods can hold.
		/// </summary>
		public async Task<ArchiveColumnInfo[]> GetAvailableColumnsAsync(string providerName, string context, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetAvailableColumns";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetAvailableColumnsRequest
			{
				ProviderName = providerName,
				Context = context
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveColumnInfo[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Asks which entities a provider offers in a given context. The result type is
		/// MDOListItem[], not a string array like the entities arguments elsewhere.
		/// </summary>
		public async Task<MDOListItem[]> GetAvailableEntitiesAsync(string providerName, string context, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetAvailableEntities";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetAvailableEntitiesRequest
			{
				ProviderName = providerName,
				Context = context
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<MDOListItem[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}



		/// <summary>
		/// The "2" family takes columns, sort order, restrictions and entities as single strings
		/// instead of arrays and typed objects. This client sends them verbatim with no parsing, so
		/// their format is set only by the server.
		/// </summary>
		public async Task<ArchiveListItem[]> GetArchiveListByColumns2Async(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveListByColumns2";
			var effectiveOptions = Merge(requestOptions);

			// This request names the field Restrictions, while the other "2" requests use
			// Restriction. Each assignment must match its own request type.
			var requestData = new Archive_GetArchiveListByColumns2Request
			{
				ProviderName = providerName,
				Columns = columns,
				SortOrder = sortOrder,
				Restrictions = restrictions,
				Entities = entities,
				Page = page,
				PageSize = pageSize
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListItem[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}



		/// <summary>
		/// String-argument counterpart of GetArchiveListByColumnsWithContextAsync. Page and
		/// pageSize still travel as integers.
		/// </summary>
		public async Task<ArchiveListItem[]> GetArchiveListByColumnsWithContext2Async(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveListByColumnsWithContext2";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveListByColumnsWithContext2Request
			{
				ProviderName = providerName,
				Columns = columns,
				SortOrder = sortOrder,
				Restriction = restriction,
				Entities = entities,
				Page = page,
				PageSize = pageSize,
				Context = context
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListItem[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}



		/// <summary>
		/// String-argument counterpart of GetArchiveListAsync. Columns are still chosen by guiName.
		/// </summary>
		public async Task<ArchiveListItem[]> GetArchiveList2Async(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveList2";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveList2Request
			{
				GuiName = guiName,
				ProviderName = providerName,
				SortOrder = sortOrder,
				Restriction = restriction,
				Entities = entities,
				Page = page,
				PageSize = pageSize
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListItem[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// String-argument counterpart of GetArchiveListWithContextAsync, adding context to the
		/// GUI-based query.
		/// </summary>
		public async Task<ArchiveListItem[]> GetArchiveListWithContext2Async(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveListWithContext2";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveListWithContext2Request
			{
				GuiName = guiName,
				ProviderName = providerName,
				SortOrder = sortOrder,
				Restriction = restriction,
				Entities = entities,
				Page = page,
				PageSize = pageSize,
				Context = context
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListItem[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// String-argument counterpart of GetArchiveListByColumnsWithHeaderAsync. It returns an
		/// ArchiveListResult and forwards options verbatim.
		/// </summary>
		public async Task<ArchiveListResult> GetArchiveListByColumnsWithHeader2Async(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveListByColumnsWithHeader2";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveListByColumnsWithHeader2Request
			{
				ProviderName = providerName,
				Columns = columns,
				SortOrder = sortOrder,
				Restriction = restriction,
				Entities = entities,
				Page = page,
				PageSize = pageSize,
				Options = options
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListResult>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// String-argument counterpart of GetArchiveListByColumnsWithHeaderWithContextAsync, the
		/// only "2" method that carries both options and context.
		/// </summary>
		public async Task<ArchiveListResult> GetArchiveListByColumnsWithHeaderWithContext2Async(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "GetArchiveListByColumnsWithHeaderWithContext2";
			var effectiveOptions = Merge(requestOptions);

			var requestData = new Archive_GetArchiveListByColumnsWithHeaderWithContext2Request
			{
				ProviderName = providerName,
				Columns = columns,
				SortOrder = sortOrder,
				Restriction = restriction,
				Entities = entities,
				Page = page,
				PageSize = pageSize,
				Options = options,
				Context = context
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ArchiveListResult>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Requests an export of archive rows. It uses the typed sort and restriction arrays of the
		/// first family, and adds exportType, a list of selected row ids and a row-count estimate.
		/// The ExportArchiveResult comes back parsed.
		/// </summary>
		public async Task<ExportArchiveResult> ExportArchiveAsync(string providerName, string context, string[] desiredEntities, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restrictions, string exportType, string[] selectedRowIds, int estimatedRowCount, RequestOptions requestOptions = null)
		{
			var requestUrl = _config.BaseUrl + _basePath + "ExportArchive";
			var effectiveOptions = Merge(requestOptions);

			// DesiredEntities takes the entities list and Restrictions the restriction array,
			// under names that differ from the list queries. EstimatedRowCount and SelectedRowIds
			// are forwarded unchecked, so an empty or null id list reaches the server as is.
			var requestData = new Archive_ExportArchiveRequest
			{
				ProviderName = providerName,
				Context = context,
				DesiredEntities = desiredEntities,
				Columns = columns,
				SortOrder = sortOrder,
				Restrictions = restrictions,
				ExportType = exportType,
				SelectedRowIds = selectedRowIds,
				EstimatedRowCount = estimatedRowCount
			};

			try
			{
				HttpResponseMessage response = await SendRequestObject(HttpMethod.Post, requestUrl, requestData, effectiveOptions, _json).ConfigureAwait(false);
				return await ParseResponse<ExportArchiveResult>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}
	}
}
