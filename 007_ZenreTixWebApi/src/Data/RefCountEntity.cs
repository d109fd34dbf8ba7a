using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the NumberAllocation agent's calls send or return.
    /// </summary>
    [Serializable]
    public class RefCountEntity : Carrier
    {
    }
}
