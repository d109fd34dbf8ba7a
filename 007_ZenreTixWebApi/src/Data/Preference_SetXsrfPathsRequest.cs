/*
 * Host name plus the list of XSRF paths to store for it.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_SetXsrfPathsRequest
	{
		public string Hostname { get; set; }

		public string[] Paths { get; set; }
	}
}
