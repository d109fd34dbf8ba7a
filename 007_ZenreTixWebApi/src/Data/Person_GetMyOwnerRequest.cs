/*
 * Empty request body; the call needs no parameters.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetMyOwnerRequest
    {
    }
}
