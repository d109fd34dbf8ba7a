using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Invitation
{
    /// <summary>
    /// Modify invitation to add needed attribute for storing recurring start date
    /// </summary>
    [DictionaryAttribute("invitation", 4, ReleaseState.Released)]
    class InvitationStep04_AddField_RecurringStartDate : DictionaryStep
    {
        /// <summary>
        /// Gets a description of what we're doing with this step. Used to auto-generate documentation of the domain model.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "Adds support for modifications of single appointments in a recurring series.";
        }

        /// <summary>
        /// Structure method
        /// </summary>
        public override void Structure()
        {
            // The column is nullable, so existing invitations keep no recurring start date until
            // code fills it.
            ModifyTable("invitation")
                .AddDateTime("recurring_start_date", "The start date for a recurring event");
            // The index on erpinternalkeyid is added in this step too, even though it concerns
            // erpexternalkey rather than invitation.
            ModifyTable("erpexternalkey")
                .AddIndex("erpinternalkeyid");
        }
    }
}
