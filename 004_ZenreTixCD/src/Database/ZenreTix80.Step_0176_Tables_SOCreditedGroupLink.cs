/*
 * Declares the CreditedGroupLink table in one fluent CreateTable chain. The chain sets legacy
 * table names, code-generation and replication settings and the legacy primary key, then adds
 * required foreign keys to Credited and UserGroup, each followed by its legacy field name, and
 * ends with the registered/updated fields.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80
	{

		void CreateTableCreditedGroupLink()
		{
			// This link table uses MDODefault unmasked, while Credited itself clears
			// MDOLinkTableHeading.
			CreateTable("CreditedGroupLink", "User group link table for Credited, for MDO item hiding")
				.Legacy.SetTableNames("CreditedGL", "CreditedGroupLink")
				.TableProperties.CodeGeneration(mdo: MDOFlags.MDODefault, foldGroup: HDBFlags.FieldCovered)
				.TableProperties.Replication(level: ReplicationFlags.SystemDataChangesWithRootTable)
				.Legacy.PrimaryKey("creditedgrouplink_id")
				.Legacy.SetFieldNames("id", "CreditedgrouplinkId")

				.Legacy.SetFieldNames("id", "CreditedgrouplinkId")

				.AddForeignKey("credited_id", comment: "Link to Credited list table", referencedTable: "Credited", notNull: true, registerUpdated: true)
				.Legacy.SetFieldNames("credited_id", "CreditedId")

				.AddForeignKey("group_id", comment: "Link to Group table", referencedTable: "UserGroup", notNull: true, registerUpdated: true)
				.Legacy.SetFieldNames("group_id", "GroupId")

				.AddRegisteredUpdated()
				;
		}
	}
}
