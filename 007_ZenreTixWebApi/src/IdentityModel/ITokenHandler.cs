/*
 * Declares an internal contract that asynchronously validates an ID token string, returning a
 * TokenValidationResult.
 */
namespace ZenreTix.WebApi.IdentityModel {
	using System.Threading.Tasks;

	using Microsoft.IdentityModel.JsonWebTokens;


	internal interface ITokenHandler {
		Task<TokenValidationResult> ValidateAsync(string idToken);
	}
}
