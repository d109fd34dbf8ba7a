using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the License agent's calls send or return.
    /// </summary>
    [Serializable]
    public class SelectableMDOListItem : Carrier
    {
    }
}
