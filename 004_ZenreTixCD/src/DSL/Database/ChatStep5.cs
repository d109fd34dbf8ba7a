/*
 * Step 5 of the chat dictionary changes no tables; during custom priming it deletes the reply
 * template whose id is stored in registry entry 328, then that template's bodies, then the
 * registry entry itself.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("chat", StepNumber , State)]
    public class ChatStep5 : DictionaryStep
    {
        public const int StepNumber = 5;
        public const ReleaseState State = ReleaseState.Release;
        public const int RegistryChatReplyTemplateId = 328;

        public override void CustomPriming()
        {
            var parameters = new { registryChatReplyTemplateId = RegistryChatReplyTemplateId };
            var registryChatReplyTemplateTable = ExecuteSelect(@"SELECT {registry.value} FROM {registry} WHERE {registry.reg_id} = {@registryChatReplyTemplateId}", parameters);
            // With no such registry row nothing is deleted, so a repeat run does nothing.
            if (registryChatReplyTemplateTable.Rows.Count > 0)
            {
                // The first column of the first row is taken as the template id; any further rows
                // are ignored.
                var parameters1 = new { chatReplyTemplateId = registryChatReplyTemplateTable.Rows[0].ItemArray[0] };
                ExecuteSql(@"DELETE FROM {reply_template} WHERE {reply_template.id} = {@chatReplyTemplateId}", parameters1);
                ExecuteSql(@"DELETE FROM {reply_template_body} WHERE {reply_template_body.reply_template_id} = {@chatReplyTemplateId}", parameters1);
                ExecuteSql(@"DELETE FROM {registry} WHERE {registry.reg_id} = {@registryChatReplyTemplateId}", parameters);
            }
        }
    }
}
