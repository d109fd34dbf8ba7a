using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Document agent's calls send or return.
    /// </summary>
    [Serializable]
    public class CommandInfo : Carrier
    {
    }
}
