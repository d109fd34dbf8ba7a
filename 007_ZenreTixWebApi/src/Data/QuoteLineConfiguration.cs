/*
 * Serializable per-field settings for quote lines: a field name with its label and tooltip, a
 * rank, and flags for editability, use, mandatory entry and edit restriction. No member has logic,
 * so the bools default to false and a new instance is neither editable nor mandatory until set.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class QuoteLineConfiguration : Carrier
    {

        
        #region Properties
        
        #region QuoteLineConfigurationId

        public virtual int QuoteLineConfigurationId { get; set; }

        #endregion // QuoteLineConfigurationId

        #region FieldName

        /// <summary>
        /// Text key of the configured field; any string is accepted here.
        /// </summary>
        public virtual string FieldName { get; set; }

        #endregion // FieldName

        #region Label

        public virtual string Label { get; set; }

        #endregion // Label

        #region Tooltip

        public virtual string Tooltip { get; set; }

        #endregion // Tooltip

        #region Editable

        public virtual bool Editable { get; set; }

        #endregion // Editable

        #region InUse

        public virtual bool InUse { get; set; }

        #endregion // InUse

        #region Mandatory

        public virtual bool Mandatory { get; set; }

        #endregion // Mandatory

        #region Rank

        public virtual int Rank { get; set; }

        #endregion // Rank

        #region RestrictEdit

        /// <summary>
        /// Determines whether any modification to this field is allowed.
        /// </summary>
        public virtual bool RestrictEdit { get; set; }

        #endregion // RestrictEdit

        #endregion // Properties

    }

}
