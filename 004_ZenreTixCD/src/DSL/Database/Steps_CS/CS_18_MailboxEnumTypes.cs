using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;
using System.Reflection;

namespace ZenreTix.CD.DSL.Database.Steps_CS
{
    [Dictionary("CS", 18, ReleaseState.ReadyToUse)]
    public class CS_18_MailboxEnumTypes : DictionaryStep
    {
        public override void Structure()
        {
            var tableModMessage = ModifyTable("mail_in_filter");

            // An ITableModifier._MarkAsEnum method does not yet exist... so we use a hack until it does (will replace with official method when and if it emerges)
            var miMarkAsEnum = tableModMessage.GetType().GetMethod("InternalMarkAsEnum", BindingFlags.NonPublic | BindingFlags.Instance);

            // Arguments are column name, enum type and default value; existing rows fall back to
            // MailboxType.Pop.
            miMarkAsEnum.Invoke(tableModMessage, new object[] { "server_type", typeof(MailboxType), MailboxType.Pop });
        }

        public override string StepDocumentationMD()
        {
            return "Change type of mail_in_filter.server_type to a defined enum called MailboxType";
        }
    }

}
