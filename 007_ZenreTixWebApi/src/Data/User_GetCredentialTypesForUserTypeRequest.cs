/*
 * Request payload carrying one UserType value.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetCredentialTypesForUserTypeRequest
{
	public UserType UserType { get; set; }
}
