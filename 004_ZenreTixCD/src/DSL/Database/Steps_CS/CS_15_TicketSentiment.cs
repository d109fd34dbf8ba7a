/*
 * Schema step CS 15 changes two tables, each through its own modifier from ModifyTable. It indexes
 * ej_message.created_at and adds three columns to ticket: language as a string of length 10, and
 * sentiment and sentimentConfidence as integers.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_CS
{
    [Dictionary("CS", 15, ReleaseState.ReadyToUse)]
    public class CS_15_TicketSentiment : DictionaryStep
    {
        public override void Structure()
        {
            var tableMod_1 = ModifyTable("ej_message");
            tableMod_1.AddIndex("created_at");

            var tableMod_2 = ModifyTable("ticket");
            tableMod_2.AddString("language", "The language of the first external message", 10);
            tableMod_2.AddInt("sentiment", "The sentiment index of the last external message");
            tableMod_2.AddInt("sentimentConfidence", "The sentiment confidence of the last external message");
        }

        public override string StepDocumentationMD()
        {
            return "Add sentiment and language values to ticket table. Add index on ej_message.created_at";
        }
    }

}
