using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the EMail agent's calls send or return.
    /// </summary>
    [Serializable]
    public class ContactOrPersonFromEmail : Carrier
    {
    }
}
