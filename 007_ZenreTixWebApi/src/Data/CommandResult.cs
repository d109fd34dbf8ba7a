using System;
using System.Collections.Concurrent;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// The results of custom commands actions. The results are returned by the web api using the commands link.
    /// </summary>
    [Serializable]
    public class CommandResult : Carrier
    {
        #region constructors
        public CommandResult()
        {
            // Goes through the Result setter, so Result_String starts as the name of Implicit
            // rather than null.
            Result = CommandActionResult.Implicit;
        }

        #endregion constructors
        #region Virtual Properties

        /// <summary>
        /// Whether or not the custom command was a success.
        /// </summary>
        public virtual bool Success { get; set; }

        /// <summary>
        /// Returning a message that can be viewed on the client side for the operation.
        /// </summary>
        public virtual string Message { get; set; }

        /// <summary>
        /// Json.NET reads and writes this string under the Result key. Result below is only a typed
        /// view of it and is never serialized.
        /// </summary>
        [JsonProperty(PropertyName = "Result")]
        public string Result_String { get; set; }
        [JsonIgnore]
        public CommandActionResult? Result
        {
            get
            {
                CommandActionResult value;
                // Null, empty or unrecognised text yields null instead of an exception.
                if (Enum.TryParse<CommandActionResult>(Result_String, out value))
                    return value;
                return null;
            }

            set
            {
                Result_String = value.HasValue ? value.Value.ToString() : null;
            }
        }
        #endregion Virtual Properties
    }
}
