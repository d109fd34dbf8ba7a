using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Invitation
{
    /// <summary>
    /// Modify appointment to add needed attribute for storing original start date
    /// </summary>
    [DictionaryAttribute("invitation", 5, ReleaseState.Released)]
    class InvitationStep05_AddField_OriginalStartDate : DictionaryStep
    {
        /// <summary>
        /// Gets a description of what we're doing with this step. Used to auto-generate documentation of the domain model.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "Adds better support for modifications of single appointments in a recurring series.";
        }

        /// <summary>
        /// Structure method
        /// </summary>
        public override void Structure()
        {
            // Goes on appointment, not invitation; it stays null for non-recurring appointments
            // and existing rows, and identifies which occurrence of a series was changed.
            ModifyTable("appointment")
                .AddDateTime("original_start_date", "The original start date for an appointment in a recurring series");
        }
    }
}
