/*
 * Request giving a role id, a table name, a RoleRelationToOwner value and the data right value
 * string.
 */
namespace ZenreTix.WebApi.Data;

public class User_SetDataRightRequest
{
    public int RoleId { get; set; }
    public string TableName { get; set; }
    public RoleRelationToOwner RelationToOwner { get; set; }
    public string DataRightValue { get; set; }
}
