/*
 * Carrier subtype with an integer id, a value string and a tooltip.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class RelationToOwner : Carrier
{
    public virtual int Id { get; set; }

    public virtual string Value { get; set; }

    public virtual string Tooltip { get; set; }
}
