/*
 * Wraps the single TabOrder that is to be saved.
 */
namespace ZenreTix.WebApi.Data
{
	public class Preference_SaveTabOrderRequest
	{
		public TabOrder TabOrder { get; set; }
	}
}
