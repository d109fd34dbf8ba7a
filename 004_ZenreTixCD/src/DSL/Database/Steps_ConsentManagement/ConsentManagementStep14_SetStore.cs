/*
 * During priming, this step gives a #STORE ConsentPerson row to each Person that lacks one. It
 * first looks up the ids of purpose #STORE, legal base #61F and source #UNKNOWN, and throws
 * SoDbException if any of them is missing. It then selects the persons without that consent and
 * passes tab-separated rows under a [ConsentPerson] header to ImpFromParameter in batches.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;
using System.Collections.Generic;
using System.Text;

namespace ZenreTix.CD.DSL.Database.Steps_ConsentManagement
{
    
    [Dictionary("ConsentManagement", 14, ReleaseState.ReadyToUse)]
    public class ConsentManagementStep14_SetStore : DictionaryStep
    {
        private const string LogCategory = "GDPR";

        public override void CustomPriming()
        {
            int storeConsentId = 0;
            int legBaseId = 0;
            int sourceId = 0;

            Logger.LogInformation(LogCategory, "Starting GDPR #STORE consent setting");

            var dataStore = ExecuteSelect("SELECT {ConsentPurpose.ConsentPurpose_id} FROM {ConsentPurpose} WHERE {ConsentPurpose.Key} = '#STORE'");

            // Only the first column of the first row is read, so if several rows share the key,
            // whichever the database returns first is used.
            if (dataStore.Rows.Count > 0 && dataStore.Rows[0].ItemArray != null && dataStore.Rows[0].ItemArray.Length > 0)
                storeConsentId = Convert.ToInt32(dataStore.Rows[0].ItemArray[0]);
            else
                throw new SoDbException("No ConsentPurpose row with key = #STORE found, unable to continue. Failing the upgrade.");


            var dataLegBase = ExecuteSelect("SELECT {LegalBase.LegalBase_id} FROM {LegalBase} WHERE {LegalBase.Key} = '#61F'");

            if (dataLegBase.Rows.Count > 0 && dataLegBase.Rows[0].ItemArray != null && dataLegBase.Rows[0].ItemArray.Length > 0)
                legBaseId = Convert.ToInt32(dataLegBase.Rows[0].ItemArray[0]);
            else
                throw new SoDbException("No LegalBase row with key = #61F found, unable to continue. Failing the upgrade.");

            var dataSource = ExecuteSelect("SELECT {ConsentSource.ConsentSource_id} FROM {ConsentSource} WHERE {ConsentSource.Key} = '#UNKNOWN'");
            if (dataSource.Rows.Count > 0 && dataSource.Rows[0].ItemArray != null && dataSource.Rows[0].ItemArray.Length > 0)
                sourceId = Convert.ToInt32(dataSource.Rows[0].ItemArray[0]);
            else
                throw new SoDbException("No ConsentSource row with key = #UNKNOWN found, unable to continue. Failing the upgrade.");


            // The purpose test sits in the ON clause rather than WHERE, so persons who hold only
            // other consents still come back with null cp columns and are selected. If the test
            // were moved to WHERE, the IS NULL check would match nobody.
            var data = ExecuteSelect(@"
SELECT p.{Person.Person_id} 
FROM {Person} p LEFT OUTER JOIN {ConsentPerson} cp ON p.{Person.Person_id} = cp.{ConsentPerson.person_id} AND {ConsentPerson.consentPurpose_id} = {@cpStoreId}
WHERE cp.{ConsentPerson.ConsentPerson_id} IS NULL", new { cpStoreId = storeConsentId });

            Logger.LogInformation(LogCategory, $"Generating {data.Rows.Count:N0} #STORE consents to memory");

            var sb = new StringBuilder();
            sb.AppendLine("[ConsentPerson]");

            var count = 0;
            var hasValues = false;

            foreach (var row in data.Rows)
            {
                var personId = Convert.ToInt32(((System.Data.DataRow)row).ItemArray[0]);
                // Each row holds a leading 0, then the person, purpose, legal base and source ids,
                // then a fixed text. Rows end in \n, while the header is written with AppendLine.
                sb.AppendFormat("0\t{0}\t{1}\t{2}\t{3}\tUpgrade from pre-GDPR: Legitimate Interest\n", personId, storeConsentId, legBaseId, sourceId);
                hasValues = true;
                // Every 100,000 rows the batch is imported and the builder restarts with a fresh
                // header. For example, 250,000 persons give imports of 100,000, 100,000 and a
                // final 50,000.
                if (++count % 100000 == 0)
                {
                    ImpFromParameter(sb.ToString());
                    sb.Clear();
                    sb.AppendLine("[ConsentPerson]");
                    hasValues = false;
                }
            }


            // hasValues prevents importing a bare header, which would happen when there are no
            // persons or when the count is an exact multiple of 100,000.
            if (hasValues)
                ImpFromParameter(sb.ToString());
            
            sb.Clear();

            Logger.LogInformation(LogCategory, "Consents imported");

        }

        public override string StepDocumentationMD()
        {
            return "Set the #STORE consent on all person records that do not already have it; we assume that all persons in the customers database are there for a legitimate reason";
        }
    }

}
