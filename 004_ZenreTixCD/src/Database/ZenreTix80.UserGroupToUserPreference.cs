/*
 * Declares three dictionary tables, UserGroup, UserGroupLink and UserPreference, each in its own
 * method that builds the table through one fluent chain started by CreateTable. Each chain
 * switches context through the TableProperties and Legacy members: the first sets code generation
 * and replication flags, and the second sets the primary key and older table or field names. Calls
 * such as SetHash and Legacy.SetFieldNames sit directly after the field they follow, so keep them
 * beside that field when editing a chain.
 */
using ZenreTix.CD.DSL.V1.StepModel;


namespace ZenreTix.CD.Database
{
	/// <summary>
	/// Release 1 of the ZenreTix dictionary, which declares the user group, group membership and
	/// preference tables.
	/// </summary>
	public partial class ZenreTix80 : DictionaryStep
	{
		/// <summary>
		/// Builds the UserGroup table, with a soft-delete flag in deleted, a rank order, and
		/// registered and updated audit fields that each pair a generated timestamp with an
		/// associate foreign key.
		/// </summary>
		private void CreateTableUserGroup()
		{
			// Replication runs to and from global and to local, and code generation asks for
			// hashes and a label.
			CreateTable("UserGroup", "Secondary user groups")
				.TableProperties
				.CodeGeneration(MDOFlags.None, (HDBFlags.Hashes | HDBFlags.Label))
				.TableProperties
				.Replication(ReplicationFlags.ToGlobal | ReplicationFlags.FromGlobal | ReplicationFlags.ToLocal)
				.Legacy
				.PrimaryKey("UserGroup_id", "Primary key")
				.Legacy
				.SetFieldNames("id", "UserGroupId")
				.AddString("name", "UserGroup name", 239, nullable: true, replyLanguageDependent: true)
				.AddUShort("rank", "Rank order ")
				.AddString("tooltip", "Tooltip or other description", 254)
				.AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists")
				.AddUShort("type", "0 = department, other values = ? (workgroup, role, …)")
				.AddDateTime("registered",
					"Registered when",
					nullable: true,
					generated: true)
				.Legacy
				.SetFieldNames("reg", "Registered")
				.AddForeignKey("registered_associate_id",
					"Registered by whom",
					"associate",
					nullable: true)
				.Legacy
				.SetFieldNames("reg_id", "RegisteredAssociateId")
				.AddDateTime("updated",
					"Last updated when",
					nullable: true,
					generated: true)
				.AddForeignKey("updated_associate_id",
					"Last updated by whom",
					"associate",
					nullable: true)
				.Legacy
				.SetFieldNames("update_id", "UpdatedAssociateId")
				.AddUShort("updatedCount", "Number of updates made to this record", nullable: true);
		}
		/// <summary>
		/// Builds the UserGroupLink table, which joins an associate to a UserGroup through two
		/// nullable, indexed foreign keys, with a validFrom and validTo window on each membership.
		/// </summary>
		private void CreateTableUserGroupLink()
		{
			// Only this table adds SentryFlags.TableRight to its code generation flags. Four
			// fields carry SetHash: assoc_id, UserGroup_id, validFrom and validTo. The final
			// encryptedCheck field takes HashFlags.Result. Every field after UserGroup_id is
			// marked storedInView: false.
			CreateTable("UserGroupLink", "Link table between associate and usergroup, specifies secondary group membership. From SIX an associate may belong to more than one usergroup. Http://docs.vendor.example has more information about how roles are implemented.")
				.TableProperties
				.CodeGeneration(MDOFlags.None, (HDBFlags.Hashes | HDBFlags.Label), UdefFlags.None, SentryFlags.TableRight)
				.TableProperties
				.Replication(ReplicationFlags.ToGlobal | ReplicationFlags.FromGlobal | ReplicationFlags.ToLocal)
				.Legacy
				.PrimaryKey("UserGroupLink_id", "Primary key")
				.Legacy
				.SetFieldNames("id", "UserGroupLinkId")
				.AddForeignKey("assoc_id",
					"Link to associate",
					"associate",
					nullable: true,
					searchable: true,
					indexed: true)
				.SetHash()
				.Legacy
				.SetFieldNames("assoc_id", "AssocId")
				.AddForeignKey("UserGroup_id",
					"Link to group",
					"UserGroup",
					nullable: true,
					indexed: true)
				.SetHash()
				.Legacy
				.SetFieldNames("UserGroup_id", "UserGroupId")
				.AddString("remark",
					"Comment on why the assoc is linked to the group",
					254,
					storedInView: false)
				.AddDateTime("validFrom",
					"When the membership becomes valid",
					storedInView: false)
				.SetHash()
				.AddDateTime("validTo", "Last datetime this membership is valid",
					storedInView: false)
				.SetHash()
				.AddDateTime("registered",
					"Registered when",
					nullable: true,
					storedInView: false,
					generated: true)
				.Legacy
				.SetFieldNames("reg", "Registered")
				.AddForeignKey("registered_associate_id",
					"Registered by whom",
					"associate",
					nullable: true,
					storedInView: false)
				.Legacy
				.SetFieldNames("reg_id", "RegisteredAssociateId")
				.AddDateTime("updated",
					"Last updated when",
					nullable: true,
					storedInView: false,
					generated: true)
				.AddForeignKey("updated_associate_id",
					"Last updated by whom",
					"associate",
					nullable: true,
					storedInView: false)
				.Legacy
				.SetFieldNames("update_id", "UpdatedAssociateId")
				.AddUShort("updatedCount",
					"Number of updates made to this record",
					nullable: true,
					storedInView: false)
				.AddString("encryptedCheck",
					"Encrypted data, to detect unwanted changes",
					254,
					storedInView: false)
				.SetHash(HashFlags.Result);
		}
		/// <summary>
		/// Builds the UserPreference table, where each row holds one value under a section and key
		/// at a given level, and owner_id names a group or an associate depending on that level.
		/// </summary>
		private void CreateTableUserPreference()
		{
			// Unlike the other two tables, replication here includes FromLocal instead of
			// FromGlobal. The closing composite index covers prefkey, prefsection, deflevel and
			// owner_id, in that order.
			CreateTable("UserPreference", "Preference system. If deflevel is set to 5; the user may change the preferences")
				.Legacy
				.SetTableNames("UserPref", "UserPreference")
				.TableProperties
				.CodeGeneration(MDOFlags.None, HDBFlags.IndexedProperty | HDBFlags.Hashes)
				.TableProperties
				.Replication(ReplicationFlags.ToGlobal | ReplicationFlags.ToLocal | ReplicationFlags.FromLocal)
				.Legacy
				.PrimaryKey("userpreference_id", "Primary key")
				.Legacy
				.SetFieldNames("id", "UserpreferenceId")
				.Legacy
				.SetFieldNames("id", "UserpreferenceId")
				.AddEnum<PreferenceLevel>("deflevel",
					"The level: 0=hard default, 1=systemwide, 2=database, 3=group, 4=individual",
					nullable: true,
					indexed: true)
				.AddEnum<PreferenceLevel>("maxlevel", "Highest override level allowed",
					nullable: true)
				.AddId("owner_id",
					"level=3: group; level=4: associate",
					nullable: true,
					indexed: true)
				.Legacy
				.SetFieldNames("owner_id", "OwnerId")
				.AddString("prefsection",
					"Preference section name",
					199,
					nullable: true,
					indexed: true)
				.AddString("prefkey",
					"Preference key name",
					199,
					nullable: true,
					indexed: true)
				.AddString("prefvalue",
					"Preference value",
					2046)
				.AddRegisteredUpdated()
				.AddIndex("prefkey", "prefsection", "deflevel", "owner_id");
		}
	}
}
