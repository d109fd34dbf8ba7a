using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Marketing agent's calls send or return.
    /// </summary>
    [Serializable]
    public class FormSubmissionEntity : Carrier
    {
    }
}
