namespace ZenreTix.WebApi.Data
{
    // Request bodies the Replication agent posts; each holds what the agent sets.
    public class Replication_SetFreetextSearchEnabledOnAreaRequest
    {
        public int AreaId { get; set; }
        public bool FreetextEnabled { get; set; }
    }
    public class Replication_GetCentralLicenseRequest
    {
    }
    public class Replication_SaveCentralLicenseRequest
    {
        public LicenseOwner[] License { get; set; }
    }
}
