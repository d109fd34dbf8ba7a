/*
 * Request giving a role id, a table name and a RoleRelationToOwner value.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetDataRightRequest
{
    public int RoleId { get; set; }
    public string TableName { get; set; }
    public RoleRelationToOwner RelationToOwner { get; set; }
}
