/*
 * Declares four table schemas for a partial dictionary step, each built by one method through a
 * single fluent chain that starts with CreateTable. The chain sets code-generation and replication
 * properties, maps the legacy primary key and field names, adds the columns, and ends with
 * AddRegisteredUpdated. ModuleOwner holds licensing data for an owner of modules. MrMrs is a list
 * table of salutations. The two link tables join MrMrs rows to UserGroup and to Heading rows.
 */
using System;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database {
	public partial class ZenreTix80 : DictionaryStep {
		/// <summary>
		/// Defines the ModuleOwner table. It replicates only record creation and updates, not
		/// deletions, unlike the MrMrs tables below.
		/// </summary>
		void CreateTableModuleOwner() {
			// Most license columns are followed by SetHash(HashFlags.Strong), while encryptedCheck
			// gets HashFlags.Exclude, matching its description as the checksum itself. When adding
			// or moving a column, keep its SetHash call directly after it in the chain. ownerName
			// is capped at 239 characters and the other strings at 254. ownerName, productType and
			// productTypeDescription use the shorter Legacy path for their builder.
			var moduleownerTable = CreateTable("ModuleOwner", @"Unique owner of a set of licensed modules")
				.TableProperties.Replication(ReplicationFlags.RecordCreated | ReplicationFlags.RecordUpdated)
				.Legacy.PrimaryKey("ModuleOwner_id", "Primary key").Legacy.SetFieldNames("id", "ModuleOwnerId")
				.AddString("ownerName", "The name of the module owner, not visible in GUI but used in the code. OwnerName ZENRETIX is reserved and may NEVER be used by partners. This must be in UPPER CASE and only contain A-Z and 0-9. NO EXTENDED CHARACTERS please.", 239, allowNull: true, generateField: true)
				.SetHash(HashFlags.Strong)
				.AddString("ownerDescription", "Human-readable description of owner, shown in GUI, default language. Additional languages can be added to LocaleText, resource type 26", 254, allowNull: true)
				.AddString("licenseUrl", "The url that will provide keycodes for all modules owned by this owner", 254, allowNull: true)
				.AddString("licenseVersion", "The url that will provide keycodes for all modules owned by this owner", 254, allowNull: true)
				.SetHash(HashFlags.Strong)
				.AddBlob("signedPublicKey", "The public key used to verify licenses owned by this owner", allowNull: true)
				.AddString("signature", @"Signature of all non-zero-amount moduleLicense rows referring to this owner", 254, allowNull: true)
				.SetHash(HashFlags.Strong)
				.AddId("deploymentType", "Type of deployment")
				.SetHash(HashFlags.Strong)
				.AddString("productType", "Type of product", 254)
				.SetHash(HashFlags.Strong)
				.AddString("productTypeDescription", "Description of type of product", 254).Legacy
				.AddField(DictFieldType.Int, "extraFlags", "Unspecified extra flags of license, part of checksum", allowNull: true, defaultValue: null)
				.SetHash(HashFlags.Strong)
				.AddString("extraInfo", "Free field, can be used by the module owner (example: host domain, for eJournal)", 254)
				.SetHash(HashFlags.Strong)
				.AddDateTime("expiration", "Expiration date, 0 = forever", allowNull: true)
				.SetHash(HashFlags.Strong)
				.AddDateTime("graceTo", "Real expiration date, when the given module actually stops working. Modules that normally update data should switch to read-only mode. Modules that only read anyway, should disable themselves in some other way", allowNull: true)
				.SetHash(HashFlags.Strong)
				.AddDateTime("maintenanceTo", "Expiration date for maintenance. After this date, upgrades should refuse to install.", allowNull: true)
				.SetHash(HashFlags.Strong)
				.AddDateTime("nextCheckDate", "When should the system next check with the license issuer")
				.AddDateTime("adminWarningDate", "When should nagging begin (for instance, during login to SoAdmin)")
				.AddString("encryptedCheck", "Encrypted checksum that stops tampering and copying between databases", 254, allowNull: true)
				.SetHash(HashFlags.Exclude)
				.AddRegisteredUpdated();
		}
		/// <summary>
		/// Defines the salutation list table.
		/// </summary>
		void CreateTableMrMrs() {
			// It is flagged as an MDO table with read-only data fields and full create, update and
			// delete rights. Its columns come from AddMDO rather than being listed here.
			CreateTable("MrMrs", "MrMrs list table. List of salutations.")
				.TableProperties.CodeGeneration(MDOFlags.IsMDO | MDOFlags.HasReadOnlyDatafields, HDBFlags.CanDeleteAll | HDBFlags.CanCreateAll | HDBFlags.CanUpdateAll)
				.TableProperties.Replication(ReplicationFlags.RecordCreated | ReplicationFlags.RecordUpdated | ReplicationFlags.RecordDeleted)
				.Legacy.PrimaryKey("MrMrs_id", "Primary key").Legacy.SetFieldNames("id", "MrMrsId")
				.AddMDO()
				.AddRegisteredUpdated();
		}
		/// <summary>
		/// Adds the group link table used to hide MrMrs items for user groups.
		/// </summary>
		void CreateTableMrMrsGroupLink() {
			// The legacy short table name is MrMrsGL. Both foreign keys are nullable and indexed,
			// so a row may point to a salutation, a group, or neither.
			CreateTable("MrMrsGroupLink", "User group link table for MrMrs, for MDO item hiding")
				.Legacy.SetTableNames("MrMrsGL", "MrMrsGroupLink")
				.TableProperties.CodeGeneration(MDOFlags.IsMDO | MDOFlags.IsGroupLinkTable, HDBFlags.CanDeleteAll | HDBFlags.CanCreateAll | HDBFlags.CanUpdateAll)
				.TableProperties.Replication(ReplicationFlags.RecordCreated | ReplicationFlags.RecordUpdated | ReplicationFlags.RecordDeleted)
				.Legacy.PrimaryKey("mrmrsgrouplink_id", "Primary key").Legacy.SetFieldNames("id", "MrmrsgrouplinkId").Legacy.SetFieldNames("id", "MrmrsgrouplinkId")
				.AddForeignKey("mrmrs_id", "Link to MrMrs list table", "MrMrs", allowNull: true, indexed: true).Legacy.SetFieldNames("mrmrs_id", "MrMrsId")
				.AddForeignKey("group_id", "Link to Group table", "UserGroup", allowNull: true, indexed: true).Legacy.SetFieldNames("group_id", "GroupId")
				.AddRegisteredUpdated();
		}
		/// <summary>
		/// Adds the heading link table that ties MrMrs items to MDO headers.
		/// </summary>
		void CreateTableMrMrsHeadingLink() {
			// This chain mirrors the group link table, with Heading as the second target and
			// MrMrsHL as the legacy short name.
			CreateTable("MrMrsHeadingLink", "Heading link table for MrMrs, for MDO headers")
				.Legacy.SetTableNames("MrMrsHL", "MrMrsHeadingLink")
				.TableProperties.CodeGeneration(MDOFlags.IsMDO | MDOFlags.IsGroupLinkTable, HDBFlags.CanDeleteAll | HDBFlags.CanCreateAll | HDBFlags.CanUpdateAll)
				.TableProperties.Replication(ReplicationFlags.RecordCreated | ReplicationFlags.RecordUpdated | ReplicationFlags.RecordDeleted)
				.Legacy.PrimaryKey("mrmrsheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "MrmrsheadinglinkId").Legacy.SetFieldNames("id", "MrmrsheadinglinkId")
				.AddForeignKey("mrmrs_id", "Link to MrMrs list table", "MrMrs", allowNull: true, indexed: true).Legacy.SetFieldNames("mrmrs_id", "MrMrsId")
				.AddForeignKey("heading_id", "Link to Heading table", "Heading", allowNull: true, indexed: true).Legacy.SetFieldNames("heading_id", "HeadingId")
				.AddRegisteredUpdated();
		}
	}
}
