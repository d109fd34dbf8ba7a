namespace ZenreTix.WebApi.Data
{
    // Request bodies the Navigator agent posts; each holds what the agent sets.
    public class Navigator_GetNavigatorCompaniesRequest
    {
        public string Name { get; set; }
    }
}
