using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Messaging agent's calls send or return.
    /// </summary>
    [Serializable]
    public class MessageDeliveryStatus : Carrier
    {
    }
}
