using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Navigator agent's calls send or return.
    /// </summary>
    [Serializable]
    public class NavigatorCompany : Carrier
    {
    }
}
