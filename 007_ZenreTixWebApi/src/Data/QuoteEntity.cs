using System;
using System.Linq;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// The top-level quote belonging to one sale, linking it to a connection and its ERP keys.
    /// </summary>
    [Serializable()]
    public class QuoteEntity : Carrier
    {

        
        #region Properties

        
        #region QuoteId

        public virtual int QuoteId { get; set; }

        #endregion // QuoteId

        #region SaleId

        public virtual int SaleId { get; set; }

        #endregion // SaleId

        #region QuoteConnectionId

        /// <summary>
        /// Fixes which connection handles every version of this quote.
        /// </summary>
        public virtual int QuoteConnectionId { get; set; }

        #endregion // QuoteConnectionId

        #region ERPQuoteKey

        /// <summary>
        /// Key of the quote in the ERP system; empty until the ERP side knows the quote.
        /// </summary>
        public virtual string ERPQuoteKey { get; set; }

        #endregion // ERPQuoteKey

        #region ERPOrderKey

        /// <summary>
        /// Key of the order in the ERP system once an order has been placed.
        /// </summary>
        public virtual string ERPOrderKey { get; set; }

        #endregion // ERPOrderKey

        #region ActiveQuoteVersionId

        /// <summary>
        /// The one version currently being worked on among QuoteVersions.
        /// </summary>
        public virtual int ActiveQuoteVersionId { get; set; }

        #endregion // ActiveQuoteVersionId

        #region AcceptedQuoteAlternativeId

        /// <summary>
        /// The alternative chosen when ordering; zero while none has been accepted.
        /// </summary>
        public virtual int AcceptedQuoteAlternativeId { get; set; }

        #endregion // AcceptedQuoteAlternativeId 

        #region UseValuesFromQuote

        /// <summary>
        /// Held as a short rather than bool, so more than two values may travel here.
        /// </summary>
        public virtual short UseValuesFromQuote { get; set; }

        #endregion

        #region DocumentId

        public virtual int DocumentId { get; set; }

        #endregion // DocumentId 

        #region PoNumber

        /// <summary>
        /// Purchase order number given when ordering; see Quote_PlaceOrderRequest.
        /// </summary>
        public virtual string PoNumber { get; set; }

        #endregion // PoNumber 

        #region OrderComment

        public virtual string OrderComment { get; set; }

        #endregion // OrderComment 

        #region PreferredEmailCulture

        /// <summary>
        /// Culture used for e-mails sent about this quote.
        /// </summary>
        public virtual string PreferredEmailCulture { get; set; }

        #endregion // PreferredEmailCulture

        #region QuoteVersions

        /// <summary>
        ///     Viewing this object from the outside, there is no direct relationsship between
        ///     a QuoteEntity and Versions: However, the application-object have access to
        ///     the versions through the core-implementation (which can't be proxied)
        /// 
        ///     This means the versions are accessible from the outside and they are read-only.
        /// </summary>
        public virtual QuoteVersion[] QuoteVersions { get; set; }

        #endregion // QuoteVersions

        #endregion // Properties

    }

}
