/*
 * Carries the section name whose preferences are all wanted.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_GetAllFromSectionRequest
	{
		public string Section { get; set; }
	}
}
