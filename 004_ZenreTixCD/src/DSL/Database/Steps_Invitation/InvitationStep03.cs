using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Invitation
{
    /// <summary>
    /// Set the diary synchronizer preference if the Infobridge synchronizer seems to be in use
    /// </summary>
    [DictionaryAttribute("invitation", 3, ReleaseState.Released)]
    class InvitationStep03 : DictionaryStep
    {
        private const string c_table = "invitation";

        /// <summary>
        /// Gets a description of what we're doing with this step. Used to auto-generate documentation of the domain model.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "Set preference \"Diary sync active\" if Infobridge synchronizer seem to be in use.";
        }

        /// <summary>
        /// Custom priming
        /// </summary>
        public override void CustomPriming()
        {
            // If we are not in Online, then we check if the Infobridge synchronizer table exist then we assume it is in
            // use and set the preference.
            if(Options.GetBoolAdditionalValue("Online")==false)
            {
                if(TableExistsInDatabase("SYNCUSERS"))
                {
                    // Sets Mail/DiarySynchronizerActive to "1"; the numeric arguments are passed
                    // to SetUserPreference as they stand. The step never clears the preference
                    // when the table is absent.
                    SetUserPreference("Mail", "DiarySynchronizerActive", "1", 2, 2, 0);
                }
            }
        }
    }
}
