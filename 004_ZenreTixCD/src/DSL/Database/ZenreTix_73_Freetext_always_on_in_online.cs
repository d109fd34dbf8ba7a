/*
 * Priming step 73 of the ZenreTix dictionary, run only when a ModuleLicense row named Online
 * exists. It then empties FREETEXTSTOPWORDS and rewrites three existing Freetext user preferences:
 * Enabled to '1', and both FT operators to '2'.
 */
namespace ZenreTix.CD.DSL.Database
{
    using ZenreTix.CD.DSL.V1.DatabaseModel;
    using ZenreTix.CD.DSL.V1.StepModel;

    [Dictionary("ZenreTix", 73, ReleaseState.Released)]
    class ZenreTix_73_Freetext_always_on_in_online : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Turn on freetext index in online.";
        }

        public override void CustomPriming()
        {
            var result = ExecuteSelect(@"SELECT {ModuleLicense.ModuleLicense_id}  FROM {ModuleLicense} WHERE {ModuleLicense.moduleName} = 'Online'");

            // Without an Online license row, the step does nothing.
            if (result.Rows.Count > 0)
            {
                ExecuteSql("TRUNCATE TABLE {FREETEXTSTOPWORDS}");

                // Updates only existing preference rows; none are inserted.
                ExecuteSql(@"
						update {USERPREFERENCE}
						set {USERPREFERENCE.PREFVALUE} = '1'
						where {USERPREFERENCE.PREFSECTION} = 'Freetext'
						and {USERPREFERENCE.PREFKEY} = 'Enabled'");

                ExecuteSql(@"
						update {USERPREFERENCE}
						set {USERPREFERENCE.PREFVALUE} = '2'
						where {USERPREFERENCE.PREFSECTION} = 'Freetext'
						and {USERPREFERENCE.PREFKEY} = 'MultiWordFTOperator'");

                ExecuteSql(@"
						update {USERPREFERENCE}
						set {USERPREFERENCE.PREFVALUE} = '2'
						where {USERPREFERENCE.PREFSECTION} = 'Freetext'
						and {USERPREFERENCE.PREFKEY} = 'SingleWordFTOperator'");
            }
        }
    }
}
