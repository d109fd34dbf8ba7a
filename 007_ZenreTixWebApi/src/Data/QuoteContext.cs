using System;
using Newtonsoft.Json.Linq;
using ZenreTix.WebApi;
using Microsoft.Extensions.Logging.Abstractions;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Snapshot of the CRM objects a quote operation is working on, passed to connectors as
    /// context.
    /// </summary>
    [Serializable()]
    public class QuoteContext : Carrier
    {

        #region Properties


        #region CRMAssociate
        /// <summary>
        ///     Associate information that created this quote. Values like "UserLanguageCode" are most important.
        /// </summary>
        /// <remarks>
        ///     created in v10.2.1
        /// </remarks>
        public virtual Associate CRMAssociate { get; set; }

        #endregion // CRMAssociate

        #region CRMSale
        /// <summary>
        ///     Sale information that created this quote.
        /// </summary>
        /// <remarks>
        ///     created in v10.2.1
        /// </remarks>
        public virtual Sale CRMSale { get; set; }

        #endregion // CRMSale

        #region CRMQuoteVersion
        /// <summary>
        ///     Quote Version information that created this quote.
        /// </summary>
        /// <remarks>
        ///     created in v10.2.1
        /// </remarks>
        public virtual QuoteVersion CRMQuoteVersion { get; set; }

        #endregion // CRMQuoteVersion

        #region CRMQuoteAlternative
        /// <summary>
        ///     Quote Alternative information that created this quote.
        /// </summary>
        /// <remarks>
        ///     created in v10.2.1
        /// </remarks>
        public virtual QuoteAlternative CRMQuoteAlternative { get; set; }

        #endregion // CRMQuoteAlternative

        #region CRMQuoteLine
        /// <summary>
        ///     Quote Line information that created this quote. 
        /// </summary>
        /// <remarks>
        ///     created in v10.2.1
        /// </remarks>
        public virtual QuoteLine CRMQuoteLine { get; set; }

        #endregion // CRMQuoteLine

        #region UserLanguageCode
        /// <summary>
        ///     The language code is usually sent with an ISO 2-letter code fx: en-US/de-DE/da-DK etc.
        /// </summary>
        public virtual string UserLanguageCode { get; set; }

        #endregion // UserLanguageCode


        #endregion // Properties


    }

}
