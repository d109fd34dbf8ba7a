/*
 * Pairs an array of heading strings with an array of CredentialUser rows.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class CredentialsGroupUsers : Carrier
{
    public virtual string[] Headings { get; set; }
    public virtual CredentialUser[] Users { get; set; }
}
