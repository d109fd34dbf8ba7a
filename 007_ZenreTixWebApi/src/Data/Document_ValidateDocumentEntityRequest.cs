/*
 * Wraps a single DocumentEntity, which stays null until assigned.
 */
namespace ZenreTix.WebApi.Data
{
    public class Document_ValidateDocumentEntityRequest
    {
        public DocumentEntity DocumentEntity { get; set; }
    }
}
