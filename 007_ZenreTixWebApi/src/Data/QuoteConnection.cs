/*
 * Serializable settings record for one quote connection. It groups identity, display text,
 * connector details, price lists and access lists. Every member is a plain virtual auto-property
 * with no validation, so values are only what callers or a deserializer assign.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class QuoteConnection : Carrier
    {

        /// <summary>
        /// The empty constructor sets nothing, so ints start at 0, bools at false, and strings and
        /// arrays at null.
        /// </summary>
        public QuoteConnection()
        {
        }

        #region Properties

        #region QuoteConnectionId

        public virtual int QuoteConnectionId { get; set; }

        #endregion // QuoteConnectionId

        #region ERPName

        public virtual string ERPName { get; set; }

        #endregion // ERPName

        #region DisplayName

        public virtual string DisplayName { get; set; }

        #endregion // DisplayName

        #region DisplayDescription

        public virtual string DisplayDescription { get; set; }

        #endregion // DisplayDescription

        #region Rank

        public virtual int Rank { get; set; }

        #endregion // Rank

        #region ConnectorName

        public virtual string ConnectorName { get; set; }

        #endregion // ConnectorName

        #region ErpConnectionId

        /// <summary>
        ///     The ERP connection request is associated with.
        /// </summary>
        public virtual int ErpConnectionId { get; set; }

        #endregion // ErpConnectionId

        #region ExtraData

        public virtual string ExtraData { get; set; }

        #endregion // ExtraData

        #region IsAvailable

        public virtual bool IsAvailable { get; set; }

        #endregion // IsAvailable

        #region InitializeResponse

        public virtual PluginResponse InitializeResponse { get; set; }

        #endregion // InitializeResponse

        #region PriceLists

        /// <summary>
        /// May be null as well as empty, since nothing initializes it.
        /// </summary>
        public virtual PriceList[] PriceLists { get; set; }

        #endregion // PriceLists

        #region AllAccess

        public virtual bool AllAccess { get; set; }

        #endregion // AllAccess

        #region Deleted

        /// <summary>
        /// A plain flag; setting it removes nothing from the object itself.
        /// </summary>
        public virtual bool Deleted { get; set; }

        #endregion // Deleted

        #region UserGroupAccessIds

        /// <summary>
        /// Stored separately from AllAccess in this class, and both values are kept exactly as
        /// given.
        /// </summary>
        public virtual int[] UserGroupAccessIds { get; set; }

        #endregion // UserGroupAccessIds

        #region AssociateAccessIds

        /// <summary>
        /// Null unless assigned, like UserGroupAccessIds.
        /// </summary>
        public virtual int[] AssociateAccessIds { get; set; }

        #endregion // AssociateAccessIds

        #endregion // Properties
    }

}
