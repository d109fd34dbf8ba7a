/*
 * Groups the outcome of a recalculation: a flag for changed quote lines, the resulting
 * QuoteAlternative and a ChangedData object. All are settable virtual properties, and none has a
 * default set.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class QuoteAlternativeRecalculated : Carrier
    {

        
        #region Properties

        
        #region QuoteLinesHasChanged

        public virtual bool QuoteLinesHasChanged { get; set; }

        #endregion // QuoteLinesHasChanged

        #region ChangedQuoteAlternative

        public virtual QuoteAlternative ChangedQuoteAlternative { get; set; }

        #endregion // ChangedQuoteAlternative

        #region Changes

        public virtual ChangedData Changes { get; set; }

        #endregion // Changes

        #endregion // Properties


    }

}
