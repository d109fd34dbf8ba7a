/*
 * Empty request body; no values are passed with this call.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetMyContactsRequest
    {
    }
}
