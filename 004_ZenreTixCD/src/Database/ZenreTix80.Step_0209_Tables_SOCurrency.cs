/*
 * Declares the Currency table with MDO fields minus MDOLinkTableHeading and required double fields
 * rate and units. It adds the registered/updated fields and then an optional isoCode string of at
 * most 9 characters, which is placed after the registered/updated fields.
 */
using ZenreTix;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80
	{
		void CreateTableCurrency()
		{
			CreateTable("Currency", "Currency list table")
				.TableProperties.CodeGeneration(mdo: MDOFlags.MDODefault & ~MDOFlags.MDOLinkTableHeading, foldGroup: HDBFlags.FieldCovered)
				.TableProperties.Replication(level: ReplicationFlags.SystemDataChangesWithRootTable)
				.Legacy.PrimaryKey("Currency_id")
				.Legacy.SetFieldNames("id", "CurrencyId")

				.AddMDO()

				.AddDouble("rate", "Exchange rate", notNull: true)
				.AddDouble("units", "Exchange unit scale (0.01, 0.1, 1, 10, 100 etc)", notNull: true)
				.AddRegisteredUpdated()
				.AddString("isoCode", "ISO currency code, see http://www.xe.com/iso4217.php", 9)
				;
		}
	}
}
