using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Selection agent's calls send or return.
    /// </summary>
    [Serializable]
    public class AppointmentEntity : Carrier
    {
    }
}
