namespace ZenreTix.WebApi.Data
{
    // Request bodies the Targets agent posts; each holds what the agent sets.
    public class Targets_GetTargetGroupForYearRequest
    {
        public int TargetYear { get; set; }
        public TargetEntityType EntityType { get; set; }
    }
}
