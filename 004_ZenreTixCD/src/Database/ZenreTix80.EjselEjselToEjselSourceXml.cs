/*
 * Six tables for selections, their sources and their stored results are declared here through one
 * chained builder call per method. Each chain starts with CreateTable, maps the snake_case table
 * and field names to Pascal-case names through Legacy, and then adds typed fields. The only link
 * between the methods is foreign keys that name other tables. ejsel_ejsel and ejsel_meta_result
 * point at ejselection, and ejsel_result_set points at ejsel_meta_result.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        #region ejsel_ejsel

        /// <summary>
        /// This table defines sources for complex selections in a many/many relationship
        /// </summary>
        void CreateTableEjselEjsel()
        {
            // Both parent and child reference ejselection, so each row is an edge from one
            // selection to another selection used as its source, and a selection can have many
            // such rows. For example, selection 5 with two rows whose order_pos values are 1 and 2
            // has its two operations applied in that sequence. operation and order_pos are plain
            // ints with no range enforced here.
            CreateTable("ejsel_ejsel", "This table defines sources for complex selections in a many/many relationship")
                .Legacy.SetTableNames("ejsel_ejsel", "EjselEjsel")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "EjselEjselId").Legacy.SetFieldNames("id", "EjselEjselId")
                .AddForeignKey("parent", "The id of the selection for which this item is a source", "ejselection", LookupSupport: true)
                .AddForeignKey("child", "The id of the child item selection", "ejselection", LookupSupport: true)
                .AddInt("operation", "The operation to be performed when this source is added to the selection")
                .AddInt("order_pos", "The order in which the operations are performed").Legacy.SetFieldNames("order_pos", "OrderPos");
        }

        #endregion

        #region ejsel_meta_result

        /// <summary>
        /// This table stores result meta data
        /// </summary>
        void CreateTableEjselMetaResult()
        {
            // One row marks a stored result of a selection for one owner. It references both
            // ejselection and ejuser, and created_at records when the result set was made.
            CreateTable("ejsel_meta_result", "This table stores result meta data")
                .Legacy.SetTableNames("ejsel_meta_result", "EjselMetaResult")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "EjselMetaResultId").Legacy.SetFieldNames("id", "EjselMetaResultId")
                .AddForeignKey("ejselection", "The id of the selection for which this item is part of a result", "ejselection", LookupSupport: true)
                .AddForeignKey("owner", "The user who owns this selection result", "ejuser", LookupSupport: true)
                .AddDateTime("created_at", "When the result set was created.").Legacy.SetFieldNames("created_at", "CreatedAt");
        }

        #endregion

        #region ejsel_result

        /// <summary>
        /// This table stores result rows
        /// </summary>
        void CreateTableEjselResultSet()
        {
            // Rows group under an ejsel_meta_result row through meta_result, one row per result
            // element. ref_id is a plain int rather than a foreign key, so no table constrains
            // which ids it can hold.
            CreateTable("ejsel_result_set", "This table stores result set reference data, result sets for selections")
                .Legacy.SetTableNames("ejsel_result_set", "EjselResultSet")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "EjselResultSetId").Legacy.SetFieldNames("id", "EjselResultSetId")
                .AddForeignKey("meta_result", "The id of the selection for which this item is part of a result", "ejsel_meta_result", LookupSupport: true)
                    .Legacy.SetFieldNames("meta_result", "MetaResult")
                .AddInt("ref_id", "The id of the element for which this item belongs").Legacy.SetFieldNames("ref_id", "RefId");

        }

        #endregion

        #region ejsel_source_idlist

        /// <summary>
        /// This table stores id list source for selections
        /// </summary>
        void CreateTableEjselSourceIdlist()
        {
            // Only a name is stored for an id list. The third argument caps it at 255 characters,
            // while the script body and xml_data fields are added without a length.
            CreateTable("ejsel_source_idlist", "This table stores id list source for selections")
                .Legacy.SetTableNames("ejsel_source_idlist", "EjselSourceIdlist")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "EjselSourceIdlistId").Legacy.SetFieldNames("id", "EjselSourceIdlistId")
                .AddString("name", "The name of this id list", 255);
        }

        #endregion

        #region ejsel_source_script

        /// <summary>
        /// This table stores a selection script source
        /// </summary>
        void CreateTableEjselSourceScript()
        {
            // The script text lives in body, which is added without an explicit length, unlike the
            // id list name.
            CreateTable("ejsel_source_script", "This table stores a selection script source")
                .Legacy.SetTableNames("ejsel_source_script", "EjselSourceScript")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "EjselSourceScriptId").Legacy.SetFieldNames("id", "EjselSourceScriptId")
                .AddString("body", "The script body");
        }

        #endregion

        #region ejsel_source_xml

        /// <summary>
        /// This table stores a selection source as xml
        /// </summary>
        void CreateTableEjselSourceXml()
        {
            // The XML text is kept in xml_data, and Legacy exposes it under the Pascal-case name
            // XmlData.
            CreateTable("ejsel_source_xml", "This table stores a selection source as xml")
                .Legacy.SetTableNames("ejsel_source_xml", "EjselSourceXml")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "EjselSourceXmlId").Legacy.SetFieldNames("id", "EjselSourceXmlId")
                .AddString("xml_data", "XML data of rows and columns").Legacy.SetFieldNames("xml_data", "XmlData");
        }

        #endregion
    }
}
