using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Appointment agent's calls send or return.
    /// </summary>
    [Serializable]
    public class ParticipantInfo : Carrier
    {
    }
}
