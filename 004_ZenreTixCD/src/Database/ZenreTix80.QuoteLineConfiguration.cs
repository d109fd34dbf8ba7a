/*
 * Defines the QuoteLineConfiguration table for the 8.0 delta with a fluent builder chain. Each row
 * configures one quote-line field: its label and tooltip resources, flags for in use, mandatory
 * and editable, and a rank.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Database delta class for release 8.0
    /// </summary>
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Everything happens in one chained expression. Each call returns the object that the next
        /// call extends, so all settings apply to the table that CreateTable starts.
        /// </summary>
        private void CreateTableQuoteLineConfiguration()
        {
            // The bitwise OR gives the table both SourceMandatory and Source replication. The
            // Legacy calls set the primary key and field names before the ordinary columns are
            // added, and AddRegisteredUpdated comes last.
            CreateTable("QuoteLineConfiguration", "Configuration of quote lines - which fields are in use, rights, labels etc")
                .TableProperties.Replication(ReplicationFlags.SourceMandatory | ReplicationFlags.Source)
                .Legacy.PrimaryKey("quotelineconfiguration_id", "Primary key").Legacy.SetFieldNames("id", "QuoteLineConfigurationId").Legacy.CSLang(true, "lang_element_none", "")
                .AddString("FieldName", "The name of the field being configured, from data dictionary")
                .AddString("LabelRes", "The name of the label resource, without square brackets")
                .AddString("TooltipRes", "The name of the tooltip/description resource, without square brackets")
                .AddBool("InUse", "Is this field in use (visible)")
                .AddBool("Mandatory", "Is this field mandatory (must have a value")
                .AddBool("Editable", "Is this field editable, as opposed to read-only")
                .AddInt("Rank", "Rank order of configuration lines")
                .AddBool("PreventHide", "If true, then this field cannot be hidden from the GUI")
                .AddBool("RestrictEdit", "If true, then this field cannot be set readwrite or mandatory: It's bound to be readonly")
                .AddRegisteredUpdated();
        }
    }
}
