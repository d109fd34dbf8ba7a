/*
 * Request body pairing a person id with a template id to pick a language.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetBestSoLanguageForTemplateRequest
    {
        public int PersonId { get; set; }
        public int TemplateId { get; set; }
    }
}
