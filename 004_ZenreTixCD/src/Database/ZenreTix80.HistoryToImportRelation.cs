/*
 * Declares the database tables for history lists, ticket hotlists and the import metadata as a
 * partial class of a dictionary step. Each method makes one CreateTable call and chains builder
 * calls on its result to set table properties, legacy names, fields and indexes. The four import
 * tables share one pattern: a legacy primary key, nullable indexed links to ImportObject, a
 * registered/updated pair of fields and an isBuiltin flag. ImportDefault, ImportField and
 * ImportRelation each point at ImportObject rows, so ImportObject is the hub of the import
 * metadata.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;
using System.Collections.Generic;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Describes the History table, which is the only table here with a composite index and
        /// with Travel replication.
        /// </summary>
        private void CreateTableHistory()
        {
            // This chain makes no Legacy.PrimaryKey call, unlike the other tables in this class.
            // Every reference field is nullable, so a row can exist without an owner or a target
            // record.
            CreateTable("History",
                        "History lists for lists and searchable controls. " +
                        "Maintains history for Navigator or other search (find dialogs). " +
                        "A single table may have more than one record here, as indicated by the extra_id field. The HistorySize (preference may be set in maintenance client) defines how many records you can have in a history list.")
            .Legacy.SetTableNames("Hist", "History")
            .TableProperties.CodeGeneration(legacyFlags: HDBFlags.PrimaryKeyOne)
            .TableProperties.Replication(ReplicationFlags.Travel)

            .AddForeignKey("associate_id", "Owner of history list", "associate", nullable: true)
            .Legacy.SetFieldNames("associate_id", "AssociateId")
            .AddTableNumber("table_id", "Table this is a history of", nullable: true)
            .Legacy.SetFieldNames("table_id", "TableId")
            .AddRecordId("record_id", "Record within the table", nullable: true)
            .Legacy.SetFieldNames("record_id", "RecordId")
            .AddId("extra_id", "Extra ID, used to manage multiple histories per table", nullable: true)
            .Legacy.SetFieldNames("extra_id", "ExtraId")

            .AddUShort("rank", "Sort order, indexed so it can used for sorting in the query", nullable: true, isIndex: true)
            .AddUShort("updatedCount", "Number of updates made to this record", nullable: true)

            .AddIndex("associate_id", "table_id", "extra_id");
        }

        /// <summary>
        /// Describes the hotlist table, which links users to tickets. Each row is one user–ticket
        /// pair.
        /// </summary>
        private void CreateTableHotlist()
        {
            // Both foreign keys default to -1 and are indexed separately. A lookup by user alone
            // or by ticket alone can therefore use its own index.
            CreateTable("hotlist",
                       "The table is used by the hotlist to store the relationship " +
                       "between tickets and users")
            .Legacy.SetTableNames("hotlist", "Hotlist")
            .TableProperties.CSDisplay("lang_tables_hotlist")
            .TableProperties.CsDirectAccess()
            .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
            .Legacy.SetFieldNames("id", "HotlistId")
            .Legacy.CSLang(true, "lang_element_none", "")

            .AddForeignKey("user_id",
                           "The reference to the user.",
                           "ejuser", nullable: true, defaultValue: -1, isIndex: true)
            .Legacy.SetFieldNames("user_id", "UserId")
            .AddForeignKey("ticket_id",
                           "The ticket the user what to have in his hotlist",
                           "ticket", nullable: true, defaultValue: -1, isIndex: true)
            .Legacy.SetFieldNames("ticket_id", "TicketId");
        }

        /// <summary>
        /// Describes ImportDefault, which holds default values for import fields. Each row targets
        /// one ImportObject and one database field.
        /// </summary>
        private void CreateTableImportDefault()
        {
            // The dbFieldId field is declared through Legacy.AddField as a plain Id, not as a
            // foreign key. No database-level link to a field table is declared for it. A default
            // can be stored as an integer in intValue or as a string of up to 254 characters in
            // strValue. The isSearchField flag marks the field as part of the object's search
            // criteria.
            CreateTable("ImportDefault", "Defaults for import fields/objects")
            .TableProperties.CodeGeneration(legacyFlags: HDBFlags.ExtensionBandManaged | HDBFlags.PrimaryKeyOne)
            .TableProperties.Replication()
            .Legacy.PrimaryKey("ImportDefault_id", "Primary key").Legacy.SetFieldNames("id", "ImportDefaultId")

            .AddForeignKey("ImportObject_id", "The object this default applies to",
                           "ImportObject", nullable: true, isIndex: true)
            .Legacy.SetFieldNames("ImportObject_id", "ImportObjectId")

            .Legacy.AddField(DictFieldType.Id, "dbFieldId",
                           "The database field (within that object, presumably!) this default applies to", nullable: true)

            .Legacy.AddField(DictFieldType.Int, "intValue", "Integer default value")
            .AddString("strValue", "String value", 254)
            .AddUShort("isSearchField",
                      "If 1, the given db field is part of the search criteria for the given object")
            .AddRegisteredUpdated()
            .AddUShort("isBuiltin", "1 = This row populated and maintained by ZenreTix");
        }

        /// <summary>
        /// Describes ImportField, which maps an import field to a target database field within a
        /// primary ImportObject.
        /// </summary>
        private void CreateTableImportField()
        {
            // The tag is limited to 11 characters. The guiCategory field only groups fields for
            // display and does not reference another table.
            CreateTable("ImportField", "Import object types - see localetext for names")
            .TableProperties.CodeGeneration(legacyFlags: HDBFlags.ExtensionBandManaged | HDBFlags.PrimaryKeyOne)
            .TableProperties.Replication()
            .Legacy.PrimaryKey("ImportField_id", "Primary key").Legacy.SetFieldNames("id", "ImportFieldId")

            .AddForeignKey("ImportObject_id", "The primary object type for this import field",
                           "ImportObject", nullable: true, isIndex: true)
            .Legacy.SetFieldNames("ImportObject_id", "ImportObjectId")

            .Legacy.AddField(DictFieldType.Id, "dbFieldId",
                          "Database field id of target field (implies table)", nullable: true)
            .AddId("guiCategory", "Used for grouping objects in GUI; see LocaleText for name", nullable: true)
            .AddString("tag", "Name of field, not visible to the user", 11)
            .AddRegisteredUpdated()
            .AddUShort("isBuiltin", "1 = This row populated and maintained by ZenreTix");
        }

        /// <summary>
        /// Describes ImportObject, the hub table that the other import tables reference.
        /// </summary>
        private void CreateTableImportObject()
        {
            // The extensionOf field is declared with no nullable argument, unlike tableId and
            // showInGui. It is a plain Id rather than a foreign key, so a parent object is
            // referred to only by value.
            CreateTable("ImportObject", "Import object types - see localetext for names.")
            .TableProperties.CodeGeneration(legacyFlags: HDBFlags.ExtensionBandManaged | HDBFlags.PrimaryKeyOne)
            .TableProperties.Replication()
            .Legacy.PrimaryKey("ImportObject_id", "Primary key").Legacy.SetFieldNames("id", "ImportObjectId")

            .AddTableNumber("tableId", "Table id of target table for this object", nullable: true)
            .AddUShort("showInGui", "If 1, this object is visible in the object property list in the GUI, otherwise insert anyway", nullable: true)
            .AddString("tag", "Name of object, not visible to the user", 11)
            .AddId("extensionOf", "Id of parent object this object is an extension of, if any " +
                   "(may be included in keys of parent object)")
            .AddRegisteredUpdated()
            .AddUShort("isBuiltin", "1 = This row populated and maintained by ZenreTix");
        }

        /// <summary>
        /// Describes ImportRelation, which stores the directed edges between import objects. Each
        /// edge runs from a dependent source object to a primary target object.
        /// </summary>
        private void CreateTableImportRelation()
        {
            // Both the source and target fields reference ImportObject and are indexed, so edges
            // can be found from either end. The foreignKey field names the linking database field
            // in the dependent table. By the stored description, a value of 0 means the relation
            // is kept but gives no graph edge.
            CreateTable("ImportRelation", "Relations between import objects")
            .TableProperties.CodeGeneration(legacyFlags: HDBFlags.ExtensionBandManaged | HDBFlags.PrimaryKeyOne)
            .TableProperties.Replication()
            .Legacy.PrimaryKey("ImportRelation_id", "Primary key").Legacy.SetFieldNames("id", "ImportRelationId")

            .AddForeignKey("source", "The dependent object (source of relation edge)",
                           "ImportObject", nullable: true, isIndex: true)
            .AddForeignKey("target", "The primary object (target of relation edge)",
                           "ImportObject", nullable: true, isIndex: true)
            .AddUShort("edgeColour", "1=Red, 2=Black", nullable: true)
            .Legacy.AddField(DictFieldType.Id, "foreignKey",
                          "The database field ID of the foreign key field in the dependent table. " +
                          "NOTE If it is 0, it means this relation should NOT lead to an edge in the graph.",
                           nullable: true)
            .AddUShort("forcePrimary", "1=Forces creation of primary object as soon as dependent is created", nullable: true)
            .AddRegisteredUpdated()
            .AddUShort("isBuiltin", "1 = This row populated and maintained by ZenreTix");
        }
    }
}
