/*
 * Version 3 of the CRMScript dictionary gives ejscript and screen_chooser the same new columns.
 * These are an optional, uniquely indexed identifier of up to 64 characters, registered and
 * updated timestamps with their associates, and an update counter.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("CRMScript", 3)]
    public class CRMScriptStep03_UniqueIdentifier : DictionaryStep
    {
        public override void Structure()
        {
            // Only the first and last of AddDateTime's trailing positional arguments are set here
            // (false, then true), so check its signature before changing them. updatedCount starts
            // at 0 through its default value.
            ModifyTable("ejscript")
                .AddString("unique_identifier", "Global unique identifier, accross customers/tenants", 64, isRequired: false, isUniqueIndex: true)
                .AddDateTime("registered", "Registered when", false, null, null, null, null, null, true)
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate", false)
                .AddDateTime("updated", "Last updated when", false, null, null, null, null, null, true)
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate", false)
                .AddUShort("updatedCount", "Number of updates made to this record", true, defaultValue: 0);

            // Repeats the ejscript column set exactly, so both tables carry the same identity and
            // audit fields.
            ModifyTable("screen_chooser")
                .AddString("unique_identifier", "Global unique identifier, accross customers/tenants", 64, isRequired: false, isUniqueIndex: true)
                .AddDateTime("registered", "Registered when", false, null, null, null, null, null, true)
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate", false)
                .AddDateTime("updated", "Last updated when", false, null, null, null, null, null, true)
                .AddForeignKey("updated_associate_id", "Last updated by whom", "associate", false)
                .AddUShort("updatedCount", "Number of updates made to this record", true, defaultValue: 0);
        }
    }
}
