using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Targets agent's calls send or return.
    /// </summary>
    [Serializable]
    public class TargetAssignment : Carrier
    {
    }
}
