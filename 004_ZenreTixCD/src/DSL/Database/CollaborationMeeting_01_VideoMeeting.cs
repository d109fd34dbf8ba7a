/*
 * Step 1 of the CollaborationMeeting dictionary adds video-meeting columns: two optional strings
 * on appointment for a join URL and a central-service meeting id, and a status enum on task.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.Database;
using static ZenreTix.CD.Database.VideoMeetingStatus;

namespace ZenreTix.CD.DSL.Database;

/// <summary>
/// Add VideoMeeting fields in the Task and Appointment tables.
/// </summary>
[Dictionary(Dictionary.CollaborationMeeting, 1)]
class CollaborationMeeting_01_VideoMeeting : DictionaryStep
{
    public const string DictionaryName = Dictionary.CollaborationMeeting;

    public override string StepDocumentationMD() =>
        "Add fields required for incoming VideoMeeting feature, and plan for outgoing too.";

    public override void Structure()
    {
        // Both strings are optional; the URL allows 2000 characters and the id allows 100.
        ModifyTable("appointment")
            .AddString("join_videomeet_url", "Blank when not a video meeting. Filled with Join Meeting URL when created.", maxLength: 2000, isRequired: false)
            .AddString("centralservice_videomeet_id", "GUID for video meeting in central services – this is set when we create meetings from ZenreTix. It is blank for incoming meetings created from inbox.", maxLength: 100, isRequired: false)
            ;

        // NoChange comes from the static import of VideoMeetingStatus and becomes the column's
        // default value.
        ModifyTable("task")
            .AddEnum<VideoMeetingStatus>("default_videomeeting_status", "Default video-meeting status for meetings created in ZenreTix CRM.", isSaveChanges: true, defaultValue: NoChange);
    }
}
