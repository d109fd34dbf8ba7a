using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// StepNumber and State are constants so the attribute and the class always agree on them.
    /// </summary>
    [Dictionary("Optimization", StepNumber, State)]
    public class Optimization_02_UserPreferences : DictionaryStep
    {
        public const int StepNumber               = 2;
        public const ReleaseState State           = ReleaseState.Permanent;

        public override void CustomPriming()
        {
            // Look only in the "System" preferences
            // Look only for the "Counter-" entries (do not delete any other userpreference)
            
            const string sql =  "DELETE {UserPreference} WHERE {UserPreference.PrefSection} = {@PrefSection} and {UserPreference.PrefKey} like {@PrefKey}";

            // Only rows in the System section whose key matches "Counter-%" are deleted. The
            // values are passed as parameters, not spliced into the SQL text.
            ExecuteSql(sql, new { PrefSection = "System", PrefKey = "Counter-%" });
        }

        public override string StepDocumentationMD()
        {
            return $"Deleting obsolete counter-preferences";
        }
    }
}
