/*
 * Schema step CS 22 adds two boolean switches to mail_in_filter, ai_suggest_category and
 * ai_text_analysis, both defaulting to true.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_CS
{
    [Dictionary("CS", 22, ReleaseState.ReadyToUse)]
    public class CS_22_MailInFilter_AI : DictionaryStep
    {
        public override void Structure()
        {
            var tableMod = ModifyTable("mail_in_filter");
            // Both columns pass defaultOnInitialRows: true as well as defaultValue, unlike the
            // mailgun_dsn column in CS 14, which passes only defaultValue.
            tableMod.AddBool("ai_suggest_category", "If this is set to 0 (false), then there will be no AI for suggesting categories on incoming emails", defaultValue: true, defaultOnInitialRows: true);
            tableMod.AddBool("ai_text_analysis", "If this is set to 0 (false), then there will be no AI text analysis on incoming emails", defaultValue: true, defaultOnInitialRows: true);
        }

        public override string StepDocumentationMD()
        {
            return "Add fields for enabling/disabling AI operations on a Service mailbox";
        }
    }

}
