using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier that User names as a property type.
    /// </summary>
    [Serializable]
    public class UserGroup : Carrier
    {
    }
}
