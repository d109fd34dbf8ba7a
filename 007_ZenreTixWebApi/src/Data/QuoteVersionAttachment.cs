/*
 * Serializable pair of a document id and an Included flag, which stays false until set.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class QuoteVersionAttachment : Carrier
    {

        #region Properties

        #region DocumentId

        public virtual int DocumentId { get; set; }

        #endregion // DocumentId

        #region Included

        public virtual bool Included { get; set; }

        #endregion // Included

        #endregion // Properties

    }

}
