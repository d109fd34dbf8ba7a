/*
 * Serializable bundle of ids and mail fields for publishing quote documents, plus an ErrorMessage
 * string. All members are plain auto-properties; the ints default to 0, and the strings and the
 * attachment array to null.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class QuotePublishDocuments : Carrier
    {

        #region Properties

        #region QuoteDocumentId

        // Just for backwards-compatibility
        public virtual int QuoteDocumentId { get; set; }

        #endregion // QuoteDocumentId

        #region QuotedProductsId

        public virtual int QuotedProductsId { get; set; }

        #endregion // QuotedProductsId

        #region QuoteAttachmentIds

        /// <summary>
        /// Null or empty when no attachment ids are set; duplicates are not filtered here.
        /// </summary>
        public virtual int[] QuoteAttachmentIds { get; set; }

        #endregion // QuoteAttachmentIds

        #region MailBody

        public virtual string MailBody { get; set; }

        #endregion // MailBody

        #region MailSubject

        public virtual string MailSubject { get; set; }

        #endregion // MailSubject

        #region ToEmail

        public virtual string ToEmail { get; set; }

        #endregion //ToEmail

        #region ToFullName

        public virtual string ToFullName { get; set; }

        #endregion // ToFullName

        #region ErrorMessage

        /// <summary>
        /// Just a string slot; nothing here sets it.
        /// </summary>
        public virtual string ErrorMessage { get; set; }

        #endregion // ErrorMessage

        #endregion // Properties

    }

}
