using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the FreeText agent's calls send or return.
    /// </summary>
    [Serializable]
    public class FreeText : Carrier
    {
    }
}
