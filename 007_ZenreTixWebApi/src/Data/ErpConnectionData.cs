using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the ErpSync agent's calls send or return.
    /// </summary>
    [Serializable]
    public class ErpConnectionData : Carrier
    {
    }
}
