/*
 * Declares three related tables with the same builder chain. SubscriptionUnit is the MDO list
 * table. Two link tables tie its rows to UserGroup rows for item hiding and to Heading rows for
 * headings. All three share the NoBackupTable and StaticPK code-generation flags, AllWithDeletes
 * replication and the same CSLang setting, and differ in MDOFlags (List versus Link). Both link
 * tables declare a foreign key to SubscriptionUnit.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80
	{
		private void CreateTableSubscriptionUnit()
		{
			// Only this table calls AddMDO. Apart from that, it adds no columns beyond the primary
			// key and the registered/updated pair.
			base.CreateTable("SubscriptionUnit", "The list of Subscription units, in the internal product register (year/quarter/month etc., or perhaps amounts if volume-based subscription)", false, false, null).TableProperties.CodeGeneration(MDOFlags.List, HDBFlags.None | HDBFlags.NoBackupTable | HDBFlags.StaticPK, UdefFlags.None, SentryFlags.None).TableProperties.Replication(ReplicationFlags.AllWithDeletes).Legacy.PrimaryKey("subscriptionunit_id", "Primary key").Legacy.SetFieldNames("id", "SubscriptionUnitId").Legacy.CSLang(true, "lang_element_none", "").AddMDO().AddRegisteredUpdated();
		}

		private void CreateTableSubscriptionUnitGroupLink()
		{
			// SetTableNames pairs the short name SubscriptionUnitGL with the full name. The
			// group_id column references the UserGroup table, not a table named Group.
			base.CreateTable("SubscriptionUnitGroupLink", "User group link table for SubscriptionUnit, for MDO item hiding", false, false, null).Legacy.SetTableNames("SubscriptionUnitGL", "SubscriptionUnitGroupLink").TableProperties.CodeGeneration(MDOFlags.Link, HDBFlags.None | HDBFlags.NoBackupTable | HDBFlags.StaticPK, UdefFlags.None, SentryFlags.None).TableProperties.Replication(ReplicationFlags.AllWithDeletes).Legacy.PrimaryKey("subscriptionunitgrouplink_id", "Primary key").Legacy.SetFieldNames("id", "SubscriptionUnitGroupLinkId").Legacy.CSLang(true, "lang_element_none", "").AddForeignKey("subscriptionunit_id", "Link to SubscriptionUnit list table", "SubscriptionUnit", new bool?(true), null, null, null, new bool?(true), null).Legacy.SetFieldNames("subscriptionunit_id", "SubscriptionUnitId").AddForeignKey("group_id", "Link to Group table", "UserGroup", new bool?(true), null, null, null, new bool?(true), null).Legacy.SetFieldNames("group_id", "GroupId").AddRegisteredUpdated();
		}

		private void CreateTableSubscriptionUnitHeadingLink()
		{
			// This chain mirrors the group link table. The second foreign key, heading_id, points
			// at Heading, and SetTableNames gives the table the short name SubscriptionUnitHL.
			base.CreateTable("SubscriptionUnitHeadingLink", "Heading link table for SubscriptionUnit, for MDO item headings", false, false, null).Legacy.SetTableNames("SubscriptionUnitHL", "SubscriptionUnitHeadingLink").TableProperties.CodeGeneration(MDOFlags.Link, HDBFlags.None | HDBFlags.NoBackupTable | HDBFlags.StaticPK, UdefFlags.None, SentryFlags.None).TableProperties.Replication(ReplicationFlags.AllWithDeletes).Legacy.PrimaryKey("subscriptionunitheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "SubscriptionUnitHeadingLinkId").Legacy.CSLang(true, "lang_element_none", "").AddForeignKey("subscriptionunit_id", "Link to SubscriptionUnit list table", "SubscriptionUnit", new bool?(true), null, null, null, new bool?(true), null).Legacy.SetFieldNames("subscriptionunit_id", "SubscriptionUnitId").AddForeignKey("heading_id", "Link to Heading table", "Heading", new bool?(true), null, null, null, new bool?(true), null).Legacy.SetFieldNames("heading_id", "HeadingId").AddRegisteredUpdated();
		}
	}
}
