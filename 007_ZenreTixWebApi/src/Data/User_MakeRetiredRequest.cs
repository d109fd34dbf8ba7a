/*
 * Request pairing an associate id with the Retired flag value.
 */
namespace ZenreTix.WebApi.Data;

public class User_MakeRetiredRequest
{
    public int AssociateId { get; set; }

    public bool Retired { get; set; }
}
