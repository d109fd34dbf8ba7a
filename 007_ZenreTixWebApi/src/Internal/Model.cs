namespace ZenreTix.WebApi.Internal
{
	/// <summary>Base of the request bodies that name it.</summary>
	public class Model
	{
	}
}
