using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the BulkUpdate agent's calls send or return.
    /// </summary>
    [Serializable]
    public class FieldValueInfo : Carrier
    {
    }
}
