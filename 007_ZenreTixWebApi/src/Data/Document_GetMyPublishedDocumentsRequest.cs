/*
 * Declares no members, so every instance carries no data beyond its type.
 */
namespace ZenreTix.WebApi.Data
{
    public class Document_GetMyPublishedDocumentsRequest
    {
    }
}
