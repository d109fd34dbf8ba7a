/*
 * Schema step CS 16 drops suggestedCategory_id from ej_message and adds suggestedCategory_id and
 * origHumanCategory_id to ticket as foreign keys to ej_category. Both changes are declared in one
 * Structure call.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_CS
{
    [Dictionary("CS", 16, ReleaseState.ReadyToUse)]
    public class CS_16_MoveSuggestedCategory : DictionaryStep
    {
        public override void Structure()
        {
            var tableModMessage = ModifyTable("ej_message");
            // This step has no priming, so no values are copied before the message column is
            // dropped and existing message suggestions are not carried over to tickets.
            tableModMessage.DeleteField("suggestedCategory_id");

            var tableModTicket = ModifyTable("ticket");
            tableModTicket.AddForeignKey("suggestedCategory_id", "Suggestion for categorization, based on the text of the message (AI)", "ej_category");
            tableModTicket.AddForeignKey("origHumanCategory_id", "Will contain the category id selected by the user, when having the choice of using the suggested category or manually selecting a category", "ej_category");

        }

        public override string StepDocumentationMD()
        {
            return "Move ej_message.suggestedCategory_id to the ticket table. Add ticket.orig_human_category_id";
        }
    }

}
