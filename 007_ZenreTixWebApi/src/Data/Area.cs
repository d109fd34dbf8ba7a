using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Replication agent's calls send or return.
    /// </summary>
    [Serializable]
    public class Area : Carrier
    {
    }
}
