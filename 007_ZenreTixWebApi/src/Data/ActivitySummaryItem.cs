using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier that ContactSummary names as a property type.
    /// </summary>
    [Serializable]
    public class ActivitySummaryItem : Carrier
    {
    }
}
