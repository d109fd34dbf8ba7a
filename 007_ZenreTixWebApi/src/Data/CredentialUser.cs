/*
 * Carrier subtype for a credential-backed user row: value, display text, column strings and a
 * person-creation flag.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class CredentialUser : Carrier
{
    public virtual string Value { get; set; }

    public virtual string DisplayValue { get; set; }

    public virtual string[] Columns { get; set; }

    public virtual bool CanCreatePerson { get; set; }
}
