/*
 * Request body choosing which source type of recent contacts to list.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Contact_GetMyRecentContactsRequest
    {
        public ContactSourceType SourceType { get; set; }
    }
}
