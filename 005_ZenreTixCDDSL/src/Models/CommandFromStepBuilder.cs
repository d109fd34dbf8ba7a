/*
 * Turns a DictionaryStep's fluent schema description into a flat list of BuilderCommand objects.
 * BuildCommandList resets the shared state and emits a header command from the step's
 * DictionaryAttribute. It then gives this single object to the step in all four builder roles and
 * runs the step's Structure, which calls the fluent methods below. Table calls append to Commands
 * and set LastTable, while field and index calls append into LastTable's own FieldCommands and
 * IndexCommands and set LastField or LastIndex. LastCommand records which of the three was touched
 * last, so that role-neutral calls such as AdditionalValues know their target. The explicit
 * interface members are thin wrappers that forward to shared Internal helpers, so creator and
 * modifier variants behave the same.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Models;

/// <summary>
/// One instance implements every builder role, so whichever interface a fluent call returns, the
/// next call writes into the same LastTable, LastField, LastIndex and Commands state.
/// </summary>
public class CommandFromStepBuilder : ITableCreator, ITableModifier, ITableRemover, ITableRenamer,
  ILegacy<ITableCreator>, ILegacy<ITableModifier>, ITableProperties<ITableCreator>, ITableProperties<ITableModifier>
{
  private enum LastCommandObject { Table, Field, Index };
  /// <summary>
  /// Selects the target of InternalSetAdditionalValues, InternalRemoveAdditionalValues,
  /// InternalSetHDBFlags and InternalSetSentryFlags. Every table, field and index helper overwrites
  /// it, so it always names the kind of object touched by the most recent fluent call.
  /// </summary>
  private LastCommandObject LastCommand { get; set; }
  /// <summary>
  /// The field command created most recently in the current table. SetSearch, SetHash,
  /// SetFieldNames, CSLang and the privacy calls write into it. It is null right after a table
  /// command, and that null is what triggers the automatic primary key in InternalAddField.
  /// </summary>
  internal BuilderFieldCommand LastField { get; set; }
  /// <summary>
  /// The table command that field and index calls append into. RenameTable and DropTable set it to
  /// null, so any field or index call after them dereferences null.
  /// </summary>
  private BuilderTableCommand LastTable { get; set; }
  /// <summary>
  /// The most recently added index command. InternalAddPrimaryKey relies on it to reach the unique
  /// index that InternalAddField has just created.
  /// </summary>
  private BuilderIndexCommand LastIndex { get; set; }

  /// <summary>
  /// Top-level commands in call order: the dictionary step header first, then table commands. Field
  /// and index commands are nested inside their table command, not stored here.
  /// </summary>
  private List<BuilderCommand> Commands { get; set; }

  /// <summary>
  /// Rebuilds the command list for one step. The first element is always the
  /// BuilderDictionaryStepCommand, and the table commands added while Structure runs follow it in
  /// call order.
  /// </summary>
  public List<BuilderCommand> BuildCommandList(DictionaryStep step)
  {
    Commands = [];
    LastField = null;
    LastTable = null;
    LastIndex = null;
    // The filter uses exact type equality, so an attribute whose type only derives from
    // DictionaryAttribute is not found by this lookup.
    var attribute = step.GetType()
      .GetCustomAttributes()
      .FirstOrDefault(a => a.GetType() == typeof(DictionaryAttribute))
      as DictionaryAttribute;
    if (attribute == null)
    {
      throw new SoDbException($"[Database] attribute missing from Step class {step.GetType().Name}");
    }
    Commands.Add(new BuilderDictionaryStepCommand()
    {
      Name = attribute.DictionaryName,
      StepNumber = attribute.StepNumber,
      State = attribute.State,
    });

    // The same object is passed for every builder role the step receives, so all of the step's
    // calls share one set of Last* state.
    step.SetBuilder(this, this, this, this);
    // Runs the step's DSL body. Every command in the returned list except the header is created
    // during this call.
    step.Structure();
    return Commands;
  }

  /// <summary>
  /// Table-level entry points forward to the Internal helpers, which append a top-level command and
  /// reset the field and index state.
  /// </summary>
  ITableCreator ITableCreator.CreateTable(string name, string description, bool hasSentry, bool bulkImportFacade, string privacyTags)
  {
    return InternalCreateTable(name, description, hasSentry, bulkImportFacade, privacyTags);
  }

  ITableModifier ITableModifier.ModifyTable(string name, string description, bool? hasSentry, bool? bulkImportFacade,
    string addprivacyTags, string removeprivacyTags)
  {
    return InternalModifyTable(name, description, hasSentry, bulkImportFacade, addprivacyTags, removeprivacyTags);
  }

  ITableRenamer ITableRenamer.RenameTable(string oldName, string newName)
  {
    return InternalRenameTable(oldName, newName);
  }

  ITableRemover ITableRemover.DropTable(string name)
  {
    return InternalDropTable(name);
  }

  ITableModifier ITableModifier.RemovePrivacyTags(string privacy)
  {
    return InternalRemovePrivacy(privacy);
  }

  /// <summary>
  /// AdditionalValues and SetAdditionalValues apply to whatever LastCommand names, not necessarily
  /// the table. After an AddString they attach to that field.
  /// </summary>
  ITableCreator ITableCreator.AdditionalValues(params string[] nameValuePairs)
  {
    InternalSetAdditionalValues(nameValuePairs);
    return this;
  }

  ITableModifier ITableModifier.SetAdditionalValues(params string[] nameValuePairs)
  {
    InternalSetAdditionalValues(nameValuePairs);
    return this;
  }

  ITableModifier ITableModifier.RemoveAdditionalValues(params string[] names)
  {
    InternalRemoveAdditionalValues(names);
    return this;
  }

  ITableModifier ITableModifier.SetHDBFlags(HDBFlags flags)
  {
    InternalSetHDBFlags(flags);
    return this;
  }

  ITableModifier ITableModifier.SetSentryFlags(SentryFlags flags)
  {
    InternalSetSentryFlags(flags);
    return this;
  }

  /// <summary>
  /// The modifier-side Add methods map each typed call to a DictFieldType and forward to
  /// InternalAddField. That is where the name-length check, the automatic primary key, the sentry
  /// defaults and the implicit indexes are applied.
  /// </summary>
  ITableModifier ITableBuilderBase<ITableModifier>.AddString(string name, string description, int maxLength, bool? notNull, string defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.String, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex, maxLength: maxLength);
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddInt(string name, string description, bool? notNull, int? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.Int, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddUShort(string name, string description, bool? notNull,
    ushort? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.UShort, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddId(string name, string description, bool? notNull, int? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.Id, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddBool(string name, string description, bool? notNull, bool? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.Bool, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddDateTime(string name, string description, bool? notNull, DateTime? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex, bool? isUTC)
  {
    // Only an explicit true selects UtcDateTime. Both null and false give a plain DateTime field.
    return InternalAddField(isUTC == true ? DictFieldType.UtcDateTime : DictFieldType.DateTime, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  /// <summary>
  /// The stored enum name is the last dot-separated segment of the type's FullName. For example
  /// "A.B.Status" becomes "Status", and a nested enum "A.B.Outer+Status" becomes "Outer+Status".
  /// </summary>
  ITableModifier ITableBuilderBase<ITableModifier>.AddEnum<EnumType>(string name, string description, bool? notNull, Enum defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    InternalAddField(DictFieldType.Enum, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex, enumName: typeof(EnumType).FullName.Split('.').Last());
    // This runs after InternalAddField because that method forces MaxLength to maxLength ?? 0,
    // which is 0 here. The byte width of the enum's underlying type replaces it, for example 4 for
    // an int-backed enum.
    LastField.MaxLength = GetEnumSize<EnumType>(name);
    return this;
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddDouble(string name, string description, bool? notNull, double? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.Double, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  /// <summary>
  /// Blobs take no default value, and index and uniqueIndex are fixed to false, so no index is ever
  /// created for them.
  /// </summary>
  ITableModifier ITableBuilderBase<ITableModifier>.AddBlob(string name, string description, bool? notNull, bool? hasSentry,
    bool? resetsSentry)
  {
    return InternalAddField(DictFieldType.Blob, name, description, notNull, null,
      hasSentry, resetsSentry, false, false);
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddTableNumber(string name, string description, bool? notNull, ushort? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.TableNumber, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddRecordId(string name, string description, bool? notNull, int? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.RecordId, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }


  /// <summary>
  /// A foreign key is stored as a FieldId with PrimaryTable recording the referenced table. Whether
  /// an index is added depends only on index and uniqueIndex.
  /// </summary>
  ITableModifier ITableBuilderBase<ITableModifier>.AddForeignKey(string name, string description, string primaryTable,
    bool? notNull, int? defaultValue, bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.FieldId, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex, primaryTable: primaryTable);
  }


  /// <summary>
  /// FieldIdArray fields also get a fulltext index from InternalCreateFieldCommand, in addition to
  /// any index requested through index or uniqueIndex.
  /// </summary>
  ITableModifier ITableBuilderBase<ITableModifier>.AddForeignKeyArray(string name, string description, string primaryTable,
    bool? notNull, int? defaultValue, bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.FieldIdArray, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex, primaryTable: primaryTable);
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddPrivacyTags(string privacy)
  {
    return InternalAddPrivacy(privacy);
  }


  /// <summary>
  /// The creator-side Add methods mirror the modifier ones one for one and reach the same
  /// InternalAddField path.
  /// </summary>
  ITableCreator ITableBuilderBase<ITableCreator>.AddString(string name, string description, int maxLength, bool? notNull,
    string defaultValue, bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.String, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex, maxLength: maxLength);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddInt(string name, string description, bool? notNull, int? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.Int, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddUShort(string name, string description, bool? notNull, ushort? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.UShort, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddId(string name, string description, bool? notNull, int? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.Id, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddBool(string name, string description, bool? notNull, bool? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.Bool, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddDateTime(string name, string description, bool? notNull, DateTime? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex, bool? isUTC)
  {
    // As in the modifier variant, only isUTC == true selects UtcDateTime.
    return InternalAddField(isUTC == true ? DictFieldType.UtcDateTime : DictFieldType.DateTime, name, description, notNull,
      defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddEnum<EnumType>(string name, string description, bool? notNull, Enum defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    InternalAddField(DictFieldType.Enum, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex, enumName: typeof(EnumType).FullName.Split('.').Last());
    // Overrides the 0 that InternalAddField stored, using the width of the enum's underlying type.
    LastField.MaxLength = GetEnumSize<EnumType>(name);
    return this;
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddDouble(string name, string description, bool? notNull, double? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.Double, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddBlob(string name, string description, bool? notNull, bool? hasSentry,
    bool? resetsSentry)
  {
    return InternalAddField(DictFieldType.Blob, name, description, notNull,
      null, hasSentry, resetsSentry, false, false);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddTableNumber(string name, string description, bool? notNull,
    ushort? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.TableNumber, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddRecordId(string name, string description, bool? notNull,
    int? defaultValue,
    bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.RecordId, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddForeignKey(string name, string description, string primaryTable, bool? notNull,
    int? defaultValue, bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.FieldId, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex, primaryTable: primaryTable);
  }


  ITableCreator ITableBuilderBase<ITableCreator>.AddForeignKeyArray(string name, string description, string primaryTable,
    bool? notNull,
    int? defaultValue, bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(DictFieldType.FieldIdArray, name, description, notNull, defaultValue,
      hasSentry, resetsSentry, index, uniqueIndex, primaryTable: primaryTable);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddPrivacyTags(string privacy)
  {
    return InternalAddPrivacy(privacy);
  }

  /// <summary>
  /// Emits a BuilderModifyFieldCommand directly instead of going through InternalAddField. So there
  /// is no 30-character check, no automatic primary key, and none of the hide, hash, search or
  /// relation defaults. Arguments left null stay null on the command.
  /// </summary>
  public ITableModifier ModifyField(string name, string description = null, int? maxLength = null, bool? notNull = null,
    string defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null,
    bool? uniqueIndex = null)
  {
    // Sentry flags are sent only when at least one argument is given. With hasSentry false and
    // resetsSentry null the result is an explicit None; with both null it stays null. With
    // hasSentry true and resetsSentry true it becomes HasSentry plus ResetsSentry.
    var sentry = FieldSentryFlags.None;
    if (hasSentry == true) sentry |= FieldSentryFlags.HasSentry;
    if (resetsSentry == true) sentry |= FieldSentryFlags.ResetsSentry;
    FieldSentryFlags? sentryFlags = null;
    if (hasSentry != null || resetsSentry != null) sentryFlags = sentry;
    DictFieldType? fieldType = null; // DON'T MODIFY THE TYPE OF THE FIELD_ YET!
    var command = InternalCreateFieldCommand<BuilderModifyFieldCommand>(
      fieldType, name, description, notNull, defaultValue,
      index, uniqueIndex, maxLength: maxLength,
      sentryFlags: sentryFlags);
    // If we modify a field (computed or any DSL field) we create a new command. In order for the new command
    // to override the default command for a computed field, we have to blank out the NsName
    // and the CppName properties, otherwise these names will patch the default set but not override a name.
    LastField.NsName = null;
    LastField.CppName = null;
    return command;
  }

  /// <summary>
  /// Appends the delete to the current table without touching LastField or LastCommand, so a
  /// following SetAdditionalValues still targets the previously touched field, index or table.
  /// </summary>
  public ITableModifier DeleteField(string name)
  {
    LastTable.FieldCommands.Add(new BuilderDeleteFieldCommand()
    {
      Name = name,
    });
    return this;
  }

  /// <summary>
  /// Only the new name is limited to 30 characters. As with DeleteField, LastField and LastCommand
  /// are left unchanged.
  /// </summary>
  public ITableModifier RenameField(string oldName, string newName)
  {
    if (newName.Length > 30)
    {
      throw new ArgumentOutOfRangeException(newName, "Maximum field name length is 30 characters.");
    }
    LastTable.FieldCommands.Add(new BuilderRenameFieldCommand()
    {
      Name = oldName,
      NewName = newName,
    });
    return this;
  }

  /// <summary>
  /// Both variants add a fixed set of bookkeeping fields, with their names and legacy names
  /// hard-coded in InternalAddRegisteredUpdated.
  /// </summary>
  ITableModifier ITableBuilderBase<ITableModifier>.AddRegisteredUpdated()
  {
    return InternalAddRegisteredUpdated();
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddMDO()
  {
    return InternalAddMDO();
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddRegisteredUpdated()
  {
    return InternalAddRegisteredUpdated();
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddMDO()
  {
    return InternalAddMDO();
  }

  /// <summary>
  /// The InternalAddIndex flags are ordered isUnique, isFulltext, isClustered. Passing no column
  /// names indexes LastField alone.
  /// </summary>
  ITableModifier ITableBuilderBase<ITableModifier>.AddIndex(params string[] columnNames)
  {
    return InternalAddIndex(false, false, false, columnNames);
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddUniqueIndex(params string[] columnNames)
  {
    return InternalAddIndex(true, false, false, columnNames);
  }

  ITableModifier ITableBuilderBase<ITableModifier>.AddFulltextIndex(params string[] columnNames)
  {
    return InternalAddIndex(false, true, false, columnNames);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddIndex(params string[] columnNames)
  {
    return InternalAddIndex(false, false, false, columnNames);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddUniqueIndex(params string[] columnNames)
  {
    return InternalAddIndex(true, false, false, columnNames);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.AddFulltextIndex(params string[] columnNames)
  {
    return InternalAddIndex(false, true, false, columnNames);
  }

  /// <summary>
  /// Names containing a comma are rejected, so a multi-column index must be given as separate
  /// strings, for example ("a", "b") and not ("a,b"). LastIndex and LastCommand are not updated.
  /// </summary>
  public ITableModifier DeleteIndex(params string[] columnNames)
  {
    if (columnNames.Any(c => c.Contains(",")))
    {
      throw new SoDbException("DeleteIndex in {0}: Index columns must be specified as an array of strings, not a string with commas inside it", LastTable);
    }

    LastTable.IndexCommands.Add(new BuilderDeleteIndexCommand()
    {
      Fields = columnNames.ToList(),
    });
    return this;
  }

  ITableModifier ITableBuilderBase<ITableModifier>.SetSearch(SearchFlags flags)
  {
    return InternalSetSearch(flags);
  }

  ITableModifier ITableBuilderBase<ITableModifier>.SetHash(HashFlags flags)
  {
    return InternalSetHash(flags);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.SetSearch(SearchFlags flags)
  {
    return InternalSetSearch(flags);
  }

  ITableCreator ITableBuilderBase<ITableCreator>.SetHash(HashFlags flags)
  {
    return InternalSetHash(flags);
  }

  /// <summary>
  /// Exposes this object through its legacy and table-property roles. InternalAddPrimaryKey and
  /// InternalAddRegisteredUpdated use Legacy to call SetFieldNames on the field they have just
  /// added.
  /// </summary>
  public ILegacy<ITableCreator> Legacy => this;
  public ITableProperties<ITableCreator> TableProperties => this;

  ITableCreator ILegacy<ITableCreator>.AddComplexRelation(LegacyRelation flags)
  {
    return InternalAddComplexRelation(flags);
  }
  ITableModifier ILegacy<ITableModifier>.SetTableNames(string winClientName, string netServerName)
  {
    return InternalSetTableNames(winClientName, netServerName);
  }

  ITableModifier ILegacy<ITableModifier>.SetFieldNames(string winClientName, string netServerName)
  {
    return InternalSetFieldNames(winClientName, netServerName);
  }

  ITableModifier ILegacy<ITableModifier>.PrimaryKey(string name, string description)
  {
    return InternalAddPrimaryKey(name, description);
  }

  ITableModifier ILegacy<ITableModifier>.CSVirtualField(DictFieldType fieldType, string name, string description,
    int? maxLength)
  {
    return InternalAddCsVirtualField(fieldType, name, description, maxLength);
  }

  ITableModifier ILegacy<ITableModifier>.CSMetaField(DictFieldType type, string name, string description, string indexName,
    bool isFulltext, params string[] subFields)
  {
    return InternalAddCsMetaField(type, name, description, indexName, isFulltext, subFields);
  }

  ITableModifier ILegacy<ITableModifier>.CSLang(bool hide, string name,
    string array)
  {
    return InternalCsLang(hide, name, array);
  }

  ITableModifier ILegacy<ITableModifier>.AddField(DictFieldType fieldType, string name, string description, int? maxLength,
    bool? notNull, object defaultValue, bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(fieldType, name, description, notNull, defaultValue, hasSentry, resetsSentry, index, uniqueIndex,
      maxLength: maxLength);
  }

  /// <summary>
  /// A clustered index clears IsClustered on every other add-index command already in the current
  /// table, so each table keeps one clustered index.
  /// </summary>
  ITableModifier ILegacy<ITableModifier>.AddClusteredIndex(bool isUnique, params string[] columnNames)
  {
    return InternalAddIndex(isUnique, false, true, columnNames);
  }

  ITableModifier ILegacy<ITableModifier>.AddComplexRelation(LegacyRelation flags)
  {
    return InternalAddComplexRelation(flags);
  }

  ITableCreator ILegacy<ITableCreator>.SetTableNames(string winClientName, string netServerName)
  {
    return InternalSetTableNames(winClientName, netServerName);
  }

  ITableCreator ILegacy<ITableCreator>.SetFieldNames(string winClientName, string netServerName)
  {
    return InternalSetFieldNames(winClientName, netServerName);
  }

  ITableCreator ILegacy<ITableCreator>.PrimaryKey(string name, string description)
  {
    return InternalAddPrimaryKey(name, description);
  }

  ITableCreator ILegacy<ITableCreator>.CSVirtualField(DictFieldType fieldType, string name, string description,
    int? maxLength)
  {
    return InternalAddCsVirtualField(fieldType, name, description, maxLength);
  }

  ITableCreator ILegacy<ITableCreator>.CSMetaField(DictFieldType type, string name, string description, string indexName,
    bool isFulltext, params string[] subFields)
  {
    return InternalAddCsMetaField(type, name, description, indexName, isFulltext, subFields);
  }

  ITableCreator ILegacy<ITableCreator>.CSLang(bool hide, string name,
    string array)
  {
    return InternalCsLang(hide, name, array);
  }

  ITableCreator ILegacy<ITableCreator>.AddField(DictFieldType fieldType, string name, string description, int? maxLength,
    bool? notNull, object defaultValue, bool? hasSentry, bool? resetsSentry, bool? index, bool? uniqueIndex)
  {
    return InternalAddField(fieldType, name, description, notNull, defaultValue, hasSentry, resetsSentry, index, uniqueIndex,
      maxLength: maxLength);
  }

  ITableCreator ILegacy<ITableCreator>.AddClusteredIndex(bool isUnique, params string[] columnNames)
  {
    return InternalAddIndex(isUnique, false, true, columnNames);
  }

  /// <summary>
  /// Overwrites all four table flags at once, including Sentry. Fields added afterwards read
  /// LastTable.Sentry for their default sentry, so the position of this call among the field calls
  /// matters.
  /// </summary>
  ITableCreator ITableProperties<ITableCreator>.CodeGeneration(MDOFlags mdo, HDBFlags hdb, UdefFlags udef, SentryFlags sentry)
  {
    return InternalCodeGeneration(mdo, hdb, udef, sentry);
  }

  ITableModifier ITableProperties<ITableModifier>.Replication(ReplicationFlags replication)
  {
    return InternalReplication(replication);
  }

  ITableModifier ITableProperties<ITableModifier>.CanHaveCSExtraFields()
  {
    return InternalCanHaveCsExtraFields();
  }

  ITableModifier ITableProperties<ITableModifier>.CsDirectAccess()
  {
    return InternalCsDirectAccess();
  }

  ITableModifier ITableProperties<ITableModifier>.HasVisibleFor()
  {
    return InternalHasVisibleFor();
  }

  ITableModifier ITableProperties<ITableModifier>.CSDisplay(string csLanguage, string displayField, string rawDisplayField,
    bool noPreviewPane)
  {
    return InternalCSDisplay(csLanguage, displayField, rawDisplayField, noPreviewPane);
  }

  ITableModifier ITableProperties<ITableModifier>.CodeGeneration(MDOFlags mdo, HDBFlags hdb, UdefFlags udef, SentryFlags sentry)
  {
    return InternalCodeGeneration(mdo, hdb, udef, sentry);
  }

  ITableCreator ITableProperties<ITableCreator>.Replication(ReplicationFlags replication)
  {
    return InternalReplication(replication);
  }

  ITableCreator ITableProperties<ITableCreator>.CanHaveCSExtraFields()
  {
    return InternalCanHaveCsExtraFields();
  }

  ITableCreator ITableProperties<ITableCreator>.HasVisibleFor()
  {
    return InternalHasVisibleFor();
  }

  ITableCreator ITableProperties<ITableCreator>.CSDisplay(string csLanguage, string displayField, string rawDisplayField,
    bool noPreviewPane)
  {
    return InternalCSDisplay(csLanguage, displayField, rawDisplayField, noPreviewPane);
  }

  ITableCreator ITableProperties<ITableCreator>.CsDirectAccess()
  {
    return InternalCsDirectAccess();
  }

  /// <summary>
  /// Resolves the generic type argument so that the Type-based overload can be shared with
  /// InternalMarkAsEnum.
  /// </summary>
  private int GetEnumSize<EnumType>(string fieldName)
  {
    var enumType = typeof(EnumType);
    return GetEnumSize(fieldName, enumType);
  }

  /// <summary>
  /// Maps the enum's underlying integer type to a byte width: short gives 2, int gives 4 and long
  /// gives 8. Any other underlying type, such as byte or uint, throws, with the field, table and
  /// enum named in the message.
  /// </summary>
  private int GetEnumSize(string fieldName, Type enumType)
  {
    var underlyingType = Enum.GetUnderlyingType(enumType);
    if (underlyingType == typeof(short))
      return 2;
    if (underlyingType == typeof(int))
      return 4;
    if (underlyingType == typeof(long))
      return 8;
    throw new SoDbException(
      "Field {0} in table {1} is an enum, but '{2}' is underlying type {3}. Only underlying types 'short', 'int' and 'long' are supported for database enums, sorry.",
      fieldName, LastTable, enumType.Name, underlyingType);
  }

  /// <summary>
  /// The common path for every typed Add call. It validates the name, inserts a primary key before
  /// the first field of a new table, derives the field's sentry flags, and creates the command. It
  /// then applies the legacy defaults and leaves LastField pointing at the new field.
  /// </summary>
  private CommandFromStepBuilder InternalAddField(
    DictFieldType fieldType,
    string name,
    string description,
    bool? notNull = null,
    object defaultValue = null,
    bool? hasSentry = null,
    bool? resetsSentry = null,
    bool? index = null,
    bool? uniqueIndex = null,
    string primaryTable = null,
    string enumName = null,
    int? maxLength = null)
  {
    // A null name fails here with a NullReferenceException before any command is created.
    if (name.Length > 30)
    {
      throw new ArgumentOutOfRangeException(name, "Maximum field name length is 30 characters.");
    }

    // LastField is null only before the first field of a table, so a new table gets its key before
    // its first column. For table "Person" the key is "person_id". The PrimaryKey type test stops
    // the recursive call from InternalAddPrimaryKey from re-entering this branch. Modified tables
    // never get a key here.
    if (LastField == null && LastTable is BuilderAddTableCommand && fieldType != DictFieldType.PrimaryKey)
    {
      InternalAddPrimaryKey($"{LastTable.Name.ToLowerInvariant()}_id", "Primary key");
    }

    // The default comes from the table: if the table's Sentry has HasSentry or ResetsSentry, the
    // field gets HasSentry. When the table's Sentry is null, which is possible for a modify-table
    // command, the field gets None.
    var hasSentryFlag = LastTable.Sentry != null &&
                        (LastTable.Sentry.Value.HasFlag(SentryFlags.HasSentry) ||
                         LastTable.Sentry.Value.HasFlag(SentryFlags.ResetsSentry))
      ? FieldSentryFlags.HasSentry
      : FieldSentryFlags.None;
    var sentry = hasSentryFlag;
    // If hasSentry is set it overrules the assumed setting
    if (hasSentry != null) sentry = hasSentry == true ? FieldSentryFlags.HasSentry : FieldSentryFlags.None;
    // For example, with a table that has HasSentry, hasSentry null and resetsSentry true give
    // HasSentry plus ResetsSentry. hasSentry false with resetsSentry true gives ResetsSentry
    // alone.
    if (resetsSentry == true) sentry |= FieldSentryFlags.ResetsSentry; // IF hasSentry is TRUE we don't care if resetsSentry is null or false, sentry has to correspond to counter
    // int.MaxValue acts as the marker for an unbounded string. AddString(name, desc, int.MaxValue)
    // produces a LongString field whose MaxLength is int.MaxValue.
    if (fieldType == DictFieldType.String && maxLength == int.MaxValue)
    {
      fieldType = DictFieldType.LongString;
    }

    InternalCreateFieldCommand<BuilderAddFieldCommand>(
      fieldType,
      name,
      description,
      notNull,
      defaultValue,
      index,
      uniqueIndex,
      primaryTable: primaryTable,
      enumName: enumName,
      maxLength: maxLength,
      sentryFlags: sentry);

    // These assignments replace values set while the command was created. MaxLength becomes
    // maxLength ?? 0 even for LongString, where both give int.MaxValue, and a null notNull becomes
    // false. This differs from ModifyField, which keeps null.
    LastField.CsLangHide = true; // legacy behaviour is to hide the field, this is migration magic
    LastField.Hash = HashFlags.None;
    LastField.Relation = LegacyRelation.None;
    LastField.Search = SearchFlags.None;
    LastField.MaxLength = maxLength ?? 0; // If the legacy SDB is based on auto-generating the field can have any length.
    LastField.NotNull = notNull ?? false;
    // Reasserted here because InternalAddPrimaryKey and the implicit index calls run in between
    // and move LastCommand.
    LastCommand = LastCommandObject.Field;
    return this;
  }

  /// <summary>
  /// Builds any field-command subclass, appends it to LastTable, makes it LastField, and adds the
  /// indexes the flags ask for. ModifyField, the CS field helpers and the Mark helpers call it
  /// directly and so skip InternalAddField's defaults.
  /// </summary>
  private CommandFromStepBuilder InternalCreateFieldCommand<CommandClass>(
    DictFieldType? fieldType,
    string name,
    string description = null,
    bool? notNull = null,
    object defaultValue = null,
    bool? index = null,
    bool? uniqueIndex = null,
    string primaryTable = null,
    string enumName = null,
    int? maxLength = null,
    FieldSentryFlags? sentryFlags = null) where CommandClass : BuilderFieldCommand, new()
  {
    var fieldCommand = new CommandClass()
    {
      Type = fieldType,
      Name = name,
      Description = description,
      NotNull = notNull,
      DefaultValue = defaultValue,
      Sentry = sentryFlags,
      CppName = name.ToCppName(), NsName = name.ToNsName(),
      PrimaryTable = primaryTable,
      EnumName = enumName,
      MaxLength = (fieldType == DictFieldType.LongString) ? int.MaxValue : maxLength,
    };
    LastTable.FieldCommands.Add(fieldCommand);
    // LastField is set before the index calls so that it is already the new field when control
    // returns to the caller.
    LastField = fieldCommand;
    // uniqueIndex takes precedence: when both flags are true only one unique index is created,
    // never an extra plain one.
    if (uniqueIndex == true)
    {
      InternalAddIndex(true, false, false, new[] { name });
    }
    else if (index == true)
    {
      InternalAddIndex(false, false, false, new[] { name });
    }

    // This fulltext index is added whatever the index flags are, so a FieldIdArray with
    // uniqueIndex true ends up with two index commands.
    if (fieldType == DictFieldType.FieldIdArray)
    {
      InternalAddIndex(false, true, false, new[] { name });
    }
    // The index calls above set LastCommand to Index. Resetting it makes an AdditionalValues call
    // after an Add method target the field, not its implicit index.
    LastCommand = LastCommandObject.Field;
    return this;
  }

  /// <summary>
  /// Adds the key as a not-null PrimaryKey field with a unique index, then marks that index
  /// clustered. It clears the key's sentry and gives it fixed legacy names. The steps depend on
  /// this order, because each later line reads LastIndex or LastField as the earlier call left
  /// them.
  /// </summary>
  private CommandFromStepBuilder InternalAddPrimaryKey(
    string name,
    string description)
  {
    InternalAddField(DictFieldType.PrimaryKey, name, description,
      notNull: true, uniqueIndex: true);
    ((BuilderAddIndexCommand)LastIndex).IsClustered = true;
    LastField.Sentry = FieldSentryFlags.None; // Primary key can never have sentry per legacy definition
    // The first name is always "id". The second is the table name passed through InitialCap with
    // "Id" appended.
    Legacy.SetFieldNames("id", $"{LastTable.Name.InitialCap()}Id");
    LastCommand = LastCommandObject.Field;
    return this;
  }

  /// <summary>
  /// Validates the column list, falls back to LastField when the list is empty, enforces one
  /// clustered index per table, and records the result as LastIndex.
  /// </summary>
  private CommandFromStepBuilder InternalAddIndex(bool isUnique, bool isFulltext, bool isClustered,
    params string[] columns)
  {
    if (columns.Any(c => c.Contains(",")))
    {
      throw new SoDbException("AddIndex in {0}: Index columns must be specified as an array of strings, not a string with commas inside it", LastTable);
    }
    // With no columns and no field yet in the table, LastField is null and this line throws.
    if (columns.Length == 0) // implicitly adding field-by-field index, index is over that field
      columns = new[] { LastField.Name };
    var index = new BuilderAddIndexCommand()
    {
      Name = "",
      Description = "",
      Fields = columns.ToList(),
      IsUnique = isUnique,
      IsFulltext = isFulltext,
      IsClustered = isClustered,
    };
    // Only add-index commands of the current table are checked. Indexes from earlier table
    // commands in the list are left as they are.
    if (isClustered)
    {
      // table can only have one clustered index
      foreach (var i in LastTable.IndexCommands.OfType<BuilderAddIndexCommand>().Where(i => i.IsClustered == true))
      {
        i.IsClustered = false;
      }
    }

    LastTable.IndexCommands.Add(index);
    LastIndex = index;
    LastCommand = LastCommandObject.Index;
    return this;
  }

  /// <summary>
  /// Emits a modify command that only changes the field's type, with nulled names so that the
  /// existing names stay in place.
  /// </summary>
  private void InternalMarkAsTableNumber(string fieldName)
  {
    InternalCreateFieldCommand<BuilderModifyFieldCommand>(
      DictFieldType.TableNumber,
      fieldName);
    LastField.NsName = null; LastField.CppName = null; // Modify the type, don't change the names.
    LastCommand = LastCommandObject.Field;
  }

  private void InternalMarkAsFieldId(string fieldName)
  {
    InternalCreateFieldCommand<BuilderModifyFieldCommand>(
      DictFieldType.RecordFieldId,
      fieldName);
    LastField.NsName = null; LastField.CppName = null; // Modify the type, don't change the names.
    LastCommand = LastCommandObject.Field;
  }

  /// <summary>
  /// The underlying type is checked before any command is created, so an unsupported enum leaves no
  /// partial modify command behind. The later GetEnumSize call repeats the check and always passes
  /// here.
  /// </summary>
  private void InternalMarkAsEnum(string fieldName, Type enumType, Enum defaultValue)
  {
    var underlyingType = Enum.GetUnderlyingType(enumType);
    if (underlyingType != typeof(short) && underlyingType != typeof(int) && underlyingType != typeof(long))
    {
      throw new SoDbException(
        "Field {0} in table {1} is an enum, but '{2}' is underlying type {3}. Only underlying types 'short', 'int' and 'long' are supported for database enums, sorry.",
        fieldName, LastTable, enumType.Name, underlyingType);
    }
    InternalCreateFieldCommand<BuilderModifyFieldCommand>(
      DictFieldType.Enum, fieldName, defaultValue: defaultValue, enumName: enumType.FullName.Split('.').Last());
    LastField.NsName = null; LastField.CppName = null; // Modify the type, don't change the names.
    LastField.MaxLength = GetEnumSize(fieldName, enumType);
    LastCommand = LastCommandObject.Field;
  }

  /// <summary>
  /// SetSearch, SetHash and AddComplexRelation write to LastField even if an index was added after
  /// it, since AddIndex does not change LastField. They move LastCommand back to Field.
  /// </summary>
  private CommandFromStepBuilder InternalSetSearch(SearchFlags flags)
  {
    LastField.Search = flags;
    LastCommand = LastCommandObject.Field;
    return this;
  }

  private CommandFromStepBuilder InternalSetHash(HashFlags flags)
  {
    LastField.Hash = flags;
    LastCommand = LastCommandObject.Field;
    return this;
  }

  private CommandFromStepBuilder InternalAddComplexRelation(LegacyRelation flags)
  {
    LastField.Relation = flags;
    LastCommand = LastCommandObject.Field;
    return this;
  }

  /// <summary>
  /// Creates the field command directly, so the field gets no automatic primary key, sentry default
  /// or legacy defaults.
  /// </summary>
  private CommandFromStepBuilder InternalAddCsVirtualField(DictFieldType fieldType, string name,
    string description, int? maxLength)
  {
    return InternalCreateFieldCommand<BuilderAddCsVirtualFieldCommand>(
      fieldType: fieldType, name: name, description: description, maxLength: maxLength);
  }

  private CommandFromStepBuilder InternalAddCsMetaField(DictFieldType type, string name, string description,
    string indexName, bool isFulltext, string[] subFields)
  {
    var result = InternalCreateFieldCommand<BuilderAddCsMetaFieldCommand>(
      fieldType: type, name: name, description: description);
    // LastField is the command that InternalCreateFieldCommand has just created as a
    // BuilderAddCsMetaFieldCommand, so the as-cast returns it.
    var csMetaFieldCommand = (LastField as BuilderAddCsMetaFieldCommand);
    csMetaFieldCommand.IndexName = indexName;
    csMetaFieldCommand.IsFulltext = isFulltext;
    csMetaFieldCommand.SubFields = subFields;
    LastCommand = LastCommandObject.Field;
    return result;
  }

  /// <summary>
  /// Replaces the CsLangHide true that InternalAddField sets on every new field, along with the CS
  /// language name and array.
  /// </summary>
  private CommandFromStepBuilder InternalCsLang(bool hide, string name, string array)
  {
    LastField.CsLangHide = hide;
    LastField.CsLangName = name;
    LastField.CsLangArray = array;
    LastCommand = LastCommandObject.Field;
    return this;
  }

  /// <summary>
  /// Always goes through the creator view, because both roles share the same InternalAddField path.
  /// On a new table with no fields yet, the first AddString here triggers the automatic primary
  /// key. "name" gets a unique index.
  /// </summary>
  private CommandFromStepBuilder InternalAddMDO()
  {
    ITableBuilderBase<ITableCreator> builder = this;
    builder.AddString("name", "The list item", maxLength: 239, notNull: true, uniqueIndex: true);
    builder.AddUShort("rank", "Rank order");
    builder.AddString("tooltip", "Tooltip or other description", maxLength: 254);
    builder.AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists");
    return this;
  }

  private CommandFromStepBuilder InternalAddRegisteredUpdated()
  {
    ITableBuilderBase<ITableCreator> builder = this;
    // Each chained Legacy.SetFieldNames renames the field added just before it, because the Add
    // call leaves it as LastField. "updated" and "updatedCount" keep the names from ToCppName and
    // ToNsName.
    builder.AddDateTime("registered", "Registered when", notNull: true, isUTC: true).Legacy.SetFieldNames("reg", "Registered");
    builder.AddForeignKey("registered_associate_id", "Registered by whom", "associate",
      notNull: true).Legacy.SetFieldNames("reg_id", "RegisteredAssociateId");
    builder.AddDateTime("updated", "Last updated when", notNull: true, isUTC: true);
    builder.AddForeignKey("updated_associate_id", "Last updated by whom", "associate", notNull: true)
      .Legacy.SetFieldNames("update_id", "UpdatedAssociateId");
    builder.AddUShort("updatedCount", "Number of updates made to this record", notNull: true);
    return this;
  }

  /// <summary>
  /// Overrides the CppName and NsName that InternalCreateTable derived from the table name.
  /// </summary>
  private CommandFromStepBuilder InternalSetTableNames(string winClientName, string netServerName)
  {
    LastTable.CppName = winClientName;
    LastTable.NsName = netServerName;
    LastCommand = LastCommandObject.Table;
    return this;
  }

  private CommandFromStepBuilder InternalSetFieldNames(string winClientName, string netServerName)
  {
    LastField.CppName = winClientName;
    LastField.NsName = netServerName;
    LastCommand = LastCommandObject.Field;
    return this;
  }

  /// <summary>
  /// Privacy tags set here belong to LastField. Table-level tags are given only through the
  /// CreateTable and ModifyTable arguments.
  /// </summary>
  private CommandFromStepBuilder InternalAddPrivacy(string privacy)
  {
    LastField.AddPrivacyTags = privacy;
    LastCommand = LastCommandObject.Field;
    return this;
  }

  private CommandFromStepBuilder InternalRemovePrivacy(string privacy)
  {
    LastField.RemovePrivacyTags = privacy;
    LastCommand = LastCommandObject.Field;
    return this;
  }

  /// <summary>
  /// Builds a new-table command with every flag at an explicit default (Replicate replication, all
  /// other flags None or false) and empty field and index lists.
  /// </summary>
  private ITableCreator InternalCreateTable(string name, string description, bool hasSentry, bool bulkImportFacade, string privacyTags)
  {
    var command = new BuilderAddTableCommand()
    {
      Name = name,
      Description = description,
      Sentry = hasSentry ? SentryFlags.HasSentry : SentryFlags.None,
      NsName = name.ToNsName(), CppName = name.ToCppName(),
      HDB = HDBFlags.None,
      MDO = MDOFlags.None,
      Replication = ReplicationFlags.Replicate,
      Udef = UdefFlags.None,
      CanHaveCsExtraFields = false,
      CsDirectAccess = false,
      HasVisibleFor = false,
      NoPreviewPane = false,
      AddPrivacyTags = privacyTags,
      BulkImportFacade = bulkImportFacade,
      HasAutoIncrementPK = false,
      FieldCommands = [],
      IndexCommands = [],
    };
    Commands.Add(command);
    LastTable = command;
    // Clearing LastField makes the next Add call on this table insert the automatic primary key
    // first.
    LastField = null; LastIndex = null;
    LastCommand = LastCommandObject.Table;
    return this;
  }

  /// <summary>
  /// Only the values given are recorded. Sentry is set only when hasSentry is non-null, and the
  /// field and index lists start empty for the changes that follow.
  /// </summary>
  private ITableModifier InternalModifyTable(string name, string description, bool? hasSentry, bool? bulkImportFacade = false,  string addprivacyTags=null, string removeprivacyTags = null)
  {
    var command = new BuilderModifyTableCommand()
    {
      Name = name,
      Description = description,
      AddPrivacyTags = addprivacyTags,
      RemovePrivacyTags = removeprivacyTags,
      FieldCommands = [],
      IndexCommands = [],
    };
    if (hasSentry != null)
    {
      command.Sentry = hasSentry.Value ? SentryFlags.HasSentry : SentryFlags.None;
    }
    if (bulkImportFacade != null)
    {
      command.BulkImportFacade = bulkImportFacade.Value;
    }
    Commands.Add(command);
    LastTable = command;
    LastField = null; LastIndex = null;
    LastCommand = LastCommandObject.Table;
    return this;
  }

  /// <summary>
  /// LastTable becomes null, so a field or index call directly after a rename has no table to
  /// attach to.
  /// </summary>
  private ITableRenamer InternalRenameTable(string oldName, string newName)
  {
    var command = new BuilderRenameTableCommand()
    {
      Name = oldName,
      NewName = newName,
    };
    Commands.Add(command);
    LastTable = null;
    LastField = null; LastIndex = null;
    LastCommand = LastCommandObject.Table;
    return this;
  }

  private ITableRemover InternalDropTable(string name)
  {
    var command = new BuilderRemoveTableCommand()
    {
      Name = name,
    };
    Commands.Add(command);
    LastTable = null;
    LastField = null; LastIndex = null;
    LastCommand = LastCommandObject.Table;
    return this;
  }

  /// <summary>
  /// The table-property setters write straight onto LastTable and set LastCommand to Table, so a
  /// following AdditionalValues attaches to the table.
  /// </summary>
  private CommandFromStepBuilder InternalCodeGeneration(MDOFlags mdo, HDBFlags hdb, UdefFlags udef, SentryFlags sentry)
  {
    LastTable.MDO = mdo;
    LastTable.HDB = hdb;
    LastTable.Udef = udef;
    LastTable.Sentry = sentry;
    LastCommand = LastCommandObject.Table;
    return this;
  }
  private CommandFromStepBuilder InternalReplication(ReplicationFlags replication)
  {
    LastTable.Replication = replication;
    LastCommand = LastCommandObject.Table;
    return this;
  }

  private CommandFromStepBuilder InternalCanHaveCsExtraFields()
  {
    LastTable.CanHaveCsExtraFields = true;
    LastCommand = LastCommandObject.Table;
    return this;
  }

  private CommandFromStepBuilder InternalHasVisibleFor()
  {
    LastTable.HasVisibleFor = true;
    LastCommand = LastCommandObject.Table;
    return this;
  }

  private CommandFromStepBuilder InternalCsDirectAccess()
  {
    LastTable.CsDirectAccess = true;
    LastCommand = LastCommandObject.Table;
    return this;
  }

  public CommandFromStepBuilder InternalCSDisplay(string csLanguage, string displayField, string rawDisplayField, bool noPreviewPane)
  {
    LastTable.CsLanguage = csLanguage;
    LastTable.DisplayField = displayField;
    LastTable.RawDisplayField = rawDisplayField;
    LastTable.NoPreviewPane = noPreviewPane;
    LastCommand = LastCommandObject.Table;
    return this;
  }

  /// <summary>
  /// Dispatches on LastCommand. CreateTable(...).AdditionalValues("k=v") targets the table; after
  /// AddString it targets the field; after AddIndex it targets the index. After RenameTable or
  /// DropTable, LastCommand is Table but LastTable is null, so this throws.
  /// </summary>
  private void InternalSetAdditionalValues(string[] nameValuePairs)
  {
    switch (LastCommand)
    {
      case LastCommandObject.Table:
        if (LastTable != null)
          UpdateBuilderCommandAdditionalValues(LastTable, nameValuePairs);
        else
          throw new SoDbException("Internal error, null LastTable when setting additional values {0}",
            string.Join(", ", nameValuePairs));
        break;
      case LastCommandObject.Field:
        if (LastField != null)
          UpdateBuilderCommandAdditionalValues(LastField, nameValuePairs);
        else
          throw new SoDbException("Internal error, null LastField when setting additional values {0}",
            string.Join(", ", nameValuePairs));
        break;
      case LastCommandObject.Index:
        if (LastIndex != null)
          UpdateBuilderCommandAdditionalValues(LastIndex, nameValuePairs);
        else
          throw new SoDbException("Internal error, null LastIndex when setting additional values {0}",
            string.Join(", ", nameValuePairs));
        break;
      default:
        break;
    }
  }

  /// <summary>
  /// Uses the same dispatch as InternalSetAdditionalValues, but records names for removal instead
  /// of pairs to add.
  /// </summary>
  private void InternalRemoveAdditionalValues(string[] names)
  {
    switch (LastCommand)
    {
      case LastCommandObject.Table:
        if (LastTable != null)
          RemoveBuilderCommandAdditionalValues(LastTable, names);
        else
          throw new SoDbException("Internal error, null LastTable when removing additional values {0}",
            string.Join(", ", names));
        break;
      case LastCommandObject.Field:
        if (LastField != null)
          RemoveBuilderCommandAdditionalValues(LastField, names);
        else
          throw new SoDbException("Internal error, null LastField when removing additional values {0}",
            string.Join(", ", names));
        break;
      case LastCommandObject.Index:
        if (LastIndex != null)
          RemoveBuilderCommandAdditionalValues(LastIndex, names);
        else
          throw new SoDbException("Internal error, null LastIndex when removing additional values {0}",
            string.Join(", ", names));
        break;
      default:
        break;
    }
  }

  /// <summary>
  /// Allowed only when the last call touched the table. After any field or index call it throws,
  /// even though LastTable is still set.
  /// </summary>
  private void InternalSetHDBFlags(HDBFlags flags)
  {
    switch (LastCommand)
    {
      case LastCommandObject.Table:
        LastTable.HDB = flags;
        break;
      default:
        throw new SoDbException("SetHDBFlags can only be used on tables");
    }
  }

  private void InternalSetSentryFlags(SentryFlags flags)
  {
    switch (LastCommand)
    {
      case LastCommandObject.Table:
        LastTable.Sentry = flags;
        break;
      default:
        throw new SoDbException("SetSentryFlags can only be used on tables");
    }
  }


  /// <summary>
  /// Creates the case-insensitive dictionary on first use. Each entry must split on '=' into
  /// exactly two parts: "a=b=c" is rejected, while "a=" stores an empty value. "X=1" followed by
  /// "x=2" leaves one entry with value "2". Pairs stored before an illegal one stay stored.
  /// </summary>
  private void UpdateBuilderCommandAdditionalValues(BuilderCommand command, string[] nameValuePairs)
  {
    if (nameValuePairs == null || nameValuePairs.Length == 0) return;
    if (command.AddAdditionalValues == null)
    {
      command.AddAdditionalValues = new Dictionary<string, string>(nameValuePairs.Length, StringComparer.OrdinalIgnoreCase);
    }
    foreach (var nameValuePair in nameValuePairs)
    {
      var parts = nameValuePair.Split('=');
      if (parts.Length != 2)
      {
        throw new SoDbException(
          "Additional value {0} illegal, must be name=value formatted",
          nameValuePair);
      }
      command.AddAdditionalValues[parts[0]] = parts[1];
    }
  }

  /// <summary>
  /// Removals are kept in a separate case-insensitive set, so "Key" and "key" collapse into one
  /// entry. The add dictionary is not consulted or changed here.
  /// </summary>
  private void RemoveBuilderCommandAdditionalValues(BuilderCommand command, string[] names)
  {
    if (names == null || names.Length == 0) return;
    if (command.RemoveAdditionalValues == null)
    {
      command.RemoveAdditionalValues = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    }
    foreach (var name in names)
    {
      command.RemoveAdditionalValues.Add(name);
    }
  }
}
