/*
 * Bit flags stored per field in the CS extrafields dictionary. They combine search, visibility,
 * editing, identity and list-display settings on one value. The Flags attribute marks them as
 * combinable, and Neutral (0) means no flag is set. Each member is a single power of two from 1 up
 * to 1048576, so any combination fits in one int.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [Flags()]
    [DbEnum("Flag values for the CS extrafields dictionary", Layer.SODB, "ZenreTix.Data")]
    public enum ExtraFieldFlags : int
    {
        [DbEnumMember("No flags set")]
        Neutral = 0,
        [DbEnumMember("The field is searchable")]
        Searchable = 1,
        [DbEnumMember("The field is public (external)")]
        Public = 2,
        [DbEnumMember("The field is viewed in new-ticket form")]
        InNewTicket = 4,
        [DbEnumMember("The field is set (datetime) when clicked")]
        SetWhenClicked = 8,
        /// <summary>
        /// SetWhenClicked (8) and CannotChange (16) are separate bits, so a field can carry both
        /// and keep the clicked datetime fixed once it is set.
        /// </summary>
        [DbEnumMember("The field cannot change after being set")]
        CannotChange = 16,
        [DbEnumMember("The field is a dropdown (extra string fields)")]
        DropDown = 32,
        [DbEnumMember("The field is directly readable from database")]
        Readable = 64,
        [DbEnumMember("Do not HTML-escape the value when displaying field")]
        DontEscape = 128,
        [DbEnumMember("The field is deleted")]
        Deleted = 256,
        [DbEnumMember("The field is the id")]
        IsId = 512,
        [DbEnumMember("The field is a foreign id")]
        IsForeignId = 1024,
        /// <summary>
        /// This ReadOnly is 2048 and is a different member from FieldAccess.ReadOnly, which is 2,
        /// so the two enums cannot be exchanged by numeric value.
        /// </summary>
        [DbEnumMember("The field is not writeable")]
        ReadOnly = 2048,
        [DbEnumMember("Use default value for field if no value is supplied")]
        UseDefault = 4096,
        [DbEnumMember("List relations")]
        ListRelations = 8192,
        [DbEnumMember("View this field when listing rows")]
        ViewInList = 16384,
        [DbEnumMember("Hide the header for this list if there are no entries")]
        HideHeaderIfEmpty = 32768,
        [DbEnumMember("Hide the function buttons for this relation")]
        HideFunctions = 65536,
        [DbEnumMember("The field cannot be empty")]
        NotEmpty = 131072,
        [DbEnumMember("The field is not shown anywhere")]
        Hidden = 262144,
        [DbEnumMember("The field is indexed")]
        Indexed = 524288,
        [DbEnumMember("The field is viewed in relational searches")]
        ViewInSearch = 1048576
    }
}
