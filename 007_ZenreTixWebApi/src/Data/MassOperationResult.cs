using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the DatabaseTable agent's calls send or return.
    /// </summary>
    [Serializable]
    public class MassOperationResult : Carrier
    {
    }
}
