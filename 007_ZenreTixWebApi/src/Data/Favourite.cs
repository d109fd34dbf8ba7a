using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Favourite agent's calls send or return.
    /// </summary>
    [Serializable]
    public class Favourite : Carrier
    {
    }
}
