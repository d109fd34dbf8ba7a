/*
 * Schema step CS 17 adds a details string column to ticket_log_action, but only when the model
 * does not already have it.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_CS
{
    [Dictionary("CS", 17, ReleaseState.ReadyToUse)]
    public class CS_17_TicketLogAction_details : DictionaryStep
    {
        public override void Structure()
        {
            // Because of this check, a model that already has the field does not get it added a
            // second time.
            if (!FieldExistsInModel("ticket_log_action", "details"))
            {
                var tableMod = ModifyTable("ticket_log_action");
                // Passing int.MaxValue as the length asks for unbounded text, which the step
                // description calls a clob.
                tableMod.AddString("details", "Field for storing details of the log action as e.g. JSON", int.MaxValue);
            }
        }

        public override string StepDocumentationMD()
        {
            return "Add details clob to ticket_log_action table for JSON logging";
        }
    }

}
