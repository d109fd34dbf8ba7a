/*
 * Defines the bodies posted for free-text search settings: an enabled flag, auto-enable for travel
 * areas, single-word and multi-word operators, stop-word edits and index regeneration. Each is a
 * plain set of auto-properties with no checks, so unset values fall to C# defaults (false, 0,
 * null).
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the FreeText agent posts; each holds what the agent sets.
    public class FreeText_GetStatusRequest
    {
    }
    public class FreeText_SetEnabledRequest
    {
        public bool Enabled { get; set; }
    }
    public class FreeText_SetAutoEnableTravelAreasRequest
    {
        public bool AutoEnable { get; set; }
    }
    public class FreeText_SetSingleWordOperatorRequest
    {
        /// <summary>
        /// The single-word and multi-word bodies carry the same FreeTextOperator field, and only
        /// the request type tells them apart.
        /// </summary>
        public FreeTextOperator FreeTextOperator { get; set; }
    }
    public class FreeText_SetMultiWordOperatorRequest
    {
        public FreeTextOperator FreeTextOperator { get; set; }
    }
    public class FreeText_GetStopWordListRequest
    {
    }
    public class FreeText_AddWordsRequest
    {
        public string StopWords { get; set; }
    }
    public class FreeText_DeleteStopWordsByIdRequest
    {
        public int[] StopWordIds { get; set; }
    }
    public class FreeText_GetSuggestedStopWordsRequest
    {
        public int CountWords { get; set; }
    }
    public class FreeText_RegenerateIndexRequest
    {
        public bool RunAsBatch { get; set; }
    }
}
