using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Value for field 'type' in table 'text'.
    /// </summary>
    [DbEnum("Value for field 'type' in table 'text'.", Layer.Database)]
    public enum TextType : short
    {
        /// <summary>
        /// Unknown - used when initializing
        /// </summary>
        [DbEnumMember("Unknown - used when initializing")]
        Unknown = 0,
        /// <summary>
        /// 1. ContactInfo
        /// </summary>
        [DbEnumMember("A Post-it (paperclip) on the  contact card")]
        ContactInfo = 1,
        /// <summary>
        /// 2. PersonInfo
        /// </summary>
        [DbEnumMember("A Post-it in the person dialog, shown as a descriptive text box in the info panel")]
        PersonInfo = 2,
        /// <summary>
        /// 3. Reserved - PersonEmail, not used
        /// </summary>
        [DbEnumMember("PersonEmail - currently not in use (4.5 legacy, removed by conversion program)")]
        Reserved1 = 3,
        /// <summary>
        /// 4. AppointmentText
        /// </summary>
        [DbEnumMember("Descriptive text area in the appointment dialog. ")]
        AppointmentText = 4,
        /// <summary>
        /// 5. DocumentText
        /// </summary>
        [DbEnumMember("Document optional long description (keywords). Owner is document.")]
        DocumentText = 5,
        /// <summary>
        /// 6. ProjectText
        /// </summary>
        [DbEnumMember("Descriptive text area on the project card. ")]
        ProjectText = 6,
        /// <summary>
        /// 7. SaleText
        /// </summary>
        [DbEnumMember("Descriptive text area in the sale dialog.")]
        SaleText = 7,
        /// <summary>
        /// 8. Notepad
        /// </summary>
        [DbEnumMember("Personal notepad as used extensively in 4.5.  ")]
        Notepad = 8,
        /// <summary>
        /// 9. Reserved - MailAppointmentText, not used
        /// </summary>
        [DbEnumMember("MailAppointmentText - currently not in use (4.5 legacy, removed by conversion program)")]
        Reserved2 = 9,
        /// <summary>
        /// 10. Reserved - ContactUrl, not used
        /// </summary>
        [DbEnumMember("ContactUrl - currently not in use (4.5 legacy, removed by conversion program)")]
        Reserved3 = 10,
        /// <summary>
        /// 11. ProjectInfo
        /// </summary>
        [DbEnumMember("A Post-it (paperclip) on the project card. ")]
        ProjectInfo = 11,
        /// <summary>
        /// 12. SelectionInfo
        /// </summary>
        [DbEnumMember("A Post-it (paperclip) on the selection card. ")]
        SelectionInfo = 12,
        /// <summary>
        /// 13. ProjectMemberText
        /// </summary>
        [DbEnumMember("Descriptive text area in the project member dialog. ")]
        ProjectMemberText = 13,
        /// <summary>
        /// 14. SelectionText
        /// </summary>
        [DbEnumMember("Descriptive text area on the selection card. ")]
        SelectionText = 14,
        /// <summary>
        /// 15. DayInfo
        /// </summary>
        [DbEnumMember("A Post-it attached to a specific day (via an appointment)")]
        DayInfo = 15,        
        /// <summary>
        /// 16. LongPreference
        /// </summary>
        [DbEnumMember("Extra information for a saved set of search criteria")]
        LongPreference = 16,
        /// <summary>
        /// 17. SearchCriteriaInfo
        /// </summary>
        [DbEnumMember("Extra information for a saved search criteria subgroup")]
        SearchCriteriaInfo = 17,
        /// <summary>
        /// 18. SearchCriteriaGroupInfo
        /// </summary>
        [DbEnumMember("Extra information about a user role")]
        SearchCriteriaGroupInfo = 18,
        /// <summary>
        /// 19. RoleInfo
        /// </summary>
        [DbEnumMember("Extra information about a user role")]
        RoleInfo = 19,
        /// <summary>
        /// 20. UdefListSQL
        /// </summary>
        [DbEnumMember("SQL text to be executed when populating a user-defined fields' drop-down box")]
        UdefListSQL = 20,
        /// <summary>
        /// 21. StatusMonitorInfo
        /// </summary>
        [DbEnumMember("Extra information about a status monitor (linked to statusdef)")]
        StatusMonitorInfo = 21,
        /// <summary>
        /// 22. AudienceSignOnConfirmation
        /// </summary>
        [DbEnumMember("Confirmation text to be shown to users who 'sign on' to an event, in Audience")]
        AudienceSignOnConfirmation = 22,
        /// <summary>
        /// 23. AudienceSignOffConfirmation
        /// </summary>
        [DbEnumMember("Confirmation text to be shown to users who 'sign off' from an event, in Audience")]
        AudienceSignOffConfirmation = 23,
        /// <summary>
        /// 24. StatusMonitorDefaultTaskText
        /// </summary>
        [DbEnumMember("Default task text for new tasks created in response to a status monitor watermark (linked to statusdef)")]
        StatusMonitorDefaultTaskText = 24,
        /// <summary>
        /// 25. SaleInfo
        /// </summary>
        [DbEnumMember("A Post-it (paperclip) on the Sale panel")]
        SaleInfo = 25,

        /// <summary>
        /// 26. MDO NameExtension
        /// </summary>
        [DbEnumMember("Extension of NAME of MDO list")]
        NameExtension = 26,

        /// <summary>
        /// 27. MDO TooltipExtension
        /// </summary>
        [DbEnumMember("Extension of TOOLTIP of MDO list")]
        TooltipExtension = 27
    }
}
