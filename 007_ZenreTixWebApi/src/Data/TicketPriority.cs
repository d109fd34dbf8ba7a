using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier that ContactEntity names as a property type.
    /// </summary>
    [Serializable]
    public class TicketPriority : Carrier
    {
    }
}
