/*
 * Fills contact.supportPersonId for contacts that have none, choosing from each contact's live
 * persons the one with the lowest rank. One select gathers the candidate rows, optionally limited
 * to the given contact ids. The rows are grouped per contact in memory, then one parameterized
 * UPDATE runs for each contact, with progress reports along the way.
 */
using ZenreTix.CD.DSL.Logging;
using System;
using System.Data;
using System.Linq;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
    public class MainPersonOnContact
    {
        private Action<string, object> _executeNonQuery;
        private Func<string, object, System.Data.DataTable> _executeSelect;
        LogHelper _log;
        private readonly Action<string> _progress;

        public MainPersonOnContact(Action<string, object> executeNonQuery, Func<string, object, System.Data.DataTable> executeSelect, IFileLogger logger, Action<string> progress)
        {
            _executeNonQuery = executeNonQuery;
            _executeSelect = executeSelect;
            _log = new LogHelper(logger);
            _progress = progress;
        }

        /// <summary>
        /// Set the right mainperson on the contact by
        /// looking for any person that doesn't refer to a
        /// deleted contact. We pick the person with the lowest
        /// `rank`.
        /// </summary>
        public void SetMainPersonOnContact(params int[] contactIds)
        {
            // Only contacts whose supportPersonId is 0 or -1 qualify. A person counts when it is
            // not retired and its DeletedDate is NULL or equals the mintime value supplied below.
            string query = @"
SELECT p.{person.contact_id}, p.{person.person_id}, {person.rank} 
FROM {person} p 
INNER JOIN {contact} c ON c.{contact.contact_id} = p.{person.contact_id} 
WHERE p.{person.contact_id} != 0 
    AND ({contact.supportPersonId} = 0 OR {contact.supportPersonId} = -1)
    AND (p.{person.DeletedDate} IS NULL OR p.{person.DeletedDate} = {@mintime})
    AND p.{person.retired} = 0
";

            // A null or empty contactIds array leaves every contact eligible. Example: {42} adds
            // "= 42", and {42, 57} adds "IN (42, 57)".
            if (contactIds != null && contactIds.Length > 0)
            {
                query += " AND c.{contact.contact_id} ";
                if (contactIds.Length == 1)
                    query += "= " + contactIds[0];
                else
                    query += "IN (" + string.Join(", ", contactIds) + ")";
            }

            var data = _executeSelect(query, new
            {
                mintime = new DateTime(1760, 1, 1) // Jan 1753 is minimum SQL Server DateTime value
            }).Rows;

            // With no candidates, no update runs and no progress is reported.
            if (data == null || data.Count == 0)
                return;

            // Build a list of one ContactId + PersonId combination per contact
            var contactPersons = data.Cast<DataRow>()
                .GroupBy(r => Convert.ToInt32(r.ItemArray[0]))
                .Select(g =>
                {
                    // OrderBy is stable, so among equal ranks the row the database returned first
                    // wins; the query has no ORDER BY, so that choice is not fixed.
                    var best = g.Select(r => new { PersonId = Convert.ToInt32(r.ItemArray[1]), Rank = Convert.ToInt32(r.ItemArray[2]) })
                        .OrderBy(p => p.Rank)
                        .First();
                    return new { ContactId = g.Key, best.PersonId };
                })
                .ToList();

            // Reports every count/20 updates, clamped to 1..10000. For example, 500 contacts
            // report every 25 updates, and 10 contacts report every update because 10/20 = 0 is
            // raised to 1.
            int onePercent = Math.Max(1, Math.Min(10000, contactPersons.Count / 20));

            int counter = 0;
            string updateCmd = "UPDATE {contact} SET {contact.supportPersonId} = {@PersonId} WHERE {contact.contact_id} = {@ContactId}";
            foreach (var contactPerson in contactPersons)
            {
                // The PersonId and ContactId properties of the anonymous object supply the
                // {@PersonId} and {@ContactId} placeholders.
                _executeNonQuery(updateCmd, contactPerson);
                ++counter;
                if (counter % onePercent == 0)
                    _progress?.Invoke($"{counter} / {contactPersons.Count}");
            }
        }
    }
}
