/*
 * Copies classification ids from contacts to their persons and repairs related group ids, issuing
 * all SQL through injected delegates that take table.field placeholders. CopyClassifiersAndClean
 * runs three steps in order. First it sets contact.group_id from the owning associate's group_idx
 * where it is 0. Next it copies each contact's associate, category, business and group ids to that
 * contact's persons. Last, for persons with no contact or with a missing contact, it sets
 * associate_id from registered_associate_id and group_id from that associate, and zeroes category,
 * business and contact_id. Repair runs first so the copy carries repaired group ids.
 * OnlyCopyClassifisers runs just the copy step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
        public class ContactToPersonClassificationCopy
        {
                private Action<string, object> _executeNonQuery;
                private Func<string, object, DataTable> _executeSelect;
                private Logging.IFileLogger _logger;
                private Action<string> _progress;

                public ContactToPersonClassificationCopy (Action<string, object> executeNonQuery, Func<string, object, DataTable> executeSelect, Logging.IFileLogger logger, Action<string> progress)
                {
                        _executeNonQuery = executeNonQuery;
                        _executeSelect = executeSelect;
                        // The given logger is wrapped in a LogHelper, and the wrapper is what
                        // every step logs through.
                        _logger = new LogHelper (logger);
                        _progress = progress;
                }

                public void CopyClassifiersAndClean ()
                {
                        RepairGroupIdOnConatct ();
                        CopyClassifiersFromContact ();
                        ZeroClassifiersForPurePersonsAndOrphans ();
                }

                public void OnlyCopyClassifisers ()
                {
                        CopyClassifiersFromContact ();
                }

                void ReportProgress (string text)
                {
                        // The progress callback may be null, and then reports are skipped.
                        _progress?.Invoke (text);
                }

                private void RepairGroupIdOnConatct ()
                {
                        ReportProgress ("Fetch contact data");
                        _logger.LogInformation ("ContactFix", "Fetch contacts with group_id = 0");
                        var contactsWithoutGroupId = _executeSelect ("SELECT {contact.contact_id}, {contact.associate_id} FROM {contact} WHERE {contact.group_id} = 0", null);
                        // Contacts are grouped by associate_id so that each UPDATE sets one group
                        // id for many contact ids at once.
                        var batches = new Dictionary<int, List<int>> ();
                        foreach (DataRow row in contactsWithoutGroupId.Rows) {
                                var contactId = ZeroIfNull (row.ItemArray [0]);
                                var associateId = ZeroIfNull (row.ItemArray [1]);

                                if (!batches.TryGetValue (associateId, out var idList)) {
                                        idList = new List<int> ();
                                        batches.Add (associateId, idList);
                                }
                                idList.Add (contactId);
                        }

                        _logger.LogInformation ("ContactFix", "Updating group_id on contacts: " + contactsWithoutGroupId.Rows.Count.ToString ("N0"));
                        // The rows are released once they are grouped, because only the grouped
                        // ids are needed from here on.
                        contactsWithoutGroupId.Dispose ();

                        // Maps associate_id to group_idx, with nulls read as 0.
                        var associates = _executeSelect ("SELECT {associate.associate_id}, {associate.group_idx} FROM {associate}", null).Rows.OfType<DataRow> ()
                                .ToDictionary (r => ZeroIfNull (r.ItemArray [0]), r => ZeroIfNull (r.ItemArray [1]));

                        var done = 0;
                        var totalCount = batches.Sum (g => g.Value.Count ());
                        foreach (var group in batches) {
                                // Each chunk from Batch(1000) becomes one UPDATE whose WHERE
                                // clause comes from BatchCriteria. For example, 2,500 contacts of
                                // one associate give three statements if the chunks hold 1,000
                                // each.
                                foreach (IEnumerable<int> batch in group.Value.Batch (1000)) {
                                        var batchArray = batch.ToArray ();
                                        done += batchArray.Length;

                                        ReportProgress ($"Contact.group_id: {done:N0} / {totalCount:N0}");
                                        var sql = "UPDATE {contact} SET {contact.group_id} = {@groupId} WHERE {contact.contact_id} " + batchArray.BatchCriteria ();

                                        // If the associate is not found, TryGetValue leaves
                                        // groupIdX at 0, so those contacts keep group_id 0.
                                        associates.TryGetValue (group.Key, out var groupIdX);
                                        _executeNonQuery (sql, new { groupId = groupIdX });
                                }
                        }

                        _logger.LogInformation ("ContactFix", "Done");
                }

                private void CopyClassifiersFromContact ()
                {
                        _logger.LogInformation ("PersonInit", $"Fetch contacts");
                        // Only contacts with an id above 0 that at least one person points to are
                        // loaded. The key is converted directly, not through ZeroIfNull.
                        var contacts = _executeSelect (@"
SELECT {contact.contact_id}, {contact.associate_id}, {contact.category_idx}, {contact.business_idx}, {contact.group_id} 
FROM {contact} WHERE {contact.contact_id} > 0
AND {contact.contact_id} IN (SELECT DISTINCT {person.contact_id} FROM {person})", null).Rows.OfType<DataRow> ()
                                .ToDictionary (r => Convert.ToInt32 (r.ItemArray [0]), r => new Classifiers () {
                                        AssociateId = ZeroIfNull (r.ItemArray [1]),
                                        CategoryId = ZeroIfNull (r.ItemArray [2]),
                                        BusinessId = ZeroIfNull (r.ItemArray [3]),
                                        GroupId = ZeroIfNull (r.ItemArray [4]),
                                });

                        // One statement per contact updates every person whose contact_id matches,
                        // so a contact with five persons updates five rows in one call.
                        var sql = @"
UPDATE {person} 
SET {person.associate_id} = {@assocId}, {person.group_id} = {@groupId}, {person.category_idx} = {@categoryId}, {person.business_idx} = {@businessId}
WHERE {person.contact_id} = {@contactId}
";
                        _logger.LogInformation ("PersonInit", $"Updating persons belonging to {contacts.Count:N0} contact with associate_id, group_id, category_idx and business_idx");
                        var i = 0;
                        var lastUpdate = DateTime.Now;
                        foreach (var c in contacts) {
                                i++;
                                // Progress here is reported at most about once every 10 seconds,
                                // and not at all during the first 10 seconds.
                                if ((DateTime.Now - lastUpdate).TotalSeconds > 10) {
                                        ReportProgress ($"Company->Contact: {i:N0} / {contacts.Count:N0}");
                                        lastUpdate = DateTime.Now;
                                }
                                _executeNonQuery (sql, new { contactId = c.Key, assocId = c.Value.AssociateId, groupId = c.Value.GroupId, categoryId = c.Value.CategoryId, businessId = c.Value.BusinessId });
                        }
                }

                /// <summary>
                /// Set AssociateId and GroupId for all Persons without (or with invalid) Contacts (ie. Pure Personal Contacts), as well as setting Category, Business and Contact to 0.
                /// 
                /// Ensure that the person points to the right associate and group - copy from "associate" ...
                /// </summary>
                private void ZeroClassifiersForPurePersonsAndOrphans ()
                {
                        _logger.LogInformation ("PersonInit", "Fetch associates");
                        var associates = _executeSelect ("SELECT {associate.associate_id}, {associate.group_idx} FROM {associate}", null).Rows.OfType<DataRow> ()
                                .ToDictionary (r => ZeroIfNull (r.ItemArray [0]), r => ZeroIfNull (r.ItemArray [1]));

                        _logger.LogInformation ("PersonInit", "Fetch personIds");
                        // Selects persons with contact_id 0 and persons whose contact_id is not
                        // found in contact. Either kind is treated as having no contact.
                        var personIds = _executeSelect (@"
SELECT {person.person_id}, {person.registered_associate_id} 
FROM {person} 
WHERE {person.contact_id} = 0 OR
({person.contact_id} != 0 AND {person.contact_id} NOT IN (SELECT {contact.contact_id} FROM {contact}))", null);

                        // Grouped by registered_associate_id, which becomes the person's
                        // associate_id below.
                        var batches = new Dictionary<int, List<int>> ();
                        foreach (DataRow row in personIds.Rows) {
                                var personId = ZeroIfNull (row.ItemArray [0]);
                                var associateId = ZeroIfNull (row.ItemArray [1]);

                                if (!batches.TryGetValue (associateId, out var idList)) {
                                        idList = new List<int> ();
                                        batches.Add (associateId, idList);
                                }
                                idList.Add (personId);
                        }

                        _logger.LogInformation ("PersonInit", "Update associate_id and group_id; zero contact_id, category_idx, business_idx: " + personIds.Rows.Count.ToString ("N0"));
                        personIds.Dispose ();

                        var done = 0;
                        var totalCount = batches.Sum (g => g.Value.Count ());
                        foreach (var group in batches) {
                                foreach (IEnumerable<int> batch in group.Value.Batch (1000)) {
                                        var batchArray = batch.ToArray ();
                                        done += batchArray.Length;
                                        ReportProgress ($"PersonCategory: {done:N0} / {totalCount:N0}");

                                        var sql = @"
UPDATE {person} 
SET {person.associate_id} = {@assocId}, {person.group_id} = {@groupId}, {person.category_idx} = 0, {person.business_idx} = 0, {person.contact_id} = 0
WHERE {person.person_id} " + batchArray.BatchCriteria ();

                                        // A registered associate with no associate row gives
                                        // group_id 0.
                                        associates.TryGetValue (group.Key, out var groupIdX);
                                        _executeNonQuery (sql, new { assocId = group.Key, groupId = groupIdX });
                                }
                        }

                        _logger.LogInformation ("PersonInit", "Done");
                }

                /// <summary>
                /// Turns null and DBNull into 0 and converts anything else with Convert.ToInt32,
                /// which throws on values it cannot convert.
                /// </summary>
                private int ZeroIfNull (object value)
                {
                        if (value == null || value == DBNull.Value)
                                return 0;
                        else
                                return Convert.ToInt32 (value);
                }
        }

        /// <summary>
        /// Holds the four ids read from one contact row. ToString gives "A: 1   C: 2   B: 3   G:
        /// 4".
        /// </summary>
        internal class Classifiers
        {
                public int AssociateId;
                public int CategoryId;
                public int BusinessId;
                public int GroupId;

                public override string ToString ()
                {
                        return $"A: {AssociateId}   C: {CategoryId}   B: {BusinessId}   G: {GroupId}";
                }
        }
}
