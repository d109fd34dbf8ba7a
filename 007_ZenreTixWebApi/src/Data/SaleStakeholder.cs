using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Sale agent's calls send or return.
    /// </summary>
    [Serializable]
    public class SaleStakeholder : Carrier
    {
    }
}
