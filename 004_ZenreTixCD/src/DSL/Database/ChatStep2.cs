/*
 * Step 2 of the chat dictionary adds string language-code columns to two tables, chat_topic and
 * cust_lang.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// The class has no access modifier, so it is internal, and it overrides only Structure.
    /// </summary>
    [Dictionary("chat", 2 , ReleaseState.Release)]
    class ChatStep2 : DictionaryStep
    {
        public override void Structure()
        {
            ModifyTable("chat_topic")
                .AddString("widget_language", @"The language ISO code for the widget language", 63);

            ModifyTable("cust_lang")
                .AddString("iso_code", @"A two letter iso code for this customer language", 63);
        }
    }
}
