using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the ForeignSystem agent's calls send or return.
    /// </summary>
    [Serializable]
    public class ForeignDevice : Carrier
    {
    }
}
