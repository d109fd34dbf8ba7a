/*
 * Declares step 44 of the ZenreTix dictionary, which creates a table of snapshots of deleted
 * associates. The attribute registers the step with its database, step number and release state.
 * StepDocumentationMD supplies the text describing the step. Structure builds the table through a
 * fluent chain in which each Add call appends one column and returns the builder for the next
 * call.
 */
using System.Collections.Generic;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    /// <summary>
    /// Step 44 of the ZenreTix database. It only adds a table, so it has no priming or import
    /// files.
    /// </summary>
    [Dictionary(DbUpDatabase.ZenreTix, 44, ReleaseState.Development)]
    class ZenreTix_44_AssociateHistory : DictionaryStep
	{
        public override string StepDocumentationMD() { return "Add a table to keep historical information related to deleted associates"; }

        public override void Structure() 
        {
			// Only registered_associate_id is declared as a foreign key. The other id columns are
			// plain ints, so history rows stay as written when the rows they name change or
			// disappear. The two AddDateTime calls differ only in the third argument, which is
			// true for "registered" and null for "originalRegistered".
			CreateTable("AssociateHistory", "Historical information about associates that have been deleted. Most references are NOT declared as foreign keys; this is a historical table that should not be updated when further changes occur in the database")
				.AddInt("associateId",			"The original primary key of the deleted associate")
				.AddInt("groupId",				"The group id")
				.AddInt("personId",				"The person id")
				.AddEnum<AssociateType>("type",	"Associate type")
				.AddDateTime("originalRegistered",	"Registered when", null, null, null, null, null, null, true)
				.AddString("locationAddress",	"Address of location, if this is a resource that is a location", 239)
				.AddInt("ejUserId",				"The ejuser reference, if any")
				.AddString("name",				"The associate name/initials", 255)
				.AddString("firstname",			"First name", 99)
				.AddString("middleName",		"Middle name or 'van' etc.", 99)
				.AddString("lastname",			"Last name", 99)
				.AddInt("contactId",			"The original contact_id")
				.AddDateTime("registered", "Registered when", true, null, null, null, null, null, true)
				.AddForeignKey("registered_associate_id","Registered by whom", "associate")
			;
        }
    }
}
