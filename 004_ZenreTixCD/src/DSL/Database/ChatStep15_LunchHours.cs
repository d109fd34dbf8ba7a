/*
 * Defines step 15 of the "chat" dictionary, which adds a lunch-break toggle and lunch start and
 * stop times to chat_topic.
 */
namespace ZenreTix.CD.DSL.Database
{
    using ZenreTix;
    using ZenreTix.CD.DSL.V1.StepModel;

    [Dictionary("chat", 0xf, ReleaseState.Released)]
    public class ChatStep15_LunchHours : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Add fields for setting lunch hours on a chat topic.";
        }

        public override void Structure()
        {
            // lunch_start and lunch_stop are DateTime columns whose date part is ignored, per
            // their descriptions, so only the clock time carries meaning.
            base.ModifyTable("chat_topic", null, null, null, null, null)
                .AddBool("use_lunch_hours", "Whether to use lunch hours or not.", null, null, null, null, null, null)
                .AddDateTime("lunch_start", "When opening hours starts for lunch. Only time-part is used.", null, null, null, null, null, null, null)
                .AddDateTime("lunch_stop", "When opening hours stops for lunch. Only time-part is used.", null, null, null, null, null, null, null);
        }
    }
}
