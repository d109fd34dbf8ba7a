using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Project agent's calls send or return.
    /// </summary>
    [Serializable]
    public class ProjectMember : Carrier
    {
    }
}
