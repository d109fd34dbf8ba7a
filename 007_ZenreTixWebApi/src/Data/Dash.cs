using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Dash agent's calls send or return.
    /// </summary>
    [Serializable]
    public class Dash : Carrier
    {
    }
}
