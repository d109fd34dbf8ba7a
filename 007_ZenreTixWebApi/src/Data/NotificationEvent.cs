using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Pocket agent's calls send or return.
    /// </summary>
    [Serializable]
    public class NotificationEvent : Carrier
    {
    }
}
