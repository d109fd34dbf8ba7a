namespace ZenreTix.WebApi.Data
{
	/// <summary>
	/// Base of the Dash request bodies.
	/// </summary>
	public class Model
	{
	}
}
