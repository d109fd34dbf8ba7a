using System;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Carrier the Chat agent's calls send or return.
    /// </summary>
    [Serializable]
    public class ChatTopicAgent : Carrier
    {
    }
}
