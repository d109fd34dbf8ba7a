/*
 * Request payload holding a single associate id integer.
 */
namespace ZenreTix.WebApi.Data;

public class User_RemoveLicensesRequest
{
    public int AssociateId { get; set; }
}
