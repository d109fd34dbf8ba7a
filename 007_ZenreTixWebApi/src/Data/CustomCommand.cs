using System;
using System.Collections.Concurrent;
using System.Linq;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// A custom command definition retrieved from the server. This is the definition that is displayed by the commands link.
    /// </summary>
    [Serializable]
    public class CustomCommand : Carrier
    {
         #region constructors
        public CustomCommand()
        {
            // Stores the name of CommandAction.Implicit in Actions_String, so a new command
            // serializes with that action until it is changed.
            Actions = CommandAction.Implicit;
        }
        #endregion constructors
         #region Virtual Properties

        /// <summary>
        ///	Name of the command. Commands are referenced using URI: /api/commands/name           
        /// <summary>
        public virtual string Name { get; set; }

        /// <summary>
        ///	The display name as displayed in the linkinfo.           
        /// <summary>
        public virtual string DisplayName { get; set; }

        /// <summary>
        ///	The description displayed next to the link used to invoke the commands (command extensions will show these as a submenu).           
        /// <summary>
        public virtual string Description { get; set; }

        /// <summary>
        ///	/ Tooltip displayed next to the commands description.           
        /// <summary>
        public virtual string ToolTip { get; set; }

        /// <summary>
        /// This string is what Json.NET reads and writes under the Actions key. Actions is a parsed
        /// view of it.
        /// </summary>
        [JsonProperty(PropertyName = "Actions")]
        public string Actions_String { get; set; }
        [JsonIgnore]
        public CommandAction? Actions
        {
            get
            {
                CommandAction value;
                // Text that matches no CommandAction member, including null, makes Actions return
                // null instead of throwing.
                if (Enum.TryParse<CommandAction>(Actions_String, out value))
                    return value;
                return null;
            }

            set
            {
                // Assigning null clears the string, so the Actions key is then written as null.
                Actions_String = value.HasValue ? value.Value.ToString() : null;
            }
        }

        /// <summary>
        ///	Additional data used by the server to configure the command.           
        /// <summary>
        public virtual string ActionData { get; set; }
        #endregion Virtual Properties
    }
}
