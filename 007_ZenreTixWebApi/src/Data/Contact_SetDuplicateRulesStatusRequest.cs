/*
 * Request body carrying the duplicate rules whose status is to be set.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_SetDuplicateRulesStatusRequest
    {
        public DuplicateRule[] Rules { get; set; }
    }
}
