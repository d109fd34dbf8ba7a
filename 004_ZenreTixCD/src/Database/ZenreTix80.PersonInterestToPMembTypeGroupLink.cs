/*
 * Declares part of the ZenreTix80 dictionary step, which defines tables for person interests,
 * contact person positions and their group and heading links, phone numbers, phone number formats,
 * and project member types with their group links. Each method calls CreateTable with a name, a
 * description and two false flags, then chains builder calls on the result. These calls set legacy
 * names, code generation and replication flags, fields, foreign keys and indexes. Foreign keys
 * name their target tables only by string, such as "person", "UserGroup" or "country".
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;
namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Links a person to a PersInt interest entry, with optional start and end dates and a
        /// spare flag field.
        /// </summary>
        void CreateTablePersonInterest()
        {
            // The composite unique index on person_id plus pinterest_idx allows one row per person
            // and interest pair. That pair, not the row id, is the identity the replication note
            // relies on. The clustered index on person_id alone keeps each person's interest rows
            // together.
            CreateTable("personinterest", @"Note: If you add or remove rows in this table, you will need to update the interestCount field in the person table accordingly. This field should always reflect the number of interest records a person has, to enable the correct setting of the interest indicator on the tab in the person dialog.  Replication note: The combination of person_id and pinterest_idx is unique. If a duplicate is made on a replicated database, the system will replace the record in the target database with the one derived from the source database during replication. Therefore, do not assume that a record in this table will retain its ID indefinitely, even if the person keeps the interest.", false, false)
                .Legacy.SetTableNames("Pintr", "PersonInterest")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.InheritFromBase, UdefFlags.None, SentryFlags.Replicatable)
                .TableProperties.Replication(ReplicationFlags.ReplicateInBothDirections)
                .AddForeignKey("person_id", "Owning person", "person", unique:  true, defaultD:  false)
                .Legacy.SetFieldNames("pers_id", "PersonId")
                .AddForeignKey("pinterest_idx", "Person interest link", "PersInt", unique:  true, indexed:  true)
                .Legacy.SetFieldNames("intr_idx", "PinterestIdx")
                .AddDateTime("startDate", "Start date for this interest - no GUI", notZero:  true)
                .AddDateTime("endDate", "End date for this interest - no GUI", notZero:  true)
                .Legacy.AddField(DictFieldType.ShortInt, "flags", "Spare flag field")
                .AddRegisteredUpdated()
                .AddUniqueIndex(new string[] { "person_id", "pinterest_idx" })
                .Legacy.AddClusteredIndex(false, new string[] { "person_id" });
        }
        /// <summary>
        /// Defines a list table of contact person positions. It has a legacy primary key, MDO list
        /// fields from AddMDO and registered/updated fields, but no foreign keys.
        /// CreateTablePersPosGroupLink and CreateTablePersPosHeadingLink point to it.
        /// </summary>
        void CreateTablePersPos()
        {
            // The replication flags NameInGroup, HasList and ReplicateInBothDirections match those
            // used on the PMembType list and on every link table in this file.
            CreateTable("PersPos", @"PersPos list table. Contact person position list", false, false)
                .TableProperties.CodeGeneration(MDOFlags.Compatible | MDOFlags.WrapperDataEvented, HDBFlags.InheritFromBase | HDBFlags.TransConstructorAllowed, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.NameInGroup | ReplicationFlags.HasList | ReplicationFlags.ReplicateInBothDirections)
                .Legacy.PrimaryKey("PersPos_id", "Primary key")
                .Legacy.SetFieldNames("id", "PersPosId")
                .AddMDO()
                .AddRegisteredUpdated();
        }
        /// <summary>
        /// Each row pairs one PersPos item with one UserGroup. Per the table description,
        /// MDOItemHiding in the code generation flags is what ties these rows to hiding list items.
        /// </summary>
        void CreateTablePersPosGroupLink()
        {
            // Both foreign keys pass true positionally and are indexed. This lets lookups run from
            // either the position side or the group side. The same shape is repeated in
            // CreateTablePMembTypeGroupLink.
            CreateTable("PersPosGroupLink", @"User group link table for PersPos, for MDO item hiding", false, false)
                .Legacy.SetTableNames("PersPosGL", "PersPosGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.Compatible | MDOFlags.MDOItemHiding, HDBFlags.InheritFromBase | HDBFlags.TransConstructorAllowed, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.NameInGroup | ReplicationFlags.HasList | ReplicationFlags.ReplicateInBothDirections)
                .Legacy.PrimaryKey("persposgrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PersposgrouplinkId")
                .Legacy.SetFieldNames("id", "PersposgrouplinkId")
                .AddForeignKey("perspos_id", "Link to PersPos list table", "PersPos", true, indexed: true)
                .Legacy.SetFieldNames("perspos_id", "PersPosId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, indexed: true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }
		/// <summary>
		/// Mirrors the group link table, but pairs a PersPos item with a row in Heading instead of
		/// UserGroup.
		/// </summary>
		void CreateTablePersPosHeadingLink()
        {
            // Uses the same code generation and replication flags as PersPosGroupLink. Only the
            // second foreign key and the legacy names differ.
            CreateTable("PersPosHeadingLink", @"Heading link table for PersPos, for MDO headers", false, false)
                .Legacy.SetTableNames("PersPosHL", "PersPosHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.Compatible | MDOFlags.MDOItemHiding, HDBFlags.InheritFromBase | HDBFlags.TransConstructorAllowed, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.NameInGroup | ReplicationFlags.HasList | ReplicationFlags.ReplicateInBothDirections)
                .Legacy.PrimaryKey("persposheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PersposheadinglinkId")
                .Legacy.SetFieldNames("id", "PersposheadinglinkId")
                .AddForeignKey("perspos_id", "Link to PersPos list table", "PersPos", true, indexed: true)
                .Legacy.SetFieldNames("perspos_id", "PersPosId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, indexed: true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }
        /// <summary>
        /// Stores phone and fax numbers for both contacts and persons in one table. owner_id is
        /// added with AddId rather than AddForeignKey because it may refer to either owner table.
        /// </summary>
        void CreateTablePhone()
        {
            // ptype_idx is described as a bit mask holding both the phone type and the owner type.
            // A reader needs it to know which table owner_id points into. The index on owner_id
            // plus ptype_idx serves lookups of one owner's numbers of a given type. The Searchable
            // flag works with the SetSearch calls: owner and type are marked Indexed, and the
            // entered number is marked Contained. searchPhoneNumber holds a stripped copy of the
            // number for searching.
            CreateTable("phone", "Contact and Person phonenumbers (+fax)", false, false)
                .Legacy.SetTableNames("Phone", "Phone")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.InheritFromBase | HDBFlags.Searchable, UdefFlags.None, SentryFlags.Replicatable)
                .TableProperties.Replication(ReplicationFlags.ReplicateInBothDirections)
                .AddId("owner_id", "Record id of owner: Contact or Person", requiredForSearch: true, defaultD: false)
                .SetSearch(SearchFlags.Indexed)
                .Legacy.SetFieldNames("owner_id", "OwnerId")
                .Legacy.AddComplexRelation(LegacyRelation.Replatform)
                .AddEnum<PhoneType>("ptype_idx", "Bit mask, combines phone type (EPhoneType) and owner type (EOwnerType)", notNull: true)
                .SetSearch(SearchFlags.Indexed)
                .Legacy.SetFieldNames("type_idx", "PtypeIdx")
                .AddString("phone", "Actual phone number as eneterd by the user", 239, notNull: true)
                .SetSearch(SearchFlags.Contained)
                .AddUShort("rank", "Sort order", notZero: true)
                .AddString("description", "Visible description", 99)
                .AddRegisteredUpdated()
                .AddDateTime("validFrom", "Valid from date for this record", defaultD: false)
                .AddDateTime("validTo", "Valid to date for this record", defaultD: false)
                .AddString("searchPhoneNumber", "Stripped phone number for searching, takes over for search_phone", 239, defaultD: false)
                .AddIndex(new string[] { "owner_id", "ptype_idx" });
        }
        /// <summary>
        /// Holds formatting rules for phone numbers, chosen by a prefix within a country. Unlike
        /// the other tables here, it sets replication but makes no CodeGeneration call.
        /// </summary>
        void CreateTablePhoneFormat()
        {
            // The unique index on prefix plus countryId allows at most one rule per prefix in a
            // given country. The two lengths are strings because the descriptions allow an
            // interval, not just a single number. isBuiltIn separates priming rows from user rows.
            // isActive is the only field in this table added without notNull.
            CreateTable("PhoneFormat", "Formatting information for telephone numbers", false, false)
                .TableProperties.Replication(ReplicationFlags.NameInGroup | ReplicationFlags.HasList | ReplicationFlags.ReplicateInBothDirections)
                .Legacy.PrimaryKey("PhoneFormat_id", "Primary key")
                .Legacy.SetFieldNames("id", "PhoneFormatId")
                .AddForeignKey("countryId", "Country this format record is valid for", "country", unique: true)
                .AddString("prefix", "Prefix that triggers this format", 39, notNull: true)
                .AddBool("dontFormat", "If 1, do not apply any formatting to this number", notNull: true)
                .AddString("areaCodeLength", "Length of area code (can be interval)", 39, notNull: true)
                .AddString("localLength", "Length of local part of telephone number (can be interval)", 39, notNull: true)
                .AddString("mask", "Formatting mask to be applied", 39, notNull: true)
                .AddString("description", "Description of this format", 254, notNull: true)
                .AddBool("isBuiltIn", "Does this row come from ZenreTix priming data", notNull: true)
                .AddBool("isActive", "Is this format record active (handy for experimenting)")
                .AddRegisteredUpdated()
                .AddUniqueIndex(new string[] { "prefix", "countryId" });
        }
        /// <summary>
        /// Defines the project member type list, built the same way as the PersPos list: primary
        /// key, MDO fields and registered/updated fields.
        /// </summary>
        void CreateTablePMembType()
        {
            // The MDO flags are the same set as on PersPos, written in another order, which makes
            // no difference for a bitwise OR.
            CreateTable("PMembType", "PMembType list table. List text of titles (member types) for project members.", false, false)
                .TableProperties.CodeGeneration(MDOFlags.WrapperDataEvented | MDOFlags.Compatible, HDBFlags.InheritFromBase | HDBFlags.TransConstructorAllowed, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.NameInGroup | ReplicationFlags.HasList | ReplicationFlags.ReplicateInBothDirections)
                .Legacy.PrimaryKey("PMembType_id", "Primary key")
                .Legacy.SetFieldNames("id", "PMembTypeId")
                .AddMDO()
                .AddRegisteredUpdated();
        }
        /// <summary>
        /// Pairs a PMembType item with a UserGroup, following the same layout as PersPosGroupLink.
        /// </summary>
        void CreateTablePMembTypeGroupLink()
        {
            // Each foreign key is indexed so that rows can be found from either the member type or
            // the group.
            CreateTable("PMembTypeGroupLink", @"User group link table for PMembType, for MDO item hiding", false, false)
                .Legacy.SetTableNames("PMembTypeGL", "PMembTypeGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.Compatible | MDOFlags.MDOItemHiding, HDBFlags.InheritFromBase | HDBFlags.TransConstructorAllowed, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.NameInGroup | ReplicationFlags.HasList | ReplicationFlags.ReplicateInBothDirections)
                .Legacy.PrimaryKey("pmembtypegrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PmembtypegrouplinkId")
                .Legacy.SetFieldNames("id", "PmembtypegrouplinkId")
                .AddForeignKey("pmembtype_id", "Link to PMembType list table", "PMembType", true, indexed: true)
                .Legacy.SetFieldNames("pmembtype_id", "PMembTypeId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, indexed: true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }
    }
}
