using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier that PersonEntity names as a property type.
    /// </summary>
    [Serializable]
    public class UserInfo : Carrier
    {
    }
}
