/*
 * Carries the host name whose XSRF paths are wanted.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_GetXsrfPathsRequest
	{
		public string Hostname { get; set; }
	}
}
