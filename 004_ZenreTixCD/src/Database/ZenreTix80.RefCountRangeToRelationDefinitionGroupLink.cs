/*
 * Defines the schema of the number-allocation, registry, reject-reason and relation-definition
 * tables through a fluent builder. Each private method starts a chain with CreateTable(name,
 * description), which returns a statement; calls reached through TableProperties, Legacy and
 * Operators then set code generation, replication, the primary key, fields, foreign keys and
 * indexes. Foreign keys name their target tables by string, so RefCountRange links to RefCounts
 * and the link tables link to RejectReason, relationdefinition, Heading and UserGroup. The methods
 * share no state beyond what the builder holds.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;


namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80 :
		DictionaryStep
	{
		/// <summary>
		/// Each row records a block of counter numbers lent to one traveller. By the field texts, a
		/// row with rangeStart 1000 and rangeSize 500 covers 1000 through 1499, and highestInUse
		/// tracks the highest number used inside that block.
		/// </summary>
		private void CreateTableRefCountRange()
		{
			// The RefCounts_id and traveller_id columns are declared nullable but get NoNulls
			// operators, and AddComplexRelation ties traveller_id to the associate relation.
			var statement = CreateTable("RefCountRange", "Number allocation system, for keeping track of ranges of numbers loaned out to travel and satellite databases")
				.TableProperties.CodeGeneration().Optimized()
				.Legacy.PrimaryKey("RefCountRange_id", "Primary key").SetFieldNames("id", "RefCountRangeId")
					.AddField(DictFieldType.Int, "rangeStart", "Start of range that is in use", allowNulls: true)
					.AddField(DictFieldType.Int, "rangeSize", "Size of in-use range", allowNulls: true)
					.AddForeignKey("RefCounts_id", "ID of counter this range is reserved for", "RefCounts").Operators.NoNulls().SetFieldNames("RefCounts_id", "RefCountsId")
					.AddUShort("traveller_id", "ID of traveller (associate) who owns this range", allowNulls: true).Operators.NoNulls()
					.SetFieldNames("traveller_id", "TravellerId")
					.AddComplexRelation(LegacyRelation.Associate)
					.AddRegisteredUpdated()
					.Legacy
					.AddField(DictFieldType.Int, "highestInUse", "The highest number (within the range) that is currently in use. This used to be the infamous preference!", allowNulls: true);
		}

		/// <summary>
		/// Holds one counter per field, and optionally per record of the target table, with its
		/// current value and the prefix sizes used for travel and satellite copies.
		/// </summary>
		private void CreateTableRefCounts()
		{
			// Unlike the other replicated tables here, this one is marked Deprecated and
			// replicates as TravellerOnly rather than TravellerAndArchive. The closing index on
			// (fieldId, recordId) matches how a counter is found: by the field it serves and, for
			// per-record counters, the record id.
			var statement = CreateTable("RefCounts", "Number counter for all tables that generate numbers, e.g. templates, contacts...   This table is used for the number allocation system and should not be confused with sequence, used for allocating internal ID's. This table is replicated during generation of satellites and during local update for travellers, using special logic. By default it contains rows for the ZenreTix standard counters, including one row for each DocTemplate record.  It is permissible to add new rows to this table, and such records are maintainable through the Maintenance client.  Changing the contents of the standard records is not recommended. ")
				.TableProperties.CodeGeneration().Optimized().Deprecated().TableProperties.Replication().Satellite().TravellerOnly()
				.Legacy.PrimaryKey("RefCounts_id", "Primary key").SetFieldNames("id", "RefCountsId")
					.AddField(DictFieldType.Id, "fieldId", "The field (and thereby table) this counter is assigned to", allowNulls: true).Operators.NoNulls()
					.AddId("recordId", "Record id in target table, used when there are separate counters for each target record", allowNulls: true).Operators.NoNulls()
					.AddId("currentValue", "Current value of counter", allowNulls: true)
					.Legacy
					.AddField(DictFieldType.Int, "travelPrefix", "size of prefix for Travel use of ths counter", allowNulls: true)
					.AddField(DictFieldType.Int, "satPrefix", "size of prefix for Satellite use of this counter", allowNulls: true)
					.AddEnum<RefcountFlags>("flags", "Unique, active, read-only, allow blank, …", allowNulls: true)
					.AddRegisteredUpdated()
					.AddIndex("fieldId", "recordId");
		}

		/// <summary>
		/// Builds the key/value settings table in two chained stages, first the table and primary
		/// key, then the fields added to the same statement.
		/// </summary>
		private void CreateTableRegistry()
		{
			//Create table
			var statement = CreateTable("registry", "System settings").Legacy.SetTableNames("registry", "Registry").TableProperties.CsDirectAccess()
				.Legacy.PrimaryKey("id", "The primary key (auto-incremented)").SetFieldNames("id", "RegistryId");

			//Create fields
			statement = statement
				.AddInt("reg_id", "The enum used as identificator", allowNulls: true, defaultValue: -1).SetFieldNames("reg_id", "RegId")
				.AddString("name", "A descriptive string for the entry", 255, allowNulls: true, defaultValue: "")
				.AddString("value", "The value for the registry entry.", 255).SetFieldNames("value", "RegValue"); //"value" is a reserved word in MS SQL Server version 7.0, so we got to do this...
		}

		/// <summary>
		/// The table carries only its primary key, the MDO fields from AddMDO and the
		/// registered/updated stamps, with no fields of its own.
		/// </summary>
		private void CreateTableRejectReason()
		{
			var statement = CreateTable("RejectReason", "Rejection reason (suggested) for bookings")
				.TableProperties.CodeGeneration().Portable().OptimizedWithMDO().TableProperties.Replication().Satellite().TravellerAndArchive()
				.Legacy.PrimaryKey("RejectReason_Id", "Primary key").SetFieldNames("id", "RejectReasonId")
					.AddMDO()
					.AddRegisteredUpdated();
		}

		/// <summary>
		/// Links a reject reason to a user group so the item can be hidden per group. Both foreign
		/// keys are non-null, so every row names one reason and one group.
		/// </summary>
		private void CreateTableRejectReasonGroupLink()
		{
			var statement = CreateTable("RejectReasonGroupLink", "User group link table for Comptr, for MDO item hiding").Legacy.SetTableNames("RejectReasonGL", "RejectReasonGroupLink")
				.TableProperties.CodeGeneration().Optimized().Portable().HiddenByGroup().TableProperties.Replication().Satellite().TravellerAndArchive()
				.Legacy.PrimaryKey("rejectreasongrouplink_id", "Primary key").SetFieldNames("id", "RejectreasongrouplinkId").SetFieldNames("id", "RejectreasongrouplinkId")
					.AddForeignKey("rejectreason_id", "Link to RejectReason list table", "RejectReason").SetFieldNames("rejectreason_id", "RejectreasonId").Operators.NoNulls()
					.AddForeignKey("group_id", "Link to Group table", "UserGroup").SetFieldNames("group_id", "GroupId").Operators.NoNulls()
					.AddRegisteredUpdated();
		}

		/// <summary>
		/// Mirrors the group link table, but links reject reasons to Heading rows instead of user
		/// groups.
		/// </summary>
		private void CreateTableRejectReasonHeadingLink()
		{
			var statement = CreateTable("RejectReasonHeadingLink", "Heading link table for RejectReason, for MDO headers").Legacy.SetTableNames("RejectReasonHL", "RejectReasonHeadingLink")
				.TableProperties.CodeGeneration().Optimized().Portable().HiddenByGroup().TableProperties.Replication().Satellite().TravellerAndArchive()
				.Legacy.PrimaryKey("rejectreasonheadinglink_id", "Primary key").SetFieldNames("id", "RejectreasonheadinglinkId").SetFieldNames("id", "RejectreasonheadinglinkId")
					.AddForeignKey("rejectreason_id", "Link to RejectReason list table", "RejectReason").SetFieldNames("rejectreason_id", "RejectreasonId").Operators.NoNulls()
					.AddForeignKey("heading_id", "Link to Heading table", "Heading").SetFieldNames("heading_id", "HeadingId").Operators.NoNulls()
					.AddRegisteredUpdated();
		}

		/// <summary>
		/// Defines the relation types, each with an active text in "name" and a passive text in
		/// "passive_text". The "deleted" field is a 0/1 flag rather than a removal of the row.
		/// </summary>
		private void CreateTableRelationDefinition()
		{
			//Create table
			var statement = CreateTable("relationdefinition", "Definition of a relation. This table defines the relations that can exist in the database. Each relation has an active text and a passive text. The table RelationTarget specifies which pairs of tables this relation can connect.  Use of the active and passive texts is dependent on which direction the relation is viewed in, e.g., active text = \"Owns\" and passive text = \"Is owned by\".")
				.Legacy.SetTableNames("RelDef", "RelationDefinition")
				.TableProperties.CodeGeneration().Portable().OptimizedWithMDO().TableProperties.Replication().Satellite().TravellerAndArchive()
				.Legacy.PrimaryKey("reldef_id", "Primary key").SetFieldNames("id", "ReldefId").SetFieldNames("id", "ReldefId");

			//Create fields
			statement = statement
				.AddString("name", "Active text", 239)
				.AddUShort("rank", "Rank order ")
				.AddString("tooltip", "Tooltip or other description", 254)
				.AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists")
				.AddString("passive_text", "Text used in passive direction", 254).SetFieldNames("passive_text", "PassiveText")
				.AddString("defcomment", "Comment", 254);

			// The registered/updated stamps are spelled out field by field here instead of through
			// AddRegisteredUpdated. This gives them the short legacy names "reg", "reg_id" and
			// "update_id" alongside the property names Registered, RegisteredAssociateId and
			// UpdatedAssociateId.
			statement.AddDateTime("registered", "Registered when", allowNulls: true, updatedOnly: true).SetFieldNames("reg", "Registered")
				.AddForeignKey("registered_associate_id", "Registered by whom", "associate").SetFieldNames("reg_id", "RegisteredAssociateId")
				.AddDateTime("updated", "Last updated when", allowNulls: true, updatedOnly: true)
				.AddForeignKey("updated_associate_id", "Last updated by whom", "associate").SetFieldNames("update_id", "UpdatedAssociateId")
				.AddUShort("updatedCount", "Number of updates made to this record", allowNulls: true);
		}

		/// <summary>
		/// Links relation definitions to user groups for per-group hiding. The reldef_id target is
		/// written as "relationdefinition", the name passed to CreateTable above, not the legacy
		/// name RelDef. Compared with the reject reason link table, this table is marked Local and
		/// not Optimized.
		/// </summary>
		private void CreateTableRelationDefinitionGroupLink()
		{
			//Create table
			var statement = CreateTable("RelDefGroupLink", "User group link table for RelDef, for MDO item hiding").Legacy.SetTableNames("RelDefGL", "RelationDefinitionGroupLink")
				.TableProperties.CodeGeneration().Portable().Local().HiddenByGroup().TableProperties.Replication().Satellite().TravellerAndArchive()
				.Legacy.PrimaryKey("reldefgrouplink_id", "Primary key").SetFieldNames("id", "ReldefgrouplinkId").SetFieldNames("id", "ReldefgrouplinkId");

			//Create fields
			statement = statement
				.AddForeignKey("reldef_id", "Link to RelDef list table", "relationdefinition").SetFieldNames("reldef_id", "ReldefId").Operators.NoNulls()
				.AddForeignKey("group_id", "Link to Group table", "UserGroup").SetFieldNames("group_id", "GroupId").Operators.NoNulls().AddRegisteredUpdated();
		}
	}
}
