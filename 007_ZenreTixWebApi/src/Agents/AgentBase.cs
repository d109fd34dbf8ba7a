using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
	/// <summary>
	/// Sends an agent's requests: each call is Merge, SendRequestObject, ParseResponse, then
	/// Finally with the caller's own options.
	/// </summary>
	public abstract class AgentBase : IDisposable
	{
		public const string TimeZoneHeader = "X-TimeZone";

		protected const string _json = "application/json";
		protected const string _binary = "application/octet-stream";

		protected readonly WebApiOptions _config;
		private readonly HttpClient _httpClient;
		private readonly bool _ownsHttpClient;
		private readonly JsonSerializerSettings _jsonSettings;

		/// <summary>An empty base URL takes the HttpClient's BaseAddress.</summary>
		protected AgentBase(string baseUrl, HttpClient httpClient)
			: this(new WebApiOptions(string.IsNullOrEmpty(baseUrl) ? httpClient?.BaseAddress?.ToString() ?? "" : baseUrl), httpClient)
		{
		}

		/// <summary>A null HttpClient is replaced by one that this agent owns and disposes.</summary>
		protected AgentBase(WebApiOptions options, HttpClient httpClient)
		{
			_config = options ?? throw new ArgumentNullException(nameof(options));
			_ownsHttpClient = httpClient == null;
			_httpClient = httpClient ?? new HttpClient();
			_jsonSettings = new JsonSerializerSettings { Converters = WebApiOptions._jsonConverters };
		}

		/// <summary>The agent's options with the call's set values laid over a copy.</summary>
		protected WebApiOptions Merge(RequestOptions requestOptions)
		{
			GetProgressListener(requestOptions)?.RequestStarted();
			if (requestOptions == null)
				return _config;

			var merged = _config.Clone();
			merged.LanguageCode = requestOptions.LanguageCode ?? merged.LanguageCode;
			merged.TimeZone = requestOptions.TimeZone ?? merged.TimeZone;
			return merged;
		}

		protected void Finally(RequestOptions requestOptions)
		{
			GetProgressListener(requestOptions)?.RequestFinished();
		}

		private IProgressListener GetProgressListener(RequestOptions requestOptions)
		{
			return (requestOptions as WebApiOptions)?.ProgressListener ?? _config.ProgressListener;
		}

		/// <summary>
		/// Sends the object as JSON (none when null) and returns the reply; an error reply throws
		/// a SoapiException with the server's message.
		/// </summary>
		protected async Task<HttpResponseMessage> SendRequestObject(HttpMethod method, string url, object requestObject, WebApiOptions options, string returnContentType)
		{
			var request = new HttpRequestMessage(method, url);
			if (requestObject != null)
				request.Content = new StringContent(JsonConvert.SerializeObject(requestObject, _jsonSettings), Encoding.UTF8, _json);

			request.Headers.TryAddWithoutValidation(HeaderNames.Accept, returnContentType);
			var authorization = options.Authorization?.GetAuthorization();
			if (authorization != null)
				request.Headers.Authorization = authorization;
			if (!string.IsNullOrEmpty(options.LanguageCode))
				request.Headers.TryAddWithoutValidation(HeaderNames.AcceptLanguage, options.LanguageCode);
			if (!string.IsNullOrEmpty(options.TimeZone))
				request.Headers.TryAddWithoutValidation(TimeZoneHeader, options.TimeZone);
			if (!string.IsNullOrEmpty(options.UserAgent))
				request.Headers.TryAddWithoutValidation(HeaderNames.UserAgent, options.UserAgent);

			options.Logger.LogDebug("{Method} {Url}", method, url);
			var response = await _httpClient.SendAsync(request).ConfigureAwait(false);
			if (response.IsSuccessStatusCode)
				return response;

			string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
			var info = response.Content.Headers.ContentType?.MediaType == _json ? JsonConvert.DeserializeObject<SoExceptionInfo>(body, _jsonSettings) : null;
			string message = info?.Message ?? (string.IsNullOrEmpty(body) ? response.ReasonPhrase : body);
			options.Logger.LogError("{Url} failed: {Status} {Message}", url, (int)response.StatusCode, message);
			throw new SoapiException(message, response.StatusCode, info);
		}

		/// <summary>A byte[] reply that is not JSON is read as raw bytes; all else as JSON.</summary>
		protected async Task<T> ParseResponse<T>(HttpResponseMessage response)
		{
			if (typeof(T) == typeof(byte[]) && response.Content.Headers.ContentType?.MediaType != _json)
				return (T)(object)await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);

			string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
			return JsonConvert.DeserializeObject<T>(body, _jsonSettings);
		}

		public void Dispose()
		{
			if (_ownsHttpClient)
				_httpClient.Dispose();
		}
	}
}
