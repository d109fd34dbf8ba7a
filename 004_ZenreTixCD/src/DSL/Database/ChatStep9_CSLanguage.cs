/*
 * Chat step 9 sets display settings on chat_session and chat_topic by calling CSDisplay through
 * reflection with four positional arguments.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

/// <summary>
/// Add CS language to chat_session table. Specify displayField to chat_topic table.
/// </summary>
[Dictionary(Dictionary.chat, 9, ReleaseState.Released)]
public class ChatStep9_CSLanguage : DictionaryStep
{
    public const int StepNumber = 9; // keep up to date
    public const ReleaseState State = ReleaseState.Released;

    public override string StepDocumentationMD() => "Add CS language to chat_session table. Specify displayField to chat_topic table.";

    public override void Structure()
    {
        var _model = ModifyTable("chat_session");
        // CSDisplay is looked up by name on the type of the TableProperties property and invoked
        // on the model itself. If the property or the method is missing, the chain throws.
        _model.GetType().GetProperty("TableProperties").PropertyType.GetMethod("CSDisplay").Invoke(_model, new object[] { "lang_tables_chat_session", "", "", false });

        _model = ModifyTable("chat_topic");
        _model.GetType().GetProperty("TableProperties").PropertyType.GetMethod("CSDisplay").Invoke(_model, new object[] { "", "name", "name", true });
    }
}
