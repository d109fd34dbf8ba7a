/*
 * Three database tables for this dictionary step are declared as fluent chains on the builder that
 * CreateTable returns, each chain in its own private factory method. Each chain names the table
 * first, then sets table properties, then declares the primary key and columns in the order they
 * are listed. Legacy.SetFieldNames follows the field it renames, pairing the database name with a
 * second, PascalCase name. The methods return nothing and hold no state of their own, so what they
 * declare lives only in the builder.
 */
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;
// ReSharper disable UnusedMember.Local,MemberCanBeMadeStatic.Local // This class is just a placeholder for more functionality

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Database dictionary for tables in ADO.data/Database/ZenreTix80
    /// </summary>
    public partial class ZenreTix80 : DictionaryStep
    {
    #region TABLE CREATORS

        /// <summary>
        /// Table factory for table soap_access.
        /// </summary>
        private void CreateTableSoapAccess()
        {
            // Every optional argument here is passed by name and set to null, so any default comes
            // from the builder rather than from this method. The table uses CsDirectAccess instead
            // of the CodeGeneration and Replication properties that the other two tables set. The
            // address range is stored as two strings of up to 255 characters each. The type column
            // is a plain int with no list of codes.
            CreateTable(tableName:                       "soap_access",
                        description:                     "Table that contains constraints on the access to the soap interface",
                        createTable:                     false,
                        omit:                            false,
                        cfgIndex:                        null)
               .Legacy.SetTableNames("soap_access", "SoapAccess")
               .TableProperties.CsDirectAccess()

               // ========== COLUMNS ==========
               .Legacy.PrimaryKey("id", "Primary key").Legacy.SetFieldNames("id", "SoapAccessId").Legacy.SetFieldNames("id", "SoapAccessId")
               .AddString(fieldName:                     "address_from",
                          description:                   "IP address range from address",
                          maxLength:                     255,
                          defaultNull:                   null,
                          defaultValue:                  null,
                          nReplication:                  null,
                          reporter:                      null,
                          userDefined:                   null,
                          conflicting:                   null)
               .Legacy.SetFieldNames("address_from", "AddressFrom")

               .AddString(fieldName:                     "address_to",
                          description:                   "IP address range to address",
                          maxLength:                     255,
                          defaultNull:                   null,
                          defaultValue:                  null,
                          nReplication:                  null,
                          reporter:                      null,
                          userDefined:                   null,
                          conflicting:                   null)
               .Legacy.SetFieldNames("address_to", "AddressTo")

               .AddInt(fieldName:                        "type",
                       description:                      "Type: customer, ticket, admin etc",
                       defaultNull:                      null,
                       defaultValue:                     null,
                       nReplication:                     null,
                       reporter:                         null,
                       userDefined:                      null,
                       conflicting:                      null)
               ;
        }


        /// <summary>
        /// Table factory for table data criteria table.
        /// </summary>
        private void CreateTableSORCriteria()
        {
            // Criteria rows can belong to a publish record and can point to an operator; both
            // foreign keys may be null. The value is split across value1 and value2 of up to 254
            // characters each. useIt and whereOrder pass the same positional arguments to
            // AddUShort, so changing one means matching that method's parameter order. The
            // description gives whereOrder's job as placing the criterion relative to the others
            // in a where clause. fieldName allows 29 characters, the same length that SORFCT uses
            // for content.
            CreateTable("SORCriteria", "ZenreTix reporter data")
                .TableProperties.CodeGeneration()
                .TableProperties.Replication()
                .Legacy.PrimaryKey("SORCriteria_id", "Primary key").Legacy.SetFieldNames("id", "SORCriteriaId")

                .AddForeignKey("SORPublish_id", "Owning publish name", "SORPublish", nNull: true, nReference: true).Legacy.SetFieldNames("SORPublish_id", "SORPublishId")
                .AddString("fieldName", "Database field name", 29, nNull: true)
                .AddForeignKey("SOROperators_id", "Operator foreign key", table: "SOROperators", nNull: true, nReference: true).Legacy.SetFieldNames("SOROperators_id", "SOROperatorsId")

                .AddString("value1", "First part of value", 254)
                .AddString("value2", "Second part of value", 254)
                .AddUShort("useIt", "1=criterion is in use, otherwise 0", true, null, null, null, true, null)
                .AddUShort("whereOrder", "relative order in where clause", true, null, null, null, true, null)
                .AddRegisteredUpdated()
                .AddBool("locked", "If 1, then this crierion is locked and its value cannot be changed outside of Reporter Studio")
                ;
        }


        /// <summary>
        /// Table factory for table data fact table.
        /// </summary>
        private void CreateTableSORFCT()
        {
            // Each Enum column lists its codes in its description, and -1 stands for NULL in every
            // one. For example, per those descriptions, a row with fieldType 3 (Data) and
            // aggregateFunction 2 averages its field, and groupFooterType 1 sums it in the group
            // footer. content holds a field name only when fieldType is 0, 1, 2 or 3. caption and
            // totalsCaption allow 149 characters, and each is followed by an RsRId column that
            // holds a resource id when the text is translatable. fieldType is the only Enum column
            // that also sets nReplication. numberFormat allows 19 characters for patterns such as
            // #000.00.
            CreateTable("SORFCT", "ZenreTix reporter data")
                .TableProperties.CodeGeneration()
                .TableProperties.Replication()
                .Legacy.PrimaryKey("SORFCT_id", "Primary key").Legacy.SetFieldNames("id", "SORFCTId")

                .AddForeignKey("SORSection_id", "Foreign key to Section", "SORSection", nNull: true, nReference: true).Legacy.SetFieldNames("SORSection_id", "SORSectionId").Legacy
                .AddField(DictFieldType.Enum, "fieldType", "-1=NULL, 0=hidden, 1=Column, 2=Row, 3=Data, 6=pagenr, 7=title, 8=associatename", nNull: true, nReplication: true)
                .AddString("content", "if field type in (0,1,2,3) then Field name from db to be selected", 29).Legacy
                .AddField(DictFieldType.Enum, "groupFooterType", "-1=NULL, 0=none, 1=Sum, 2=Avg, 3=Count", nNull: true)
                .AddString("caption", "row/column headers", 149).Legacy
                .AddField(DictFieldType.RsRId, "captionResId", "resource id if translatable resource", nNull: true)
                .AddString("totalsCaption", "Caption for totals row/column headers", 149).Legacy
                .AddField(DictFieldType.RsRId, "totalsResId", "resource id if translatable resource", nNull: true).Legacy
                .AddField(DictFieldType.Enum, "aggregateFunction", "-1=NULL, 0=Sum, 1=Count, 2=Avg, 3=Max, 4=Min", nNull: true).Legacy
                .AddField(DictFieldType.Enum, "displayType", "-1=NULL, 0=Normal, 1=column", nNull: true)
                .AddString("numberFormat", "Formatting for data strings, like #0, #000.00 etc", 19)
                .AddRegisteredUpdated()
                ;
        }
    #endregion
    }
}
