using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Archive agent's calls send or return.
    /// </summary>
    [Serializable]
    public class MDOListItem : Carrier
    {
    }
}
