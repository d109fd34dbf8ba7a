/*
 * Carrier subtype holding a server, port, auth type and a username and password pair as plain
 * properties, keyed by ServiceAuthId.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class ServiceAuth: Carrier
{
    public virtual int ServiceAuthId { get; set; }

    public virtual string Server { get; set; }

    public virtual int Port { get; set; }

    public virtual string AuthType { get; set; }

    public virtual string Username { get; set; }

    public virtual string Password { get; set; }
}
