/*
 * Declares the CreditedHeadingLink table in one fluent CreateTable chain. The chain sets legacy
 * table names, code-generation and replication settings and the legacy primary key, adds required
 * foreign keys to Credited and Heading, each followed by its legacy field name, and ends with the
 * registered/updated fields.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80
	{

		void CreateTableCreditedHeadingLink()
		{
			// Like the other link tables here, this one keeps the full MDODefault flags, while
			// Credited clears MDOLinkTableHeading.
			CreateTable("CreditedHeadingLink", "Heading link table for Credited, for MDO headers")
				.Legacy.SetTableNames("CreditedHL", "CreditedHeadingLink")
				.TableProperties.CodeGeneration(mdo: MDOFlags.MDODefault, foldGroup: HDBFlags.FieldCovered)
				.TableProperties.Replication(level: ReplicationFlags.SystemDataChangesWithRootTable)
				.Legacy.PrimaryKey("creditedheadinglink_id")
				.Legacy.SetFieldNames("id", "CreditedheadinglinkId")

				.Legacy.SetFieldNames("id", "CreditedheadinglinkId")

				.AddForeignKey("credited_id", comment: "Link to Credited list table", referencedTable: "Credited", notNull: true, registerUpdated: true)
				.Legacy.SetFieldNames("credited_id", "CreditedId")

				.AddForeignKey("heading_id", comment: "Link to Heading table", referencedTable: "Heading", notNull: true, registerUpdated: true)
				.Legacy.SetFieldNames("heading_id", "HeadingId")

				.AddRegisteredUpdated()
				;
		}
	}
}
