using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the CrmScript agent's calls send or return.
    /// </summary>
    [Serializable]
    public class EventData : Carrier
    {
    }
}
