/*
 * Document formats that a generator handles, from plain text and markup to office, PDF and MIME
 * content. The DbEnum description is empty, so the member descriptions carry the only text. Values
 * run 0 to 13 with no gaps, and Text (0) is the default.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("", Layer.SODB, "ZenreTix.Data")]
    public enum GeneratorEncoding : short
    {
        [DbEnumMember("Plain text document.")]
        Text = 0,
        [DbEnumMember("Html encoded document, it is not strictly parsed.")]
        Html = 1,
        [DbEnumMember("XML Document, it is not strictly parsed")]
        Xml = 2,
        [DbEnumMember("Microsoft word document.")]
        MsWord = 3,
        [DbEnumMember("Microsoft Excel document.")]
        MsExcel = 4,
        [DbEnumMember("Microsoft Powerpoint document")]
        MsPowerpoint = 5,
        /// <summary>
        /// MsOffice2007 (6) and MsOffice2007Xml (7) split one format into the zipped file and the
        /// XML parts inside it. OpenDocument (12) and OpenDocumentXml (13) follow the same pattern.
        /// </summary>
        [DbEnumMember("Microsoft office documents zipped (Office 2007)")]
        MsOffice2007 = 6,
        [DbEnumMember("Microsoft office xml documents (content of zipped x files)")]
        MsOffice2007Xml = 7,
        [DbEnumMember("The tags result are url-encoded (ansi), the source itself is treated as plain text.")]
        Url = 8,
        [DbEnumMember("The tags result are url-encoded (unicode), the source itself is treated as plain text.")]
        UrlUnicode = 9,
        [DbEnumMember("Adobe pdf format")]
        Pdf = 10,
        [DbEnumMember("RFC822 Mime-content. Handles the actual mime part, but leaves a normal Text-generator to handle the actual content embedded within the MIME-layers.")]
        Mime = 11,
        [DbEnumMember("OpenOffice/LibreOffice documents (zipped)")]
        OpenDocument = 12,
        [DbEnumMember("OpenOffice/LibreOffice documents (contents of zipped files)")]
        OpenDocumentXml = 13
    }
}
