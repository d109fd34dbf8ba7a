/*
 * Empty request body; this call sends no parameters at all.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetMyBizCardRequest
    {
    }
}
