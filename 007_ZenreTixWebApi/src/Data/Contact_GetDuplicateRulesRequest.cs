/*
 * Empty request body; fetching the duplicate rules takes no parameters.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetDuplicateRulesRequest
    {
    }
}
