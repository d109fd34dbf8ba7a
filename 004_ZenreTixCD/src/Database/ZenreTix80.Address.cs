/*
 * Defines the schema of the address table, which holds addresses for both contacts and persons,
 * inside a partial DictionaryStep class. One private method builds the table as a single fluent
 * chain: table properties, then fields, each with search flags and legacy name mappings, then a
 * unique index. The SetSearch and Legacy.SetFieldNames calls sit directly after the field they go
 * with, so a field moved in the chain must take them along.
 */
namespace ZenreTix.CD.Database
{
	using ZenreTix.CD.DSL.V1.StepModel;

	public partial class ZenreTix80 : DictionaryStep
	{
		/// <summary>
		/// The chain ends with a unique index on owner_id and atype_idx, so at most one address row
		/// exists per owner and combined type mask.
		/// </summary>
		private void CreateTableAddress()
		{
			// The atype_idx description says the mask also encodes the owner type. So the same
			// owner_id value used by a Contact and by a Person still yields different index keys.
			// Coordinates are stored as WGS 84 decimal degrees.
			this.CreateTable("address", "Contact and Person addresses")
				.Legacy.SetTableNames("Addr", "Address")
				.TableProperties.CodeGeneration(flags: MDOFlags.None, historyFlags: HDBFlags.CreateHistory)
				.TableProperties.Replication(flags: ReplicationFlags.Default)
				.AddId("owner_id", "Record id of owner: Contact or Person", isIndex: true)
				.SetSearch(SearchFlags.NormalSearch)
				.Legacy.SetFieldNames("owner_id", "OwnerId")
				.Legacy.AddComplexRelation(LegacyRelation.ContactPerson)
				.AddEnum<AddressType>("atype_idx", "Bit mask, combines address type (EAddressType) and owner type (EOwnerType)", isIndex: true)
				.SetSearch(SearchFlags.NormalSearch)
				.Legacy.SetFieldNames("type_idx", "AtypeIdx")
				.AddString("zipcode", "Zip code, alphanumeric", 11, true, null, null, null, true)
				.SetSearch(SearchFlags.ExactMatch)
				.Legacy.SetFieldNames("zip", "Zipcode")
				.AddString("city", "City corresponding to zip code", 79)
				.SetSearch(SearchFlags.ExactMatch)
				.AddString("state", "State", 5, null, null, null, null, true)
				.SetSearch(SearchFlags.ExactMatch)
				.AddString("county", "County (not country)", 29)
				.SetSearch(SearchFlags.ExactMatch)
				.Legacy.SetFieldNames("cnty", "County")
				.AddString("address1", "Address line 1", 79)
				.SetSearch(SearchFlags.ExactMatch)
				.Legacy.SetFieldNames("addr1", "Address1")
				.AddString("address2", "Address line 2", 79)
				.SetSearch(SearchFlags.ExactMatch)
				.Legacy.SetFieldNames("addr2", "Address2")
				.AddString("address3", "Address line 3", 79)
				.SetSearch(SearchFlags.ExactMatch)
				.Legacy.SetFieldNames("addr3", "Address3")
				.AddRegisteredUpdated()
				.AddDateTime("validFrom", "Valid from date for this record")
				.AddDateTime("validTo", "Valid to date for this record")
				.AddDouble("wgs84latitude", "Latitude (that's north/south), decimal degrees, relative to WGS 84 ellipsoid. ZenreTix ASA is at 59.91892. This value needs no further grid reference or other qualifying information.")
				.Legacy.SetFieldNames("wgs84latitude", "Wgs84Latitude")
				.AddDouble("wgs84longitude", "Longitude (that's East/west), decimal degrees, relative to WGS 84 ellipsoid. ZenreTix ASA is at 10.73159. This value needs no further grid reference or other qualifying information.")
				.Legacy.SetFieldNames("wgs84longitude", "Wgs84Longitude")
				.AddUniqueIndex("owner_id", "atype_idx");
		}
	}
}
