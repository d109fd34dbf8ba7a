/*
 * Carrier subtype pairing a CredentialType with a raw value and its display value.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class Credential : Carrier
{
    public virtual CredentialType Type { get; set; }

    public virtual string Value { get; set; }

    public virtual string DisplayValue { get; set; }
}
