/*
 * Carrier subtype holding a group's name and display name strings.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class CredentialsGroup : Carrier
{
    public virtual string Name { get; set; }

    public virtual string DisplayName { get; set; }
}
