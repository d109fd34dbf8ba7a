using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Configuration agent's calls send or return.
    /// </summary>
    [Serializable]
    public class DeltaQuery : Carrier
    {
    }
}
