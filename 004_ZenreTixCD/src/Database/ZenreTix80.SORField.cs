/*
 * Defines the SORField table for the ZenreTix reporter as one fluent builder chain. The chain
 * starts from CreateTable and sets table-level options, a primary key and a required foreign key
 * to SORSection. It then adds the layout, aggregation, visibility, font, alignment and format
 * columns and ends with AddRegisteredUpdated.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Has no return value or local state; its whole effect is the builder calls made on the
        /// object returned by CreateTable.
        /// </summary>
        private void CreateTableSORField()
        {
         // Order matters: each call continues the builder returned by the previous one, so
         // SetFieldNames is placed right after the key it names. The running, func and groupType
         // columns use -1 in their descriptions to stand for NULL, with 0 upward for the listed
         // enum values.
         CreateTable("SORField", "ZenreTix reporter data").TableProperties.CodeGeneration().TableProperties.Replication().Legacy.PrimaryKey("SORField_id", "Primary key").Legacy.SetFieldNames("id", "SORFieldId")
            .AddForeignKey("SORSection_id", "Foreign key to Section", "SORSection", true, null, null, null, true).Legacy.SetFieldNames("SORSection_id", "SORSectionId")
            .AddString("fieldType", "field, label, line, image, pagenr, pages, date, associatename", 14, true, null, null, null, true)
            .AddString("content", "Field: db field name; Label: caption; image: file name; otherwise - empty", 254).Legacy
            .AddField(DictFieldType.Text, "contentResId", "resource id if translatable resource", null, true).Legacy
            .AddField(DictFieldType.Text, "setTop", "top position in twips", null, true).Legacy
            .AddField(DictFieldType.Text, "setLeft", "left position in twips", null, true).Legacy
            .AddField(DictFieldType.Text, "setHeight", "height in twips").Legacy
            .AddField(DictFieldType.Text, "setWidth", "width in twips", null, true).Legacy
            .AddField(DictFieldType.SmallInt, "running", "-1=NULL, 0=ddSRNone, 1=ddSRGroup, 2=ddSRAll", null, true).Legacy
            .AddField(DictFieldType.SmallInt, "func", "-1=NULL, 0=ddSFSum, 1=ddSFAvg, 2=ddSFCount, 3=dSFMin, 4=ddSFMax", null, true).Legacy
            .AddField(DictFieldType.SmallInt, "groupType", "-1=NULL, 0=ddSMNone, 1=ddSMGrandTotal, 2=ddSMPageTotal, 3=ddSMSubTotal, 4=ddSMPageCount", null, true)
            .AddString("sgroup", "Which group to use for heading: GroupHeader1-3 or empty string", 14)
            .AddUShort("visible", "Is field visible, 1=true", true, null, null, null, true)
            .AddString("fontName", "Name of font", 149, true).Legacy
            .AddField(DictFieldType.SmallInt, "fontSize", "In points", null, true)
            .AddInt("fontColor", "colour index", true)
            .AddUShort("fontBold", "1=bold", true)
            .AddUShort("fontItalic", "1=iatlic", true)
            .AddUShort("fontStrikethrough", "1=strikethrough", true)
            .AddUShort("fontUnderline", "1=underline", true)
            .AddUShort("alignment", "0=left, 1=right, 2=center", true)
            .AddString("dataFormat", "Field format mask", 19, true)
            .AddRegisteredUpdated();
        }
    }
}
