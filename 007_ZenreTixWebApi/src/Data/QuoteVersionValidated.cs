using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Quote agent's calls send or return.
    /// </summary>
    [Serializable]
    public class QuoteVersionValidated : Carrier
    {
    }
}
