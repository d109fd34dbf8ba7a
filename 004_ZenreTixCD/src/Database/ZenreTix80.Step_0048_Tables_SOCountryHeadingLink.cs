/*
 * Declares the CountryHeadingLink table in one fluent chain started by CreateTable. The chain sets
 * the table's legacy names, code-generation and replication settings and its legacy primary key,
 * adds required foreign keys to country and Heading, each followed by its legacy field name, and
 * ends with the registered/updated fields.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80
	{

		void CreateTableCountryHeadingLink()
		{
			CreateTable("CountryHeadingLink", "Heading link table for Country, for MDO headers")
				.Legacy.SetTableNames("CountryHL", "CountryHeadingLink")
				.TableProperties.CodeGeneration(mdo: MDOFlags.MDODefault, foldGroup: HDBFlags.FieldCovered)
				.TableProperties.Replication(level: ReplicationFlags.SystemDataChangesWithRootTable)
				.Legacy.PrimaryKey("countryheadinglink_id")
				.Legacy.SetFieldNames("id", "CountryheadinglinkId")

				.Legacy.SetFieldNames("id", "CountryheadinglinkId")

				.AddForeignKey("country_id", comment: "Link to Country list table", referencedTable: "country", notNull: true, registerUpdated: true)
				.Legacy.SetFieldNames("country_id", "CountryId")

				.AddForeignKey("heading_id", comment: "Link to Heading table", referencedTable: "Heading", notNull: true, registerUpdated: true)
				.Legacy.SetFieldNames("heading_id", "HeadingId")

				.AddRegisteredUpdated()
				;
		}
	}
}
