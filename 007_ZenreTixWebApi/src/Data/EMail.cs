/*
 * Defines the payloads for e-mail account sync calls. SyncUserAccount holds an account id plus an
 * associate id and name; one request wraps a single such account and another wraps an array of
 * them.
 */
using System;

namespace ZenreTix.WebApi.Data
{

    [Serializable()]
    public class SyncUserAccount : Carrier
    {
        public SyncUserAccount()
        {
        }

        public virtual Int32 AccountId { get; set; }
        public virtual String AssociateName { get; set; }
        public virtual Int32 AssociateId { get; set; }
    }

    /// <summary>
    /// Has no properties, so it serializes as an empty object.
    /// </summary>
    public class EMail_GetReadySyncEmailAccountsRequest
    {
        public EMail_GetReadySyncEmailAccountsRequest()
        {
        }
    }

    public class EMail_SyncEmailAccountRequest
    {
        public SyncUserAccount SyncUserAccount { get; set; }

        public EMail_SyncEmailAccountRequest()
        {
        }
    }

    public class EMail_SyncEmailAccountsRequest
    {
        public SyncUserAccount[] SyncUserAccounts { get; set; }

        public EMail_SyncEmailAccountsRequest()
        {
        }
    }
}
