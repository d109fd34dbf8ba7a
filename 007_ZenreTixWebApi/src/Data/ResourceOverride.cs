using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Resource agent's calls send or return.
    /// </summary>
    [Serializable]
    public class ResourceOverride : Carrier
    {
    }
}
