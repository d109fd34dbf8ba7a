/*
 * Carrier subtype holding a right's value string and its description.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class DataRight : Carrier
{
	public virtual string Value { get; set; }

	public virtual string Description { get; set; }
}
