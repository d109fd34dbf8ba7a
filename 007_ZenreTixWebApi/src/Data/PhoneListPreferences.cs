using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the PhoneList agent's calls send or return.
    /// </summary>
    [Serializable]
    public class PhoneListPreferences : Carrier
    {
    }
}
