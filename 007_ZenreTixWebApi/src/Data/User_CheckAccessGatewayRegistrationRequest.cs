/*
 * Empty request payload; the call takes no input fields at all.
 */
namespace ZenreTix.WebApi.Data;

public class User_CheckAccessGatewayRegistrationRequest
{
}
