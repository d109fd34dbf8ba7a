/*
 * Declares the CurrencyGroupLink table in one fluent CreateTable chain. The chain sets legacy
 * table names, code-generation and replication settings and the legacy primary key, then adds
 * required foreign keys to Currency and UserGroup, each followed by its legacy field name, and
 * ends with the registered/updated fields.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80
	{

		void CreateTableCurrencyGroupLink()
		{
			// This link table uses MDODefault unmasked, while Currency clears MDOLinkTableHeading.
			CreateTable("CurrencyGroupLink", "User group link table for Currency, for MDO item hiding")
				.Legacy.SetTableNames("CurrencyGL", "CurrencyGroupLink")
				.TableProperties.CodeGeneration(mdo: MDOFlags.MDODefault, foldGroup: HDBFlags.FieldCovered)
				.TableProperties.Replication(level: ReplicationFlags.SystemDataChangesWithRootTable)
				.Legacy.PrimaryKey("currencygrouplink_id")
				.Legacy.SetFieldNames("id", "CurrencygrouplinkId")

				.Legacy.SetFieldNames("id", "CurrencygrouplinkId")

				.AddForeignKey("currency_id", comment: "Link to Currency list table", referencedTable: "Currency", notNull: true, registerUpdated: true)
				.Legacy.SetFieldNames("currency_id", "CurrencyId")

				.AddForeignKey("group_id", comment: "Link to Group table", referencedTable: "UserGroup", notNull: true, registerUpdated: true)
				.Legacy.SetFieldNames("group_id", "GroupId")

				.AddRegisteredUpdated()
				;
		}
	}
}
