/*
 * Wraps a resolved User with a flag telling whether a person was created.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class ResolvedUser : Carrier
{
    public virtual User User { get; set; }
    public virtual bool PersonCreated { get; set; }
}
