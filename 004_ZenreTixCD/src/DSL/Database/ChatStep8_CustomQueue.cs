using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

/// <summary>
/// Adding field for using a custom message in chat widget queue message.
/// </summary>
[Dictionary(Dictionary.chat, StepNumber, ReleaseState.Released)]
public class ChatStep8_CustomQueue : DictionaryStep
{
    /// <summary>
    /// The attribute reads this constant; it must follow step 7 in the chat dictionary.
    /// </summary>
    public const int StepNumber = 8; // keep up to date
    public const ReleaseState State = ReleaseState.Released;

    public override string StepDocumentationMD() => "Adding field for using a custom message in the chat widget queue message";

    public override void Structure()
    {
        // The text is capped at 255 characters, and bit 3 of the topic's flags field decides
        // whether it is shown.
        ModifyTable("chat_topic")
            .AddString("custom_queue_text", "A text to be used in the queue message in the chat widget. Usage is controlled by the flags field, bit number 3", 255);
    }
}
