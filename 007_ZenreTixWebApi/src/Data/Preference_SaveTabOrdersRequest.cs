/*
 * Wraps an array of TabOrder values to be saved.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_SaveTabOrdersRequest
	{
		public TabOrder[] TabOrders { get; set; }
	}
}
