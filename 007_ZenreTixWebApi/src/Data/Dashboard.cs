using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Dashboard agent's calls send or return.
    /// </summary>
    [Serializable]
    public class Dashboard : Carrier
    {
    }
}
