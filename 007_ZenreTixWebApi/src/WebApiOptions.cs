/*
 * Holds client settings for calling the web API, on top of the language code passed to the base
 * options. Every constructor chains into the full one, which normalizes the URL unless told not
 * to, falls back to a no-op logger, builds the user agent from the executing assembly version and
 * fills the shared converter array once. Clone gives a shallow copy.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using System;
using System.Net;
using System.Net.Http.Headers;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.WebApi
{
	public class WebApiOptions : RequestOptions
	{
		private readonly ILogger _logger;

		/// <summary>
		/// Static, so it is shared by all instances and filled by the first constructor that runs.
		/// </summary>
		internal static JsonConverter[] _jsonConverters;
		private string _baseUrl;

		public WebApiOptions() : this(string.Empty) { }
		public WebApiOptions(string baseUrl) : this(baseUrl, null) { }
		/// <summary>
		/// A null authorization becomes AuthorizationImplicit, and the URL is normalized.
		/// </summary>
		public WebApiOptions(string baseUrl, IAuthorization authorization) : this(baseUrl, authorization ?? new AuthorizationImplicit(), null, null, null) { }
		public WebApiOptions(string baseUrl, IAuthorization authorization, ILogger logger = null, string languageCode = null, string timeZone = null, bool verifyUrl = true) : base(languageCode)
		{
			Authorization = authorization;
			// With verifyUrl false the URL is stored exactly as given.
			if (verifyUrl)
				BaseUrl = baseUrl;
			else
				_baseUrl = baseUrl;

			_logger = logger ?? NullLogger.Instance;
			TimeZone = timeZone;

			string version = string.Empty;
			try
			{
				version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
			catch
			{
				version = "0";
			}

			UserAgent = $"WebApi.Client/{version}";

			_jsonConverters = _jsonConverters ?? RegisterWebApi.GetConverters();
		}

		/// <summary>Set Authorization method to use.</summary>
		public IAuthorization Authorization { get; set; }

		/// <summary>Base URL to the WebAPI website. Normalized to end with "api/".</summary>
		public string BaseUrl
		{
			get => _baseUrl;
			set
			{
				_baseUrl = value;
				if (!_baseUrl.EndsWith("/"))
					_baseUrl += "/";

				if (_baseUrl.EndsWith("/v1/", StringComparison.InvariantCultureIgnoreCase))
					_baseUrl = _baseUrl.Substring(0, _baseUrl.Length - 3);

				if (!_baseUrl.EndsWith("api/", StringComparison.InvariantCultureIgnoreCase))
					_baseUrl += "api/";
			}
		}

		/// <summary>Identification for the calling user.</summary>
		public string UserAgent { get; set; }

		/// <summary>Server compress response if supported.</summary>
		public bool Compressed { get; set; }

		/// <summary>Logger used by the client.</summary>
		public ILogger Logger { get => _logger; }

		/// <summary>
		/// MemberwiseClone is shallow, so the copy shares the original's authorization, logger and
		/// listener objects.
		/// </summary>
		public WebApiOptions Clone()
		{
			return (WebApiOptions)this.MemberwiseClone();
		}

		public IProgressListener ProgressListener { get; set; }
	}
}
