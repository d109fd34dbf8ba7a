/*
 * Turns the pre-GDPR person nomailing flag into ConsentPerson records. It first looks up four
 * reference ids by key, and the upgrade fails with SoDbException if any of them is missing. It
 * then builds tab-separated import text in a StringBuilder and passes it to ImpFromParameter in
 * two batches. The first batch writes a withdrawn consent for each person with nomailing set. The
 * second batch writes legitimate-interest consents for people mailed in the last three years. The
 * HashSet filled by the first pass decides who the second pass skips, so the two passes must run
 * in this order.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ConsentManagement", 9)]
    public class ConsentManagementStep09_MigrationFromNomailing : DictionaryStep
    {
        /// <summary>
        /// Category under which every progress message of this migration is logged.
        /// </summary>
        private const string LogCategory = "GDPR";

        public override void CustomPriming()
        {
            // Each of these ids either gets set by its lookup below or the method throws, so no
            // import line is ever written with 0 for them.
            int emarketingId = 0;
            int legitimateInterestId = 0;
            int withdrawnId = 0;
            int unknownId = 0;
            Logger.LogInformation(LogCategory, "Starting GDPR nomailing migration");

            var table1 = ExecuteSelect("SELECT {ConsentPurpose.ConsentPurpose_id} FROM {ConsentPurpose} WHERE {ConsentPurpose.Key} = '#EMARKETING'");
            // The lookup needs at least one row with at least one column. If several rows share
            // the key, the first row returned is used.
            if (table1.Rows.Count > 0 && table1.Rows[0].ItemArray != null && table1.Rows[0].ItemArray.Length >0)
            {
                emarketingId = Convert.ToInt32(table1.Rows[0].ItemArray[0]);
            }
            else
            {
                throw new SoDbException("No ConsentPurpose row with key = #EMARKETING found, unable to continue. Failing the upgrade.");
            }
            var table2 = ExecuteSelect("SELECT {LegalBase.LegalBase_id} FROM {LegalBase} WHERE {LegalBase.Key} = '#61F'");
            if (table2.Rows.Count > 0 && table2.Rows[0].ItemArray != null && table2.Rows[0].ItemArray.Length > 0) 
            { 
                legitimateInterestId = Convert.ToInt32(table2.Rows[0].ItemArray[0]);
            }
            else
            {
                throw new SoDbException("No LegalBase row with key = #61F found, unable to continue. Failing the upgrade.");
            }
            var table3 = ExecuteSelect("SELECT {LegalBase.LegalBase_id} FROM {LegalBase} WHERE {LegalBase.Key} = '#WITHDRAWN'");
            if (table3.Rows.Count > 0 && table3.Rows[0].ItemArray != null && table3.Rows[0].ItemArray.Length > 0)
            {
                withdrawnId = Convert.ToInt32(table3.Rows[0].ItemArray[0]);
            }
            else
            {
                throw new SoDbException("No LegalBase row with key = #WITHDRAWN found, unable to continue. Failing the upgrade.");
            }
            var table4 = ExecuteSelect("SELECT {ConsentSource.ConsentSource_id} FROM {ConsentSource} WHERE {ConsentSource.Key} = '#UNKNOWN'");
            if (table4.Rows.Count > 0 && table4.Rows[0].ItemArray != null && table4.Rows[0].ItemArray.Length > 0)
            {
                unknownId = Convert.ToInt32(table4.Rows[0].ItemArray[0]);
            }
            else
            {
                throw new SoDbException("No ConsentSource row with key = #UNKNOWN found, unable to continue. Failing the upgrade.");
            }

            Logger.LogInformation(LogCategory, "Fetching persons with nomailing != 0");

            var personsWithNomailing = new System.Collections.Generic.HashSet<int>();

            // Despite its name, this holds every person whose NoMailing is non-zero, and each of
            // them gets a withdrawn consent.
            var personsWithWithdrawnConsent = ExecuteSelect("SELECT {Person.Person_id} FROM {Person} WHERE {Person.NoMailing} != 0");

            Logger.LogInformation(LogCategory, $"Generating {personsWithWithdrawnConsent.Rows.Count:N0} *withdrawn* consents to memory");

            var builder = new System.Text.StringBuilder();

            // Only this first batch carries the TRUNCATE_TABLE line. The second batch below has
            // just the [ConsentPerson] header.
            builder.AppendLine("[ConsentPerson]");
            builder.AppendLine("TRUNCATE_TABLE");

            foreach (System.Data.DataRow rec in personsWithWithdrawnConsent.Rows)
            {
                var personId = Convert.ToInt32(rec.ItemArray[0]);

                // Recording the id lets the second pass skip this person, so nobody receives both
                // a withdrawn and a legitimate-interest line for the e-marketing purpose.
                personsWithNomailing.Add(personId);

                // Each line holds a leading 0, then the person id, purpose id, legal base id and
                // source id, then a note, all separated by tabs. For example, person 42 with ids
                // 5, 7 and 3 gives "0\t42\t5\t7\t3\tUpgrade from pre-GDPR: ...".
                builder.AppendFormat("0\t{0}\t{1}\t{2}\t{3}\tUpgrade from pre-GDPR: person.nomailing was set\n", personId, emarketingId, withdrawnId, unknownId);
            }

            ImpFromParameter(builder.ToString());
            builder.Clear();

            Logger.LogInformation(LogCategory, $"Consents imported");




            Logger.LogInformation(LogCategory, $"Fetching persons who have received a mailing the last three years");

            // Grouping by customer_id yields one row per person, holding the newest sending_time
            // after the cutoff. The cutoff is midnight today minus three years, and only sends
            // strictly later than it count.
            var personsWithMailing = ExecuteSelect("SELECT {s_shipment_addr.customer_id}, MAX({s_shipment_addr.sending_time}) AS Newest FROM {s_shipment_addr} WHERE {s_shipment_addr.sending_time} > {@threeYearsAgo} GROUP BY {s_shipment_addr.customer_id}",
                new { threeYearsAgo = DateTime.Today.AddYears(-3) });

            Logger.LogInformation(LogCategory, $"Generating up to {personsWithMailing.Rows.Count:N0} *legitimate interest* consents to memory");

            builder = new System.Text.StringBuilder();

            builder.AppendLine("[ConsentPerson]");

            // Counts mailed persons who are left out because the first pass already gave them a
            // withdrawn consent.
            int antPersonsSkipped = 0;
            foreach (System.Data.DataRow rec in personsWithMailing.Rows)
            {
                var personId = Convert.ToInt32(rec.ItemArray[0]);

                if (personsWithNomailing.Contains(personId))
                {
                    antPersonsSkipped++;
                    continue;
                }

                // ToShortDateString uses the current culture, so the date in the note follows the
                // format of the machine running the upgrade.
                var dt = Convert.ToDateTime(rec.ItemArray[1]).ToShortDateString();                
                
                // Uses the same tab layout as the withdrawn lines, but with the
                // legitimate-interest legal base, and the note carries the most recent send date.
                builder.AppendFormat("0\t{0}\t{1}\t{2}\t{3}\tUpgrade from pre-GDPR: person had mailing, most recently on {4}\n", personId, emarketingId, legitimateInterestId, unknownId, dt);
            }

            // For example, 1,000 candidates with 40 skipped leaves 960 lines in this batch.
            Logger.LogInformation(LogCategory, $"Out of {personsWithMailing.Rows.Count:N0} candidates, {antPersonsSkipped:N0} have opted out since getting a mailing");

            ImpFromParameter(builder.ToString());

            Logger.LogInformation(LogCategory, $"Consents imported");
        }
    }
}
