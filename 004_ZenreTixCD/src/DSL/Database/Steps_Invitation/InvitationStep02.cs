using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Invitation
{
    /// <summary>
    /// Modify invitation to add needed attribute for storing organizer's email
    /// </summary>
    [DictionaryAttribute("invitation", 2, ReleaseState.Released)]
    class InvitationStep02 : DictionaryStep
    {
        private const string c_table = "invitation";

        /// <summary>
        /// Gets a description of what we're doing with this step. Used to auto-generate documentation of the domain model.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "Allows for storage of the organizer's email and full name in the table; Adds support for recurring invitations.";
        }

        /// <summary>
        /// Structure method
        /// </summary>
        public override void Structure()
        {
            // Both text fields are capped at 255 characters, so longer organizer addresses or
            // names must be cut before saving.
            ModifyTable(c_table)
                .AddString("organizer_email",
                    maximumLength: 255,
                    description: "The email address of the organizer of the event.")
                .AddString("organizer_fullname",
                    maximumLength: 255,
                    description: "The organizer's full name")
                .AddDateTime("recurring_end_date", "The end date for a recurring event");
        }
    }
}
