namespace ZenreTix.WebApi
{
	/// <summary>
	/// What a call carries: language and time zone. Given to an agent call, its set
	/// values override the agent's WebApiOptions for that call only.
	/// </summary>
	public class RequestOptions
	{
		public RequestOptions(string languageCode)
		{
			LanguageCode = languageCode;
		}

		/// <summary>Language of the reply, sent as Accept-Language.</summary>
		public string LanguageCode { get; set; }

		/// <summary>Time zone the server uses for dates, sent in its own header.</summary>
		public string TimeZone { get; set; }
	}
}
