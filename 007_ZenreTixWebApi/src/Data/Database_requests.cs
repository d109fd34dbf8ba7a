namespace ZenreTix.WebApi.Data
{
    // Request bodies the Database agent posts; each holds what the agent sets.
    public class Database_GetStepsInDatabaseRequest
    {
    }
    public class Database_GetStepsFromNetServerCodeRequest
    {
    }
}
