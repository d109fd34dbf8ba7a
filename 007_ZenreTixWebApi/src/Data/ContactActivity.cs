using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Contact agent's calls send or return.
    /// </summary>
    [Serializable]
    public class ContactActivity : Carrier
    {
    }
}
