using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Database agent's calls send or return.
    /// </summary>
    [Serializable]
    public class DictionaryStepInformation : Carrier
    {
    }
}
