namespace ZenreTix.WebApi.Data
{
    // Request bodies the NumberAllocation agent posts; each holds what the agent sets.
    public class NumberAllocation_SaveDefaultNumberingRequest
    {
        public RefCountEntity RefCountEntity { get; set; }
    }
    public class NumberAllocation_GetNumberEachTemplateRequest
    {
    }
    public class NumberAllocation_SetNumberEachTemplateRequest
    {
        public bool SetValue { get; set; }
    }
}
