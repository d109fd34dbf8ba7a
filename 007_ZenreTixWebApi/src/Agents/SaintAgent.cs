/*
 * Wraps each operation of a remote Saint service in one HTTP POST and returns the parsed result as
 * a task. Every method runs the same steps: build the URL from the configured base URL, the fixed
 * segment in _basePath and the operation name; merge the caller's per-call options with Merge;
 * send the body with SendRequestObject using the shared _json settings; parse the response into
 * the expected type; and, in a finally block, hand the caller's original options to Finally.
 * Create methods send no body, Save methods send the given object as the whole body, and the other
 * methods wrap their arguments in a dedicated request type.
 */
using ZenreTix.WebApi.Data;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
	/// <summary>
	/// Generated from: Saint
	/// </summary>

	public class SaintAgent : AgentBase, ISaintAgent
	{
		/// <summary>
		/// Appended straight after _config.BaseUrl with no separator added, so the base URL must
		/// end with a slash. For example, a base of "api/" gives
		/// "api/v1/Agents/Saint/GetStatusMonitor", but a base of "api" gives
		/// "apiv1/Agents/Saint/...". The trailing slash lets each method append its operation name
		/// directly.
		/// </summary>
		string _basePath = "v1/Agents/Saint/";

		/// <summary>
		/// Creates new default <see cref="T:SaintAgent"/>. Consider using <see cref="ZenreTixApi"/> as factory for agents
		/// </summary>
		/// <param name="httpClient">Optional <see cref="T:HttpClient"/> for requests</param>
		public SaintAgent(System.Net.Http.HttpClient httpClient) : base("", httpClient) { }

		/// <summary>
		/// Creates new default <see cref="T:SaintAgent"/>. Consider using <see cref="ZenreTixApi"/> as factory for agents
		/// </summary>
		/// <param name="options">Options for web requests, including URL and ContextIdentifier</param>
		/// <param name="httpClient">Optional <see cref="T:HttpClient"/> for requests</param>
		public SaintAgent(WebApiOptions options, System.Net.Http.HttpClient httpClient = null)
			: base(options, httpClient) { }

		/// <summary>
		/// Generated from SaintAgent.CreateDefaultSaintConfiguration
		/// </summary>
		public async Task<SaintConfiguration> CreateDefaultSaintConfigurationAsync(RequestOptions requestOptions = null)
		{
			// The interpolated string has no placeholders, so the last path segment is the fixed
			// operation name.
			var url = _config.BaseUrl + _basePath + $"CreateDefaultSaintConfiguration";
			// The merged options go to the request, while Finally later receives the unmerged
			// requestOptions, which may be null.
			var options = Merge(requestOptions);

			// The finally block runs Finally whether sending or parsing completes or throws, so
			// the cleanup for these options happens on every outcome.
			try
			{
				// A null body is passed because creating a default object needs no input.
				// ConfigureAwait(false) lets the continuation run without returning to the
				// caller's synchronization context.
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
				// Parsing happens inside the try, so a parse failure still reaches the finally
				// block.
				return await ParseResponse<SaintConfiguration>(response).ConfigureAwait(false);
			}
			finally
			{
				// Called with the caller's original argument, not the merged options built above.
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.SaveSaintConfiguration
		/// </summary>
		public async Task<SaintConfiguration> SaveSaintConfigurationAsync(SaintConfiguration saintConfiguration, RequestOptions requestOptions = null)
		{
			// Saving has the same URL shape as creating; only the operation name and the body
			// differ.
			var url = _config.BaseUrl + _basePath + $"SaveSaintConfiguration";
			var options = Merge(requestOptions);

			try
			{
				// The configuration is sent as the entire body, not wrapped in a request type. The
				// parsed response is returned instead of the argument, so callers should use the
				// returned object.
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, saintConfiguration, options, _json).ConfigureAwait(false);
				return await ParseResponse<SaintConfiguration>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.CreateDefaultStatusMonitor
		/// </summary>
		public async Task<StatusMonitor> CreateDefaultStatusMonitorAsync(RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"CreateDefaultStatusMonitor";
			var options = Merge(requestOptions);

			try
			{
				// Like the other Create methods, this sends a null body and differs only in the
				// URL and result type.
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
				return await ParseResponse<StatusMonitor>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.SaveStatusMonitor
		/// </summary>
		public async Task<StatusMonitor> SaveStatusMonitorAsync(StatusMonitor statusMonitor, RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"SaveStatusMonitor";
			var options = Merge(requestOptions);

			try
			{
				// The status monitor is the body itself, and the returned StatusMonitor comes from
				// the server's reply.
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, statusMonitor, options, _json).ConfigureAwait(false);
				return await ParseResponse<StatusMonitor>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.CreateDefaultStatusMonitorPeriods
		/// </summary>
		public async Task<StatusMonitorPeriods> CreateDefaultStatusMonitorPeriodsAsync(RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"CreateDefaultStatusMonitorPeriods";
			var options = Merge(requestOptions);

			try
			{
				// The periods object is produced from the response, not built locally.
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, null, options, _json).ConfigureAwait(false);
				return await ParseResponse<StatusMonitorPeriods>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.SaveStatusMonitorPeriods
		/// </summary>
		public async Task<StatusMonitorPeriods> SaveStatusMonitorPeriodsAsync(StatusMonitorPeriods statusMonitorPeriods, RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"SaveStatusMonitorPeriods";
			var options = Merge(requestOptions);

			try
			{
				// Returns the server's version of the saved periods parsed from the reply, not the
				// object that was passed in.
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, statusMonitorPeriods, options, _json).ConfigureAwait(false);
				return await ParseResponse<StatusMonitorPeriods>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.GetSaintConfigurations
		/// </summary>
		public async Task<SaintConfiguration[]> GetSaintConfigurationsAsync(RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"GetSaintConfigurations";
			var options = Merge(requestOptions);
			// Unlike the Create methods, which send null, this sends an empty request object, so
			// the body is a serialized object rather than nothing.
			var requestObject = new Saint_GetSaintConfigurationsRequest();

			try
			{
				// The reply is parsed as an array of configurations.
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, requestObject, options, _json).ConfigureAwait(false);
				return await ParseResponse<SaintConfiguration[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.GetStatusMonitors
		/// </summary>
		public async Task<StatusMonitor[]> GetStatusMonitorsAsync(int id, string type, RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"GetStatusMonitors";
			var options = Merge(requestOptions);
			// Both filter values go into the request body, not the URL; a null type is passed on
			// as given.
			var requestObject = new Saint_GetStatusMonitorsRequest()
			{
				Id = id,
				Type = type,
			};

			try
			{
				// The result is an array, so several monitors can come back for one id and type
				// pair.
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, requestObject, options, _json).ConfigureAwait(false);
				return await ParseResponse<StatusMonitor[]>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.GetStatusMonitor
		/// </summary>
		public async Task<StatusMonitor> GetStatusMonitorAsync(int id, RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"GetStatusMonitor";
			var options = Merge(requestOptions);
			// The single id is wrapped in a request object because every call sends a JSON body.
			var requestObject = new Saint_GetStatusMonitorRequest()
			{
				Id = id,
			};

			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, requestObject, options, _json).ConfigureAwait(false);
				return await ParseResponse<StatusMonitor>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.RegenerateStatusMonitors
		/// </summary>
		public async Task<BatchTaskInfo> RegenerateStatusMonitorsAsync(bool runAsBatch, RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"RegenerateStatusMonitors";
			var options = Merge(requestOptions);
			// The flag is sent in the body; the reply is parsed as BatchTaskInfo whether the flag
			// is true or false.
			var requestObject = new Saint_RegenerateStatusMonitorsRequest()
			{
				RunAsBatch = runAsBatch,
			};

			try
			{
				// The same request and response pattern is used by RegenerateCountersAsync below,
				// with a different operation name.
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, requestObject, options, _json).ConfigureAwait(false);
				return await ParseResponse<BatchTaskInfo>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.SetRankOnStatusMonitors
		/// </summary>
		public async Task SetRankOnStatusMonitorsAsync(string type, int[] itemsIds, RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"SetRankOnStatusMonitors";
			var options = Merge(requestOptions);
			// The ids array is sent in the order the caller gives it; this method does no sorting
			// or duplicate checking on it.
			var requestObject = new Saint_SetRankOnStatusMonitorsRequest()
			{
				Type = type,
				ItemsIds = itemsIds,
			};

			try
			{
				// No response is read here; the task completes once the send completes, and any
				// exception from the send passes through after Finally runs.
				await SendRequestObject(System.Net.Http.HttpMethod.Post, url, requestObject, options, _json).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.RegenerateStatusMonitor
		/// </summary>
		public async Task RegenerateStatusMonitorAsync(int statusMonitorId, RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"RegenerateStatusMonitor";
			var options = Merge(requestOptions);
			// The id goes in a request object field named StatusMonitorId rather than Id as in
			// GetStatusMonitorAsync.
			var requestObject = new Saint_RegenerateStatusMonitorRequest()
			{
				StatusMonitorId = statusMonitorId,
			};

			try
			{
				// Like SetRankOnStatusMonitorsAsync, this sends the request and returns without
				// parsing a result.
				await SendRequestObject(System.Net.Http.HttpMethod.Post, url, requestObject, options, _json).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.RegenerateCounters
		/// </summary>
		public async Task<BatchTaskInfo> RegenerateCountersAsync(bool runAsBatch, RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"RegenerateCounters";
			var options = Merge(requestOptions);
			// Builds the same shape of request as RegenerateStatusMonitorsAsync, using this
			// operation's own request type.
			var requestObject = new Saint_RegenerateCountersRequest()
			{
				RunAsBatch = runAsBatch,
			};

			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, requestObject, options, _json).ConfigureAwait(false);
				// Returns BatchTaskInfo parsed from the reply, the same result type as
				// RegenerateStatusMonitorsAsync.
				return await ParseResponse<BatchTaskInfo>(response).ConfigureAwait(false);
			}
			finally
			{
				Finally(requestOptions);
			}
		}

		/// <summary>
		/// Generated from SaintAgent.GetStatusMonitorPeriods
		/// </summary>
		public async Task<StatusMonitorPeriods> GetStatusMonitorPeriodsAsync(RequestOptions requestOptions = null)
		{
			var url = _config.BaseUrl + _basePath + $"GetStatusMonitorPeriods";
			var options = Merge(requestOptions);
			// Sends an empty request object, as GetSaintConfigurationsAsync does, rather than the
			// null body used by CreateDefaultStatusMonitorPeriodsAsync.
			var requestObject = new Saint_GetStatusMonitorPeriodsRequest();

			try
			{
				var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, url, requestObject, options, _json).ConfigureAwait(false);
				return await ParseResponse<StatusMonitorPeriods>(response).ConfigureAwait(false);
			}
			finally
			{
				// This closes the last method with the same per-call cleanup as every other
				// operation in the class.
				Finally(requestOptions);
			}
		}
    }
}
