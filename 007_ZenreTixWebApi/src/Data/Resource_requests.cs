/*
 * Request shapes for resource substitution calls. ResourceName, ResourceValues and Culture are
 * plain strings that are null when unset, and every bool defaults to false.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Resource agent posts; each holds what the agent sets.
    public class Resource_SetResourceSubstitutionRequest
    {
        public string ResourceName { get; set; }
        public string ResourceValues { get; set; }
        public string Culture { get; set; }
        public bool IsActive { get; set; }
    }
    public class Resource_DeleteResourceSubstitutionRequest
    {
        public string ResourceName { get; set; }
        public string Culture { get; set; }
    }
    public class Resource_ActivateResourceSubstitutionRequest
    {
        public string ResourceName { get; set; }
        public string Culture { get; set; }
        public bool IsActive { get; set; }
    }
    public class Resource_GetResourceSubstitutionsRequest
    {
        public string[] ResourceNames { get; set; }
        public string Culture { get; set; }
        /// <summary>
        /// Defaults to false if the sender omits it.
        /// </summary>
        public bool ActiveOnly { get; set; }
    }
    public class Resource_IsResourceSubstitutionActiveRequest
    {
        /// <summary>
        /// Because this is an array, one request can name several resources for a single Culture.
        /// </summary>
        public string[] ResourceNames { get; set; }
        public string Culture { get; set; }
    }
}
