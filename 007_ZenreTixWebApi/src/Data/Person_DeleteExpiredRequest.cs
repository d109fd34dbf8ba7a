/*
 * Empty request body; this call carries no parameters.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_DeleteExpiredRequest
    {
    }
}
