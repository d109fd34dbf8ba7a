/*
 * Serializable list entry pairing an ERP key with display text and a description; all three are
 * plain strings that stay null until assigned.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class QuoteListItem : Carrier
    {

        #region Properties

        #region ERPQuoteListItemKey

        public virtual string ERPQuoteListItemKey { get; set; }

        #endregion // ERPQuoteListItemKey

        #region DisplayValue

        public virtual string DisplayValue { get; set; }

        #endregion // DisplayValue

        #region DisplayDescription

        public virtual string DisplayDescription { get; set; }

        #endregion // DisplayDescription

        #endregion // Properties

    }

}
