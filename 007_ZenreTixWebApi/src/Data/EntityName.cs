/*
 * Carrier subtype naming a table and giving its description text.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class EntityName : Carrier
{
    public virtual string TableName { get; set; }
    public virtual string TableDescription { get; set; }
}
