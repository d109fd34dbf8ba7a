namespace ZenreTix.CD.Database
{
    using System;
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Value for field 'accessflags' in table 'prefdesc'.
    /// </summary>
    [DbEnum("Value for field 'accessflags' in table 'prefdesc'.", Layer.DataAccess, "ZenreTix.Data")]
    [Flags]
    public enum PrefDescAccessFlags : short
    {

        /// <summary>
        /// Unknown - used when initializing
        /// </summary>
        [DbEnumMember("Unknown - used when initializing")]
        Unknown = 0,

        /// <summary>
        /// Wizard mode is password-protected and only accessible to ZenreTix personnel.
        /// </summary>
        [DbEnumMember("Wizard mode is password-protected and only accessible to ZenreTix personnel.")]
        WizardMode = 0x1,

        /// <summary>
        /// Preference settable only by CRM5 superuser
        /// </summary>
        [DbEnumMember("Preference settable only by CRM5 superuser")]
        Level0 = 0x2,

        /// <summary>
        /// Show preference in SOADMIN GUI
        /// </summary>
        [DbEnumMember("Show preference in SOADMIN GUI")]
        adminGUI = 0x4,

        /// <summary>
        /// Show preference in CRM5 GUI
        /// </summary>
        [DbEnumMember("Show preference in CRM5 GUI")]
        CRMGUI = 0x8
    }
}
