/*
 * Carries the tab name whose tab order is wanted.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_GetTabOrderRequest
	{
		public string TabName { get; set; }
	}
}
