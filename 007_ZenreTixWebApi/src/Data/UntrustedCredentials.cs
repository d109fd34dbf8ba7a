/*
 * Carrier subtype for a credential with a validity window, a comment, secret and public values,
 * and an active flag.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class UntrustedCredentials : Carrier
{
    public virtual DateTime ValidFrom { get; set; }

    public virtual DateTime ValidTo { get; set; }

    public virtual string Comment { get; set; }

    public virtual string SecretValue { get; set; }

    public virtual string PublicValue { get; set; }

    public virtual bool IsActive { get; set; }
}
