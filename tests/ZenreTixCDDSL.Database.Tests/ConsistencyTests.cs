/*
 * Runs the consistency jobs against rows the tests write into the shared upgraded database: deep
 * deletion of persons and of contacts, orphan removal, choosing a contact's main person and
 * copying classifiers from contacts to persons. Row inserts a full row through InsertOrUpdateRow,
 * using the model read from the database, and Has and Value read rows back by their {table}_id
 * key. Each test uses ids in its own range and writes every row the job looks at. It then checks
 * which rows are gone, which stay and which fields were cleared.
 */
using ZenreTix.CD.DSL.Implementation.Consistency;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using Xunit;

namespace ZenreTixCDDSL.Database.Tests;

/// <summary>
/// Deep delete, orphans, main person and classification copy on one upgraded database; each test
/// writes its own rows (ids apart from the other tests') and reads the result back.
/// </summary>
[Collection(UpgradedCollection.Name)]
public class ConsistencyTests(UpgradedDatabase db)
{
    DatabaseManagement Dm => db.Management;

    /// <summary>
    /// Read from the database on the first Row call and reused for every later row of this
    /// instance.
    /// </summary>
    DatabaseModel model;

    /// <summary>Inserts a row through the engine: the given values, 0 in the other number fields and blanks in required ones.</summary>
    void Row(string table, int id, params object[] nameValues)
    {
        model ??= Dm.ReadDatabaseModel();
        var t = model.FindTable(table);
        var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var f in t.PhysicalFields)
        {
            // A blank for each field type: empty text, a fixed date, no value for blobs and 0 for
            // everything else.
            object blank = f.Type switch
            {
                DictFieldType.String or DictFieldType.Clob => "",
                DictFieldType.Date or DictFieldType.DateTime or DictFieldType.UtcDateTime => new DateTime(2020, 1, 1),
                DictFieldType.Blob => null,
                _ => 0,
            };
            // Number fields always get 0; text and date fields get their blank only when they are
            // required, and blobs never get one.
            if (blank != null && (f.NotNull || blank is int))
                values[f.Name] = blank;
        }
        // The key is set after the blanks so it replaces the 0 given to it, and the name/value
        // pairs come last so they win; Row("phone", 9101, "owner_id", 9101, "ptype_idx", 16385)
        // sets phone_id, owner_id and ptype_idx and leaves every other number at 0.
        values[t.GetPK().Name] = id;
        for (int i = 0; i < nameValues.Length; i += 2)
            values[(string)nameValues[i]] = nameValues[i + 1];
        Dm.InsertOrUpdateRow(model, table, values);
    }

    /// <summary>
    /// True only for exactly one row whose key, named as the table plus _id, equals the id.
    /// </summary>
    bool Has(string table, int id) => Dm.ExecuteScalar<int>($"SELECT COUNT(*) FROM {{{table}}} WHERE {{{table}.{table}_id}} = {{@id}}", new { id }) == 1;

    int Value(string table, string field, int id) => Dm.ExecuteScalar<int>($"SELECT {{{table}.{field}}} FROM {{{table}}} WHERE {{{table}.{table}_id}} = {{@id}}", new { id });

    [Fact]
    public void DeepPersonDeleterRemovesThePersonAndWhatHangsOnItAndClearsReferences()
    {
        // Contact 9101 names person 9101 as its main person, and person 9102 belongs to the same
        // contact, so it must survive.
        Row("contact", 9101, "supportPersonId", 9101);
        Row("person", 9101, "contact_id", 9101, "userdef_id", 9101);
        Row("person", 9102, "contact_id", 9101);
        Row("udpersonsmall", 9101);
        Row("phone", 9101, "owner_id", 9101, "ptype_idx", 16385); // the person's phone
        Row("phone", 9102, "owner_id", 9102, "ptype_idx", 16385); // the other person's
        // Same owner id as person 9101 but a different ptype_idx, so this phone must stay:
        // deletion matches phones by owner and type together.
        Row("phone", 9103, "owner_id", 9101, "ptype_idx", 1);     // the contact's, same owner id
        Row("binaryobject", 9101);
        // Only the link with ownerTable 6 and ownerRecord 9101 and its object are expected to go;
        // the link with ownerTable 5 stays although its ownerRecord matches.
        Row("binaryobjectlink", 9101, "binaryObjectId", 9101, "ownerTable", 6, "ownerRecord", 9101);
        Row("binaryobject", 9102);
        Row("binaryobjectlink", 9102, "binaryObjectId", 9102, "ownerTable", 5, "ownerRecord", 9101);
        Row("sale", 9101, "contact_id", 9101, "person_id", 9101);
        Row("associate", 9101, "name", "a9101", "person_id", 9101);

        DeepPersonDeleter.CreateInstance(Dm).DeletePersons(9101);

        Assert.False(Has("person", 9101));
        Assert.True(Has("person", 9102));
        Assert.Equal([false, true, true], new[] { 9101, 9102, 9103 }.Select(id => Has("phone", id)));
        Assert.False(Has("udpersonsmall", 9101));
        Assert.Equal([false, false, true, true], new[] { Has("binaryobject", 9101), Has("binaryobjectlink", 9101), Has("binaryobject", 9102), Has("binaryobjectlink", 9102) });
        // Sales and the contact's main person are kept and cleared; the associate is left alone.
        Assert.Equal(9101, Value("sale", "contact_id", 9101));
        // The sale keeps its contact but loses its person, and the contact's supportPersonId drops
        // to 0 instead of the contact being removed.
        Assert.Equal(0, Value("sale", "person_id", 9101));
        Assert.Equal(0, Value("contact", "supportPersonId", 9101));
        Assert.Equal(9101, Value("associate", "person_id", 9101));
    }

    [Fact]
    public void DeepContactDeleterRemovesTheContactAndWhatHangsOnItAndClearsReferences()
    {
        Row("contact", 9201, "userdef_id", 9201);
        Row("contact", 9202);
        Row("udcontactsmall", 9201);
        Row("person", 9201, "contact_id", 9201);
        Row("phone", 9201, "owner_id", 9201, "ptype_idx", 1);
        Row("phone", 9202, "owner_id", 9202, "ptype_idx", 1);
        // Owned by 9201 but with the other ptype_idx, so it does not belong to the contact and
        // stays.
        Row("phone", 9203, "owner_id", 9201, "ptype_idx", 16385);
        Row("sale", 9201, "contact_id", 9201);
        Row("selection", 9201, "targetTableNumber", 5, "seltype", 0);
        // The member with person_id 0 stands for the contact alone and is deleted; the member
        // naming a person is kept, with its contact_id cleared.
        Row("selectionmember", 9201, "selection_id", 9201, "contact_id", 9201, "person_id", 0);
        Row("selectionmember", 9202, "selection_id", 9201, "contact_id", 9201, "person_id", 9201);

        DeepContactDeleter.CreateInstance(Dm).DeleteContacts([9201]);

        Assert.Equal([false, true], new[] { Has("contact", 9201), Has("contact", 9202) });
        Assert.False(Has("udcontactsmall", 9201));
        Assert.Equal([false, true, true], new[] { 9201, 9202, 9203 }.Select(id => Has("phone", id)));
        // The person and the sale stay without their contact; a company-only selection member goes.
        Assert.Equal(0, Value("person", "contact_id", 9201));
        Assert.Equal(0, Value("sale", "contact_id", 9201));
        Assert.False(Has("selectionmember", 9201));
        Assert.Equal(0, Value("selectionmember", "contact_id", 9202));
    }

    [Fact]
    public void DeleteOrphansFindsPersonsOfMissingContactsAndDeletesThemInBatchesOfAThousand()
    {
        // 1001 persons, one more than a batch of a thousand, all pointing at contact 9399, for
        // which no contact row is written.
        var orphans = Enumerable.Range(30000, 1001).ToArray();
        foreach (var id in orphans)
            Row("person", id, "contact_id", 9399);
        Row("phone", 9301, "owner_id", 30000, "ptype_idx", 16385);
        Row("binaryobject", 9301);
        Row("binaryobjectlink", 9301, "binaryObjectId", 9301, "ownerTable", 6, "ownerRecord", 30001);
        // Persons 9302 and 9303 share the missing contact but are still referenced by a ticket and
        // a chat session, and 9304 has contact_id 0; none of the three may be reported.
        Row("person", 9302, "contact_id", 9399);
        Row("ticket", 9302, "cust_id", 9302);
        Row("person", 9303, "contact_id", 9399);
        Row("chat_session", 9303, "customer_id", 9303);
        Row("person", 9304, "contact_id", 0);

        var deleter = DeleteOrphans.CreateInstance(Dm);
        var found = deleter.RetrieveOrphanedPersonIds();
        // Every id found is one of the 1001; the count of zero persons from 30000 up after the
        // delete shows that all of them were found.
        Assert.Subset(found.ToHashSet(), orphans.ToHashSet());
        Assert.DoesNotContain(found, id => id is 9302 or 9303 or 9304);

        deleter.DeletePersons(found);
        Assert.Equal(0, Dm.ExecuteScalar<int>("SELECT COUNT(*) FROM {person} WHERE {person.person_id} >= 30000"));
        Assert.False(Has("phone", 9301) || Has("binaryobject", 9301) || Has("binaryobjectlink", 9301));
        Assert.True(Has("person", 9302) && Has("person", 9303) && Has("person", 9304));
        // The run is logged as exactly one WebAppUsage row whose AggregateCount equals the number
        // of persons deleted.
        Assert.Equal(1, Dm.ExecuteScalar<int>("SELECT COUNT(*) FROM {WebAppUsage} WHERE {WebAppUsage.ViewState} = 'cleanorphans.deleterecord.person.person_id' AND {WebAppUsage.AggregateCount} = {@n}", new { n = found.Length }));
    }

    [Fact]
    public void SetMainPersonOnContactPicksTheLowestRankedLivePersonWhereNoneIsSet()
    {
        Row("contact", 9401, "supportPersonId", 0);
        Row("person", 9401, "contact_id", 9401, "rank", 2, "retired", 0);
        // Among contact 9401's persons the rank-0 ones are retired or deleted, so the lowest live
        // rank is 1, person 9402.
        Row("person", 9402, "contact_id", 9401, "rank", 1, "retired", 0);
        Row("person", 9403, "contact_id", 9401, "rank", 0, "retired", 1);
        Row("person", 9404, "contact_id", 9401, "rank", 0, "retired", 0, "DeletedDate", new DateTime(2020, 1, 1));
        // Contact 9402 already has a main person, 9405, and keeps it even though no such person
        // row is written.
        Row("contact", 9402, "supportPersonId", 9405);
        Row("person", 9406, "contact_id", 9402, "rank", 0, "retired", 0);

        new MainPersonOnContact(Dm.ExecuteNonQuery, Dm.ExecuteSelectAndCache, Dm.Log, null).SetMainPersonOnContact(9401, 9402);

        Assert.Equal(9402, Value("contact", "supportPersonId", 9401));
        Assert.Equal(9405, Value("contact", "supportPersonId", 9402));
    }

    [Fact]
    public void ClassificationCopyGivesPersonsTheirContactsClassifiersAndResetsPersonsWithoutContact()
    {
        Row("associate", 9501, "name", "a9501", "group_idx", 7);
        // The contact has group_id 0 while its associate has group_idx 7; person 9502 has no
        // contact, and 9503 points at contact 9599, which is not written.
        Row("contact", 9501, "associate_id", 9501, "group_id", 0, "category_idx", 3, "business_idx", 4);
        Row("person", 9501, "contact_id", 9501);
        Row("person", 9502, "contact_id", 0, "registered_associate_id", 9501, "category_idx", 5);
        Row("person", 9503, "contact_id", 9599, "registered_associate_id", 9501);
        var copy = new ContactToPersonClassificationCopy(Dm.ExecuteNonQuery, Dm.ExecuteSelectAndCache, Dm.Log, null);
        int[] Classifiers(int person) => new[] { "associate_id", "group_id", "category_idx", "business_idx", "contact_id" }.Select(f => Value("person", f, person)).ToArray();

        // The first pass copies the contact's associate, category, business and contact id to
        // person 9501 and leaves person 9502, which has no contact, as it is.
        copy.OnlyCopyClassifisers();
        Assert.Equal([9501, 0, 3, 4, 9501], Classifiers(9501));
        Assert.Equal([0, 0, 5, 0, 0], Classifiers(9502));

        // The full pass also fills the contact's group from its associate's group_idx. Persons
        // without a valid contact then get their registered associate and its group, with
        // category, business and contact_id set to 0.
        copy.CopyClassifiersAndClean();
        Assert.Equal(7, Value("contact", "group_id", 9501));
        Assert.Equal([9501, 7, 3, 4, 9501], Classifiers(9501));
        Assert.Equal([9501, 7, 0, 0, 0], Classifiers(9502));
        Assert.Equal([9501, 7, 0, 0, 0], Classifiers(9503));
    }
}
