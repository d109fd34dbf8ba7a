using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the CustomerService agent's calls send or return.
    /// </summary>
    [Serializable]
    public class MailboxEntity : Carrier
    {
    }
}
