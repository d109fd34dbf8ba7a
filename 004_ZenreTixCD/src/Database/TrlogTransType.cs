using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Value for field type in traveltransctionlog
    /// </summary>
    [DbEnum("Value for field type in traveltransctionlog", Layer.Database)]
    public enum TrlogTransType : short
    {
        /// <summary>
        /// Unknown - used when initializing
        /// </summary>
        [DbEnumMember("Unknown - used when initializing")]
        Unknown = 0,

        /// <summary>
        /// Record inserted
        /// </summary>
        [DbEnumMember("A record has been inserted")]
        Insert = 4352,

        /// <summary>
        /// Record updated
        /// </summary>
        [DbEnumMember("A record has been updated")]
        Update = 4608,

        /// <summary>
        /// Record deleted
        /// </summary>
        [DbEnumMember("A record has been deleted")]
        Delete = 4864,

        /// <summary>
        /// Update the owner of a record
        /// </summary>
        [DbEnumMember("The owning associate_id of the target record has been updated, old value in PrevrecordId")]
        UpdateOwner = 5120,

        /// <summary>
        /// Change the contact of a contact activity/document/ticket (obsolete value)
        /// </summary>
        [DbEnumMember("(Obsolete) The contact_id of the target record has been updated, old value in PrevRecordId")]
        OldUpdateContact = 5376,

        /// <summary>
        /// Change the project of a project activity
        /// </summary>
        [DbEnumMember("(Obsolete) The project_id of the target record has been updated, old value in PrevRecordId")]
        OldUpdateProject = 5632,

        /// <summary>
        /// Delete a user's user-defined data for a particular area
        /// </summary>
        [DbEnumMember("A previously included (data inclusion) user has been removed from an area")]
        DeleteAreaUserInclusion = 5888,

        /// <summary>
        /// Delete a user's assignment (data rights) for a particular area
        /// </summary>
        [DbEnumMember("A previously assigned (login rights) user has been delete from an Area")]
        DeleteAreaUserAssignment = 6144,

        /// <summary>
        /// Publish (new) user-defined data fields
        /// </summary>
        [DbEnumMember("A new layout for User-defined fields has been published")]
        PublishUdef = 6400,

        /// <summary>
        /// (Reserved) Bitmap of updated fields
        /// </summary>
        [DbEnumMember("(Reserved) Bitmap of updated fields")]
        UpdateFieldPart1 = 8192,

        /// <summary>
        /// (Reserved) Bitmap of updated fields
        /// </summary>
        [DbEnumMember("(Reserved) Bitmap of updated fields")]
        UpdateFieldPart2 = 8193,

        /// <summary>
        /// (Reserved) Bitmap of updated fields
        /// </summary>
        [DbEnumMember("(Reserved) Bitmap of updated fields")]
        UpdateFieldPart3 = 8194,

        /// <summary>
        /// (Reserved) Bitmap of updated fields
        /// </summary>
        [DbEnumMember("(Reserved) Bitmap of updated fields")]
        UpdateFieldPart4 = 8195,

        /// <summary>
        /// (Reserved) Bitmap of updated fields
        /// </summary>
        [DbEnumMember("(Reserved) Bitmap of updated fields")]
        UpdateFieldPart5 = 8196,

        /// <summary>
        /// (Reserved) Bitmap of updated fields
        /// </summary>
        [DbEnumMember("(Reserved) Bitmap of updated fields")]
        UpdateFieldPart6 = 8197,

        /// <summary>
        /// (Reserved) Bitmap of updated fields
        /// </summary>
        [DbEnumMember("(Reserved) Bitmap of updated fields")]
        UpdateFieldPart7 = 8198,

        /// <summary>
        /// (Reserved) Bitmap of updated fields
        /// </summary>
        [DbEnumMember("(Reserved) Bitmap of updated fields")]
        UpdateFieldPart8 = 8199,

        /// <summary>
        /// Update the Contact id of a non-project activity
        /// </summary>
        [DbEnumMember("The contact_id of the target record has been changed, old value in PrevRecordId")]
        UpdateContact = 10000,

        /// <summary>
        /// Update the Project id of a project-specific activity
        /// </summary>
        [DbEnumMember("The project_id of the target record has been updated, odl value in PrevRecordId")]
        UpdateProject = 20000,

        /// <summary>
        /// TRUNCATE DDL statement issued against a table
        /// </summary>
        [DbEnumMember("A TRUNCATE TABLE operation was performed against a table; no record of individual rows deleted exists but everything that WAS in the table is now gone for good")]
        TruncateTable = 21000
    }
}
