using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the List agent's calls send or return.
    /// </summary>
    [Serializable]
    public class PaymentType : Carrier
    {
    }
}
