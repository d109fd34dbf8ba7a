/*
 * Holds report HTML as a string, a title and a person id.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_SavePrivacyReportRequest
    {
        public String HtmlReport { get; set; }
        public String Title { get; set; }
        public Int32 PersonId { get; set; }
    }
}
