using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the BLOB agent's calls send or return.
    /// </summary>
    [Serializable]
    public class BlobEntity : Carrier
    {
    }
}
