using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Ticket agent's calls send or return.
    /// </summary>
    [Serializable]
    public class TicketMessageEntity : Carrier
    {
    }
}
