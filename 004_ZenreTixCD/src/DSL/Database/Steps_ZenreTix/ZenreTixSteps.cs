/*
 * Holds released steps of the "ZenreTix" dictionary, each a DictionaryStep whose Structure
 * declares schema changes. Step 8 flags fields on existing tables by calling non-public methods
 * through reflection. Step 19 adds soft-delete columns to Contact and Person. Step 20 adds
 * SaintConfiguration and, in CustomPriming, seeds it from stored preferences. Step 23 adds a user
 * name to Associate.
 */
using System;
using System.Data;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary("ZenreTix", 8, ReleaseState.Released)]
    class ZenreTix_8_FieldIdTweaks : DictionaryStep
    {
        public override void Structure()
        {
            {
                var t = ModifyTable("CacheTables");
                t.GetType().GetMethod("InternalMarkAsTableNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // InternalMarkAsFieldId is not public, so it is looked up by reflection on the
                // runtime type of the table object; if no such method exists, mi is null and the
                // Invoke below throws.
                var mi = t.GetType().GetMethod("InternalMarkAsFieldId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // The string array is accepted as object[] by array covariance, so the method
                // receives "subKeyId" as its single argument.
                mi.Invoke(t, new[] { "subKeyId" });
            }

            {
                var t = ModifyTable("ImportRelation");
                var mi = t.GetType().GetMethod("InternalMarkAsFieldId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                mi.Invoke(t, new[] { "foreignKey" });
            }

            // This table isn't needed anymore, and hopefully it disappears soon (like, now!)
            this.DropTable("HeadingTemp");
        }
    }

    /// <summary>
    /// StepNumber and State below repeat the values in this attribute, so they must change
    /// together.
    /// </summary>
    [Dictionary("ZenreTix", 19, ReleaseState.Released)]
    public class ZenreTix_19_SoftDelete : DictionaryStep
    {
        /// <summary>
        /// Step number for others to refer to, in dependency calculations, etc.
        /// </summary>
        public const int StepNumber = 19;

        /// <summary>
        /// The state for others to refer to
        /// </summary>
        public const ReleaseState State = ReleaseState.Released;

        /// <summary>
        /// Describe the steps
        /// </summary>
        /// <returns>A description</returns>
        public override string StepDocumentationMD() => "Add fields and attributes to support the Soft Delete feature on person and contact tables";


        /// <summary>
        /// Define the structure of the new objects we create
        /// </summary>
        public override void Structure()
        {
            {
                // Contact is marked with SoftDelete=true and gets DeletedDate, where a set value
                // means the row counts as deleted; Person below gets the same pair.
                var t = this.ModifyTable("Contact").SetAdditionalValues(new[] { "SoftDelete=true" });
                t.AddDateTime("DeletedDate", "Datetime (utc) when this record was soft-deleted; if this value is set then the record should not be shown",
                              null, null, null, null, true, null, true);
            }

            {
                var t = this.ModifyTable("Person").SetAdditionalValues(new[] { "SoftDelete=true" });
                t.AddDateTime("DeletedDate", "Datetime (utc) when this record was soft-deleted; if this value is set then the record should not be shown",
                              null, null, null, null, true, null, true);
            }
        }
    }

    /// <summary>
    /// Adds the pieces required to support the Saint 2.0 feature
    /// </summary>
    [Dictionary("ZenreTix", 20, ReleaseState.Released)]
    public class ZenreTix_20_Saint2 : DictionaryStep
    {
        /// <summary>
        /// Document the step
        /// </summary>
        /// <returns>A description</returns>
        public override string StepDocumentationMD() => "Support Saint V2, with more entities and enable/disable";

        /// <summary>
        /// Define the structure of the new objects we create
        /// </summary>
        public override void Structure()
        {
            // ownerTable identifies which entity's table a row configures, and priming below
            // writes one row each for contact, person and project.
            this.CreateTable("SaintConfiguration", "Configuration information for the Saint system")
                .TableProperties.Replication(ReplicationFlags.ExcludeFromCallistoDownload | ReplicationFlags.ExcludeFromUpperServer)
                .AddTableNumber("ownerTable", "The table that is the owning entity", NotNull: true)
                .AddBool("enabled", "On/off switch for Saint functionality for this entity", NotNull: true)
                .AddInt("Period1", "Length of the first counter period", NotNull: true)
                .AddInt("Period2", "Length of the second counter period", NotNull: true)
                .AddInt("Period3", "Length of the third counter period", NotNull: true)
                .AddDateTime("generationStart", "When was the last regeneration started")
                .AddDateTime("generationEnd", "When was the last regeneration finished")
                .AddInt("rowsGenerated", "Number of CounterValue rows generated for this entity")
                .AddRegisteredUpdated();

            // Only the description of lastGenerated changes, while generationStart is added beside
            // it.
            this.ModifyTable("StatusDef")
                .AddDateTime("generationStart", "When was the last regeneration started")
                .ModifyField("lastGenerated", "When was the last generation finished  (i.e., statusValue rows created)");
        }

        public override void CustomPriming()
        {
            // Reads system-level ROUPeriod preferences, limited to deflevel 3 and owner_id 0, as
            // key/value pairs.
            var prefData = this.ExecuteSelect(@"
SELECT {userpreference.prefkey}, {userpreference.prefvalue} FROM {userpreference} 
WHERE {userpreference.prefsection} = 'System' AND {userpreference.prefkey} LIKE 'ROUPeriod%' AND deflevel = 3 AND owner_id = 0");

            // These defaults apply when no matching preference exists: 90 for the first period and
            // 0 for the others.
            int period1 = 90;
            int period2 = 0;
            int period3 = 0;

            foreach (DataRow row in prefData.Rows)
            {
                var key = row.ItemArray[0].ToString();
                var value = row.ItemArray[1].ToString();
                // LIKE 'ROUPeriod%' guarantees keys of at least nine characters, so the
                // last-character lookup never runs on an empty key; the bare key ROUPeriod ends in
                // "d" and so counts as period 1, like ROUPeriod1.
                var last = key.Substring(key.Length - 1, 1);
                // A value that is not an integer leaves number at 0.
                int.TryParse(value, out var number);

                // A zero or unparsable first period falls back to 90, so ROUPeriod1 = "abc" gives
                // 90, while periods 2 and 3 keep 0 in that case.
                if (last == "1" || last == "d")
                    period1 = (number != 0 ? number : 90);

                if (last == "2")
                    period2 = number;

                if (last == "3")
                    period3 = number;
            }

            // True when at least one searchcriterion row has criterionId at or above the
            // threshold; this flag alone decides whether contact and project start enabled.
            var isMovexData = System.Convert.ToInt32(this.ExecuteSelect("SELECT COUNT(*) FROM {searchcriterion} WHERE {searchcriterion.criterionId} >= 8388608").Rows[0].ItemArray[0]) > 0;
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("[SaintConfiguration]");
            // Each row is tab separated: a leading 0, the table name, the enabled flag, then the
            // three periods; with no preferences and no such criteria the contact row reads 0,
            // contact, 0, 90, 0, 0. Person is always written with enabled 0.
            sb.AppendFormat("0\tcontact\t{0}\t{1}\t{2}\t{3}\n", isMovexData ? 1 : 0, period1, period2, period3);
            sb.AppendFormat("0\tperson\t{0}\t{1}\t{2}\t{3}\n", 0, period1, period2, period3);
            sb.AppendFormat("0\tproject\t{0}\t{1}\t{2}\t{3}\n", isMovexData ? 1 : 0, period1, period2, period3);

            // The whole block, header line included, goes to ImpFromParameter in one call.
            ImpFromParameter(sb.ToString());
        }
    }


    /// <summary>
    /// Adds the user name field to the associate table
    /// </summary>
    [Dictionary("ZenreTix", 23, ReleaseState.Released)]
    public class ZenreTix_23_SuperId : DictionaryStep
    {
        /// <summary>
        /// Document this step
        /// </summary>
        /// <returns>The description of this step</returns>
        public override string StepDocumentationMD() => "Add UserName to Associate";

        /// <summary>
        /// Define the structure (which happens pre-priming, etc)
        /// </summary>
        public override void Structure()
        {
            var associateTable = this.ModifyTable("Associate");
            // Added with 254 as its length argument.
            associateTable.AddString("userName", "Associate user name", 254);
        }
    }
}
