using System.Net.Http.Headers;

namespace ZenreTix.WebApi
{
	/// <summary>Gives the Authorization header each request carries.</summary>
	public interface IAuthorization
	{
		/// <summary>Null sends no header of its own.</summary>
		AuthenticationHeaderValue GetAuthorization();
	}

	/// <summary>
	/// Leaves authorization to the HttpClient: whatever its DefaultRequestHeaders hold is sent.
	/// </summary>
	public class AuthorizationImplicit : IAuthorization
	{
		public AuthenticationHeaderValue GetAuthorization()
		{
			return null;
		}
	}
}
