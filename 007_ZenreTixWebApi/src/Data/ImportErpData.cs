using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Import agent's calls send or return.
    /// </summary>
    [Serializable]
    public class ImportErpData : Carrier
    {
    }
}
