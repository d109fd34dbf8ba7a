/*
 * Request pairing a role id with a table name string.
 */
namespace ZenreTix.WebApi.Data;

public class User_GetDataRightsRequest
{
    public int RoleId { get; set; }
    public string TableName { get; set; }
}
