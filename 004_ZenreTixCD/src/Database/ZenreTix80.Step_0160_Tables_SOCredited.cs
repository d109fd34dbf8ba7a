/*
 * Declares the Credited table with code-generation and replication settings and its legacy primary
 * key, then adds the MDO and registered/updated fields. The mask takes MDOLinkTableHeading out of
 * the default MDO flags.
 */
using ZenreTix;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80
	{

		void CreateTableCredited()
		{
			CreateTable("Credited", "Credited list table. List of who is to be credited for the sale.")
				.TableProperties.CodeGeneration(mdo: MDOFlags.MDODefault & ~MDOFlags.MDOLinkTableHeading, foldGroup: HDBFlags.FieldCovered)
				.TableProperties.Replication(level: ReplicationFlags.SystemDataChangesWithRootTable)
				.Legacy.PrimaryKey("Credited_id")
				.Legacy.SetFieldNames("id", "CreditedId")

				.AddMDO()
				.AddRegisteredUpdated()
				;
		}
	}
}
