/*
 * Describes a credential kind whose value-control mode is kept as a JSON string, so text that
 * matches no enum member still round-trips unchanged.
 */
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data;

[Serializable]
public class CredentialType : Carrier
{
    /// <summary>
    /// Starts as Static, so ValueControl_String reads "Static" until it is changed.
    /// </summary>
    public CredentialType()
    {
        ValueControl = CredentialControlType.Static;
    }

    public virtual string DisplayType { get; set; }

    public virtual string Type { get; set; }

    public virtual string Description { get; set; }

    [JsonProperty("ValueControl")]
    public string ValueControl_String { get; set; }

    /// <summary>
    /// The parse is case-sensitive, so null or unknown text such as "static" reads back as null.
    /// Assigning null clears the string.
    /// </summary>
    [JsonIgnore]
    public CredentialControlType? ValueControl
    {
        get => Enum.TryParse(ValueControl_String, out CredentialControlType res) ? res : null;
        set => ValueControl_String = value?.ToString();
    }

    public virtual bool CanCreatePerson { get; set; }

    public virtual bool IsUserNameSupported { get; set; }
}
