/*
 * Carrier subtype holding a role's integer id, value text and tooltip.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class Role : Carrier
{
	public virtual int Id { get; set; }

	public virtual string Value { get; set; }

	public virtual string Tooltip { get; set; }
}
