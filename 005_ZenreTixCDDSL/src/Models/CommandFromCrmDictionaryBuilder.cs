/*
 * Reverse-engineers table, field, index and relation definitions from the CRM dictionary tables
 * into a flat list of builder commands. BuildCommandList resets the shared per-run dictionaries
 * and then calls FetchTables, FetchFields, FetchIndexes and FetchRelations in that order, because
 * each later step looks up the ids that earlier steps stored. Field and index commands are nested
 * inside their table command rather than returned separately. Relations only change field commands
 * that already exist, turning plain integers into foreign keys.
 */
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.Builder;
using System;
using System.Collections.Generic;
using System.Linq;
using StepModel = ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Models
{
	public class CommandFromCrmDictionaryBuilder
	{
		public const string PartnerTableDictionaryName = "PartnerTables";

		/// <summary>
		/// Table commands keyed by conceptual table id; holds only tables that passed the existence
		/// and ownership filters.
		/// </summary>
		private Dictionary<int, BuilderAddTableCommand> _tableIndex;
		/// <summary>
		/// Field commands keyed by conceptual field id, filled only for fields of tables in
		/// _tableIndex, so FetchRelations can only rewrite those.
		/// </summary>
		private Dictionary<int, BuilderAddFieldCommand> _fieldIndex;
		/// <summary>
		/// Maps every conceptual field id to its table id, including fields of tables that got no
		/// command, so relation targets in such tables still resolve.
		/// </summary>
		private Dictionary<int, int> _fieldToTableIndex;
		/// <summary>
		/// Names of every table whose physical table exists or is to be created, including ones
		/// skipped by the ownership filter.
		/// </summary>
		private Dictionary<int, string> _tableNameIndex;
		private DatabaseManagement _dbManagement;
		private List<BuilderRemoveTableCommand> _removeMissingTables;

		/// <summary>
		/// The result holds the step command first, then every table command with its nested fields
		/// and indexes, then any remove commands. A second call on the same instance replaces all
		/// the per-run state.
		/// </summary>
		public List<BuilderCommand> BuildCommandList(DatabaseManagement databaseManagement, string stepName = PartnerTableDictionaryName, bool includeZenreTixTables = false, bool createAndDeleteMissingTables = false)
		{
			var commandList = new List<BuilderCommand>();
			commandList.Add(new BuilderDictionaryStepCommand
			{
				Name = stepName,
				State = StepModel.ReleaseState.production,
				StepNumber = 1,
				Description = "Reverse-engineered from Crm dictionary"
			});

			_tableIndex = new Dictionary<int, BuilderAddTableCommand>();
			_fieldIndex = new Dictionary<int, BuilderAddFieldCommand>();
			_fieldToTableIndex = new Dictionary<int, int>(7000);
			_tableNameIndex = new Dictionary<int, string>(500);
			_removeMissingTables = new List<BuilderRemoveTableCommand>();

			_dbManagement = databaseManagement;
			FetchTables(includeZenreTixTables, createAndDeleteMissingTables);
			FetchFields();
			FetchIndexes();
			FetchRelations();

			commandList.AddRange(_tableIndex.Values);
			commandList.AddRange(_removeMissingTables);
			return commandList;
		}

		private void FetchTables(bool includeZenreTixTables, bool createAndDeleteMissingTables)
		{
			using (_dbManagement.CreateDbCommand())
			{
				var sql = @"
					SELECT c.{CONCEPTUALTABLE.name}, c.{CONCEPTUALTABLE.checksum}, p.{PHYSICALTABLE.checksum}, c.{CONCEPTUALTABLE.id}
					FROM {CONCEPTUALTABLE} c 
					INNER JOIN {PHYSICALTABLE} p ON p.{PHYSICALTABLE.conceptualtable_id} = c.{CONCEPTUALTABLE.id} 
					ORDER BY c.{CONCEPTUALTABLE.id}";

				// Flags packs the conceptual checksum into the low bits and the physical checksum
				// shifted left by 8. For example, conceptual 3 and physical 2 give 3 + 512 = 515,
				// so bits 1, 2 and 512 test true.
				foreach (var record in _dbManagement.ExecuteSelect(sql)
					.Select(r => new { Name = r.GetString(0), Flags = Convert.ToUInt32(r.GetValue(1)) + (Convert.ToUInt32(r.GetValue(2)) << 8), Id = r.GetInt(3) })
					.ToArray())
				{
					var physicalTableExists = _dbManagement.VerifyTableExists(record.Name);

					// A missing physical table is logged and dropped unless the caller asked to
					// create and delete missing tables.
					if (!physicalTableExists && !createAndDeleteMissingTables)
					{
						_dbManagement.Log.LogWarning("CrmDictionary", $"Table {record.Name} referred in conceptualtable id {record.Id} does not exist in the physical database");
						continue;
					}
					
					// Recorded before the ownership filter so relations can still point at system
					// tables that get no command.
					_tableNameIndex[record.Id] = record.Name;

					// No need to create commands for System tables that are not user-definable blocked
					if (!((HasBit(record.Flags, 128) || HasBit(record.Flags, 256)) && !includeZenreTixTables))
					{
						// Set flags
						var table = new BuilderAddTableCommand
						{
							Name = record.Name,
							Description = "",
							CppName = record.Name.ToCppName(),
							NsName = record.Name.ToNsName(),
							HDB = StepModel.HDBFlags.None,
							MDO = StepModel.MDOFlags.None,
							Replication = StepModel.ReplicationFlags.REPLICATE_TABLE_DATA,
							Udef = StepModel.UdefFlags.None,
							Sentry = StepModel.SentryFlags.None,
							CanHaveCsExtraFields = false,
							CsDirectAccess = false,
							HasVisibleFor = false,
							NoPreviewPane = false,
							OwnedByZenreTix = ((HasBit(record.Flags, 128) || HasBit(record.Flags, 256))),
							HasAutoIncrementPK = false,
							BulkImportFacade = false,
							FieldCommands = new List<BuilderCommand>(),
							IndexCommands = new List<BuilderCommand>()
						};

						if (HasBit(record.Flags, 1))
							table.Replication |= StepModel.ReplicationFlags.EXT_TABLE_DATA;
						if (HasBit(record.Flags, 2))
							table.Replication |= StepModel.ReplicationFlags.REPLICATE_TABLE_STRUCTURE;
						if (HasBit(record.Flags, 4))
							table.Replication |= StepModel.ReplicationFlags.REPLICATE_EXT_TABLE_STRUCTURE;
						if (HasBit(record.Flags, 8))
							table.Replication |= StepModel.ReplicationFlags.REPLICATE_NEVER;
						if (HasBit(record.Flags, 64))
							table.Replication |= StepModel.ReplicationFlags.REPLICATE_FROMNODE;
						// REPLICATE_TABLE_DATA is only the fallback: once any other replication
						// bit is set it is cleared. For example, flag bit 2 alone leaves only
						// REPLICATE_TABLE_STRUCTURE.
						if (table.Replication.Value != StepModel.ReplicationFlags.REPLICATE_TABLE_DATA)
							table.Replication &= ~StepModel.ReplicationFlags.REPLICATE_TABLE_DATA;
						if (HasBit(record.Flags, 512))
							table.HDB |= StepModel.HDBFlags.CanContainUserDefinedFields;
						_tableIndex.Add(
							record.Id,
							table);

						// A missing table gets both an add command and a remove command. The
						// removes come after all adds in the returned list.
						if (!physicalTableExists && createAndDeleteMissingTables)
						{
							_removeMissingTables.Add(new BuilderRemoveTableCommand { Name = record.Name });
						}
					}
				}
			}
		}

		private void FetchFields()
		{
			// Discover if we're using a 1- or 2-byte character set.
			var charSetBytes = 1;
			// Bit 1 of the physical database checksum selects two bytes per character, which
			// halves string lengths below.
			if ((_dbManagement.ExecuteScalar<int>("SELECT {PhysicalDatabase.Checksum} FROM {PhysicalDatabase}") & 1) != 0)
				charSetBytes = 2;

			var fieldSql = @"
					SELECT c.{CONCEPTUALFIELD.name}, c.{CONCEPTUALFIELD.type}, c.{CONCEPTUALFIELD.fsize}, c.{CONCEPTUALFIELD.isnotnull}, c.{CONCEPTUALFIELD.checksum}, p.{PHYSICALFIELD.checksum}, c.{CONCEPTUALFIELD.fieldnumber}, c.{CONCEPTUALFIELD.keytype}, c.{CONCEPTUALFIELD.conceptualtable_id}, c.{CONCEPTUALFIELD.id}
					FROM {CONCEPTUALFIELD} c 
					INNER JOIN {PHYSICALFIELD} p on p.{PHYSICALFIELD.conceptualfield_id} = c.{CONCEPTUALFIELD.id} 
					ORDER BY c.{CONCEPTUALFIELD.conceptualtable_id}, c.{CONCEPTUALFIELD.fieldnumber}";
			// Rows come ordered by table and then field number, so each table's FieldCommands end
			// up in field-number order.
			foreach (var r in _dbManagement.ExecuteSelect(fieldSql))
			{
				var tableIndex = r.GetInt(8);
				var fieldIndex = r.GetInt(9);
				// Stored before the table check on purpose, so every field id is known to
				// FetchRelations.
				_fieldToTableIndex[fieldIndex] = tableIndex;
				if (!_tableIndex.ContainsKey(tableIndex))
					continue;

				var type = r.GetInt(1);
				var size = r.GetInt(2);
				var name = r.GetString(0);
				var lowerName = name.ToLowerInvariant();
				var flags = r.GetInt(4);  /* C_FLAGS */

				// In every branch below, a stored value of zero leaves DefaultValue unset. The
				// value 2147483642 sets a default of zero in the branches that test for it.
				var defaultValue = r.GetInt(5);  /* C_DEFAULT */

				var field = new BuilderAddFieldCommand
				{
					Name = name,
					CppName = name.ToCppName()	,
					NsName = name.ToNsName(),
					Description = "",
					NotNull = r.GetInt(3/* C_ISNOTNULL */) != 0,
					MaxLength = 0,
					Sentry = StepModel.FieldSentryFlags.None,
					Hash = StepModel.HashFlags.None,
					Search = StepModel.SearchFlags.None,
					CsLangHide = false
				};

				// Field number 0 is treated as the table's key (GetPK) regardless of stored
				// type, and is always not-null.
				if (r.GetInt(6) == 0)
				{
					field.Type = StepModel.DictFieldType.Timestamp;
					field.NotNull = true;
				}
				else if ((r.GetInt(7) & 4) != 0 && type == 11)
				{
					// It's a foreign key field
					field.Type = StepModel.DictFieldType.Integer;
					if (defaultValue != 0)
					{
						if (defaultValue == 2147483642)
							field.DefaultValue = 0;
						else
							field.DefaultValue = defaultValue;
					}
				}
				else
				{
					switch (type)
					{
						case 5:
							{
								field.Type = StepModel.DictFieldType.ShortInteger;
								if (defaultValue != 0)
								{
									if (defaultValue == 2147483642)
										field.DefaultValue = (short)0;
									else
										field.DefaultValue = (short)defaultValue;
								}
								break;
							}

						case 6:
							{
								field.Type = StepModel.DictFieldType.UnsignedShort;
								if (defaultValue != 0)
								{
									if (defaultValue == 2147483642)
										field.DefaultValue = (ushort)0;
									else
										field.DefaultValue = (ushort)defaultValue;
								}
								break;
							}

						case 7:
							{
								// Flag bit 64 selects the user boolean variant. The default is
								// stored as ushort in both cases.
								if (HasBit(flags, 64))
									field.Type = StepModel.DictFieldType.UserBoolean;
								else
									field.Type = StepModel.DictFieldType.Boolean;
								if (defaultValue != 0)
								{
									if (defaultValue == 2147483642)
										field.DefaultValue = (ushort)0;
									else
										field.DefaultValue = (ushort)defaultValue;
								}
								break;
							}

						case 9:
							{
								field.Type = StepModel.DictFieldType.Byte;
								if (defaultValue != 0)
								{
									if (defaultValue == 2147483642)
										field.DefaultValue = 0;
									else
										field.DefaultValue = defaultValue;
								}
								break;
							}

						case 10:
							{
								field.Type = StepModel.DictFieldType.UnsignedInteger;
								if (defaultValue != 0)
								{
									if (defaultValue == 2147483642)
										field.DefaultValue = (uint)0;
									else
										field.DefaultValue = (uint)defaultValue;
								}
								break;
							}

						case 11:
							{
								// Flag bit 128 makes the field a Reference. FetchRelations skips
								// Reference fields because it only converts Integer ones.
								if (HasBit(flags, 128))
									field.Type = StepModel.DictFieldType.Reference;
								else
									field.Type = StepModel.DictFieldType.Integer;
								
								if (defaultValue != 0)
								{
									if (defaultValue == 2147483642)
										field.DefaultValue = 0;
									else
										field.DefaultValue = defaultValue;
								}
								break;
							}

						case 12:
							{
								field.Type = StepModel.DictFieldType.Byte;
								break;
							}

						case 13:
							{
								field.Type = StepModel.DictFieldType.DateTime;
								// Any nonzero stored default becomes DateTime.MinValue; the stored
								// number itself is not kept.
								if (defaultValue != 0)
									field.DefaultValue = DateTime.MinValue;
								break;
							}

						case 16:
							{
								field.Type = StepModel.DictFieldType.Double;
								break;
							}

						case 17:
						case 18: // an undocumented string type
							{
								field.Type = StepModel.DictFieldType.String;
								// Size includes one trailing character. For example, size 82 gives
								// 82 / 2 - 1 = 40 characters with a two-byte set, and 81 with a
								// one-byte set.
								field.MaxLength = size / charSetBytes - 1;
								if (defaultValue != 0)
									field.DefaultValue = "";  // A blank string is what'll go in there when we don't write anything.
								break;
							}

						case 20:
							{
								field.Type = StepModel.DictFieldType.Text;
								field.MaxLength = Int32.MaxValue;
								break;
							}

						case 21:
							{
								// Types follow the shown mapping: updated becomes UpdatedTime,
								// every other type 21 field, registered included, becomes
								// RegisteredTime.
								if (lowerName == "updated")
									field.Type = StepModel.DictFieldType.UpdatedTime;
								else
									field.Type = StepModel.DictFieldType.RegisteredTime;
								if (defaultValue != 0)
									field.DefaultValue = DateTime.MinValue;
								break;
							}

						case 22: // aso_user_definable_type
							{
								field.Type = StepModel.DictFieldType.UserDefinable;
								break;
							}

						default:
							// The exception stops the whole build, so one unrecognised type in any
							// table that got a command prevents any command list from being
							// returned.
							throw new SoDbException("The field {0} in table {1} has unknown field type {2}", name, tableIndex, type);
					}
				}

				// Fields inherit ownership from their table, which was already decided in
				// FetchTables.
				field.OwnedByZenreTix = _tableIndex[tableIndex].OwnedByZenreTix;
				_fieldIndex[fieldIndex] = field;
				_tableIndex[tableIndex].FieldCommands.Add(field);
			}
		}

		private void FetchIndexes()
		{
			// Tracks the id and table of the index being gathered, so consecutive rows of one
			// index merge into one command.
			int iId = 0, tableId = 0;
			BuilderAddIndexCommand index = null;

			var indexSql = @"
					SELECT i.{DICINDEX.id}, i.{DICINDEX.type}, i.{DICINDEX.isunique}, p.conceptualfield_id, c.conceptualtable_id, i.{DICINDEX.pfld_checksum}, c.name, i.{DICINDEX.name} 
					FROM {DICINDEX} i 
					INNER JOIN {INDEXFIELD} f on f.{INDEXFIELD.index_id} = i.{DICINDEX.id} 
					INNER JOIN {PHYSICALFIELD} p on f.{INDEXFIELD.physicalfield_id} = p.{PHYSICALFIELD.id} 
					INNER JOIN {CONCEPTUALFIELD} c on p.{PHYSICALFIELD.conceptualfield_id} = c.{CONCEPTUALFIELD.id} 
					ORDER BY i.{DICINDEX.id}, f.{INDEXFIELD.id}";

			// One row per index column. Ordering by index id and then index field id keeps each
			// index's rows together and its columns in order.
			foreach (var r in _dbManagement.ExecuteSelect(indexSql))
			{
				var id = r.GetInt(0);
				var tableIndex = r.GetInt(4);
				// Rows of tables without a command are skipped before the grouping check, so they
				// never start or flush an index.
				if (!_tableIndex.ContainsKey(tableIndex))
					continue;

				// A new id flushes the finished index to the table it came from, not to the
				// current row's table.
				if (id != iId)
				{
					if (index != null)
						_tableIndex[tableId].IndexCommands.Add(index);

					iId = id;
					tableId = tableIndex;
					index = new BuilderAddIndexCommand
					{
						IsClustered = (r.GetInt(1) & 1) != 0,
						IsUnique = r.GetInt(2) != 0,
						IsFulltext = r.GetInt(5) != 0,
						Fields = new List<string>()
					};
				}

				var fieldName = r.GetString(6);

				index.Fields.Add(fieldName);
			}

			// The loop only flushes on an id change, so the last index would be lost without this.
			if (index != null)
				_tableIndex[tableId].IndexCommands.Add(index);
		}

		private void FetchRelations()
		{
			// Only relationships with no extension and no extra fields are read, and each row
			// links one foreign-key field to one primary-key field.
			var relationSql = @"
				SELECT r.{RELATIONSHIP.from_foreignkey_id}, r.{RELATIONSHIP.to_primarykey_id}
				from {RELATIONSHIP} r
				WHERE r.{RELATIONSHIP.extension} = 0 AND r.{RELATIONSHIP.numxfields} = 0";
			foreach (var rel in _dbManagement.ExecuteSelect(relationSql))
			{
				var fromField = rel.GetInt(0);
				var toField = rel.GetInt(1);
				if (_fieldIndex.TryGetValue(fromField, out var field) && _fieldToTableIndex.ContainsKey(toField))
				{
					var toTable = _fieldToTableIndex[toField];
					// The target table must have a recorded name and the source field must still
					// be a plain Integer. Timestamp, Reference and other typed fields are left
					// unchanged.
					if (_tableNameIndex.ContainsKey(toTable) && field.Type == StepModel.DictFieldType.Integer)
					{
						field.PrimaryTable = _tableNameIndex[toTable];
						field.Type = StepModel.DictFieldType.Foreign;
					}
				}
			}
		}

		/// <summary>
		/// True when any bit of the mask is set in value. The two overloads let both the packed
		/// uint table flags and the int field flags be tested.
		/// </summary>
		static bool HasBit(uint value, int flagBit)
		{
			return (value & flagBit) != 0;
		}

		static bool HasBit(int value, int flagBit)
		{
			return (value & flagBit) != 0;
		}
	}
}
