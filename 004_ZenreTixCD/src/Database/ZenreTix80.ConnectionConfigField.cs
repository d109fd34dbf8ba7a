/*
 * Declares the ConnectionConfigField table as one fluent chain on the value that CreateTable
 * returns. The chain adds a legacy primary key and field names, foreign keys to ErpConnection and
 * QuoteConnection, string columns for a field key and value, and registered/updated columns.
 */
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.Database {
    public partial class ZenreTix80 : DictionaryStep {
        /// <summary>
        /// The method returns nothing and discards the chain's final result.
        /// </summary>
        void CreateTableConnectionConfigField() {
            // FieldKey is declared with length 254 and FieldValue with length 1023.
            CreateTable("ConnectionConfigField", "Configuration data for Erp and Quote Connections",
                autoApplicationDesigner: false, onlyMainApplication: false, model: null)
            .Legacy.PrimaryKey("connectionconfigfield_id", "Primary key")
            .Legacy.SetFieldNames("id", "ConnectionConfigFieldId")
            .Legacy.CSLang(true, "lang_element_none", "")
            .AddForeignKey("ErpConnectionId", "Erp connection, if this row belongs to an ERP Connector",
                "ErpConnection", null, null, null, null, true, null)
            .AddForeignKey("QuoteConnectionId", "Quote connection, if this row belongs to a Quote Connector",
                "QuoteConnection", null, null, null, null, true, null)
            .AddString("FieldKey", "The key that identifies the field, taken from the connector's metadata", length: 254)
            .AddString("FieldValue", "The field value, formatted for transport as a string using CultureDataFormatter",
            length: 1023)
            .AddRegisteredUpdated();
        }
    }
}
