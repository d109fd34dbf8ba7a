/*
 * Declares the Credentials table as one fluent CreateTable chain that adds fields in order, most
 * followed by a SetHash call. associateId, credentialType, searchName, secret, validFrom, validTo,
 * the CredentialUsage enum field and personId use HashFlags.MustMatch. encryptedCheck uses
 * HashFlags.ForceInDifferences. lastUsedDate, lastusedInfo, comment, extraId and the two display
 * fields have no hash flag.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80
	{
		void CreateTableCredentials()
		{
			// associateId and every string, date and enum field up to encryptedCheck are notNull,
			// while lastUsedDate, lastusedInfo, comment, personId, extraId and the display fields
			// may be empty. The unique index on credentialType plus searchName lets two rows share
			// a searchName only when their credentialType differs; for example, one name may
			// appear under two different types but not twice under the same type. The plain index
			// covers lookups by credentialType and personId.
			CreateTable("Credentials", "Alternative credentials")
				.TableProperties.Replication(level: ReplicationFlags.SystemDataChanges)
				.Legacy.PrimaryKey("Credentials_id")
				.Legacy.SetFieldNames("id", "CredentialsId")

				.AddForeignKey("associateId",
						comment: "Associate that these credentials iare an alternative identification for",
						referencedTable: "associate",
						notNull: true
					)
				.SetHash(HashFlags.MustMatch)

				.AddString("credentialType", "What type of credentials is this", 254, notNull: true)
				.SetHash(HashFlags.MustMatch)

				.AddString("searchName", "Searchable (plaintext) representation of credentials", 254, notNull: true, null, null, null, true)
				.SetHash(HashFlags.MustMatch)

				.AddString("secret", "Encrypted secret", 254, notNull: true)
				.SetHash(HashFlags.MustMatch)

				.AddDateTime("validFrom", "Start of validity for these credentials", notNull: true)
				.SetHash(HashFlags.MustMatch)
				.AddDateTime("validTo", "End of validity for these credentials", notNull: true)
				.SetHash(HashFlags.MustMatch)

				.AddEnum<CredentialUsage>("isActive", "What kind of usage are these credentials for; see enum CredentialUsage for details", notNull: true)
				.SetHash(HashFlags.MustMatch)

				.AddString("encryptedCheck", "Encrypted checksum; tampering will block system usage", 254, notNull: true)
				.SetHash(HashFlags.ForceInDifferences)

				.AddDateTime("lastUsedDate", "When were these credentials last used for login")
				.AddString("lastusedInfo", "Provider-specific usage information, for instance an IP adrdess or other location", 254)
				.AddString("comment", "Free text comment", 254)

				.AddRegisteredUpdated()

				.AddForeignKey("personId", 
						comment: "Associates' person; or just the person, if this points to a potential associate (created on-demand on first login)", 
						referencedTable: "person"
					)
				.SetHash(HashFlags.MustMatch)

				.AddId("extraId", comment: "Spare field, used at the plugins discretion")

				.AddString("displayType", "Lead-text used in GUI, originally from plugin. Used as fallback when plugins are missing", 254)
				.AddString("displayName", "Friendly name of credentials (searchname could be a SID, this should be a real name)", 254)

				.AddIndex("credentialType", "personId")
				.AddUniqueIndex("credentialType", "searchName")

				;
		}
	}
}
