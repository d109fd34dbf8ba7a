/*
 * Replays an ordered list of builder commands onto a DatabaseModel and changes that model in
 * place. Apply requires the list to start with a dictionary step command and updates the model's
 * DictionarySteps bookkeeping from it. It then makes one pass over the table commands, each of
 * which carries its own field and index commands. A second pass attaches relations, so a foreign
 * key may name a table added later in the same list. New and changed objects record the current
 * DictionaryStepInfo as their Created or Updated step. Several table and field commands throw when
 * a command with OwnedByZenreTix false would change or remove an element flagged OwnedByZenreTix.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using System;
using System.Linq;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.V1.Builder;

namespace ZenreTix.CD.DSL.Models
{
    /// <summary>
    /// Applies one or more <see cref="BuilderCommand"/>s to a <see cref="V1.DatabaseModel.DatabaseModel"/>, making it represent the resulting
    /// database model. Essentially used when building up a new <see cref="V1.DatabaseModel.DatabaseModel"/> and reflecting the changes in
    /// a commit message.
    ///
    /// <para>Commands must be applied in the order they are created.</para>
    ///
    /// <para>Any checks that cannot be encoded in the <see cref="V1.Builder"/> model are performed here, e.g. trying to forewrite a <code>CsBuiltin</code>
    /// field that is owned by dictionary <em>i.e.</em> is a <em>mature</em> field.</para>
    /// </summary>
    public class DatabaseModelApplicator
    {
        /// <summary>
        /// Wraps the caller's file logger; it is used only to open the indented log scope around
        /// the table and relation passes in Apply.
        /// </summary>
        private LogHelper _logger;

        /// <summary>
        /// The helper is built once per applicator, so every Apply call on the same instance logs
        /// through the same LogHelper.
        /// </summary>
        public DatabaseModelApplicator(IFileLogger logger)
        {
            _logger = new LogHelper(logger);
        }

        /// <summary>
        /// Mutates model in place and keeps no copy, so an exception part way through leaves the
        /// model holding whatever steps had already been applied. A null or empty list returns
        /// before anything is checked or changed.
        /// </summary>
        public void Apply(List<BuilderCommand> commands, V1.DatabaseModel.DatabaseModel model)
        {
            if (commands == null || commands.Count == 0)
                return;

            // Only the first element is taken as the step identification; any later
            // BuilderDictionaryStepCommand in the list is skipped by the table pass and does not
            // change the step bookkeeping.
            var dictStep = commands[0] as BuilderDictionaryStepCommand;
            if (dictStep == null)
                throw new SoDbException("First command must be a dictionary identification, got {0} {1}", commands[0].GetType(), commands[0]);

            // A snapshot of the step; this same instance is stored in DictionarySteps and is also
            // set as the Created or Updated value of every table, field, index and relation this
            // call touches.
            var dictInfo = new DictionaryStepInfo
                {
                    Name = dictStep.Name,
                    StepNumber = dictStep.StepNumber,
                    Description = dictStep.Description,
                    State = dictStep.State,
                };

            // An empty DictionarySteps list means no step has been applied to this model yet. Only
            // ZenreTix step 1 is accepted in that case, and the name check ignores case.
            if (model.DictionarySteps.Count == 0)
            {
                // first step created ever for this model; it MUST be the one that created the dictionary; bootstrap the DatabaseModel to reflect this
                if (!(dictInfo.Name.Equals("ZenreTix", StringComparison.OrdinalIgnoreCase) && dictInfo.StepNumber == 1))
                    throw new SoDbException("Dictionary {0} cannot be applied before ZenreTix-1", dictInfo.Name);
                // Bootstraps the step list, so every later call on this model goes through the
                // FindStep branch below.
                model.DictionarySteps.Add(dictInfo);
            }
            else
            {
                // Looks up the entry for the incoming dictionary name; a null result means the
                // model has never seen this dictionary.
                var applyToStep = model.FindStep(dictInfo.Name);
                if (applyToStep == null)
                {
                    // A dictionary the model has not seen must start at step 1; for example, a
                    // first step numbered 2 throws here.
                    if (dictInfo.StepNumber != 1)
                        throw new SoDbException("A hitherto unknown dictionary must be at step 1 to be added, {0} is at step {1}", dictInfo.Name, dictInfo.StepNumber);
                    model.DictionarySteps.Add(dictInfo);
                }
                else
                {
                    // Steps must be applied one at a time. Example: the model holds dictionary X
                    // at step 3, so an incoming step 4 passes and step 5 throws, as does a repeat
                    // of step 3. Int32.MaxValue passes at any current step because it marks the
                    // removal of the dictionary.
                    if (dictInfo.StepNumber != applyToStep.StepNumber + 1 && dictInfo.StepNumber != Int32.MaxValue)
                        throw new SoDbException("Dictionary {0} is at step {1} and cannot be upgraded by incoming step {2}; possibly due to an intermediate step having unresolved dependecies (look at preceding messages)", applyToStep.Name, applyToStep.StepNumber, dictInfo.StepNumber);

                    // The old entry is always removed. The new snapshot is then added back for a
                    // normal upgrade, so each dictionary keeps a single entry holding its latest
                    // step.
                    model.DictionarySteps.Remove(applyToStep);

                    // StepNumber == int.MaxValue means remove dictionary entirely
                    if (dictInfo.StepNumber != Int32.MaxValue)
                        model.DictionarySteps.Add(dictInfo);
                }
            }


            // Only the table and relation passes run inside the indented log scope; the step
            // bookkeeping above has already finished by then.
            using(_logger.Indent("DatabaseModelApplicator", String.Format("Applying {0} commands from {1} to the DatabaseModel", commands.Count, dictStep)))
            {
            
            // Tables, fields and indexes must all exist before relations are resolved, so this
            // pass runs first.
            ApplyTablesFieldsIndexes(commands, model, dictInfo);
            // Relations are resolved against the fully updated model, including tables added by
            // later commands in the same list.
            ApplyRelations(commands, model, dictInfo);
            
            }
        }

        /// <summary>
        /// Handles each non-step command in list order. Remove and rename act on whole tables. Add
        /// and modify also apply the field and index commands nested in the table command. Any
        /// other command type throws.
        /// </summary>
        private void ApplyTablesFieldsIndexes(List<BuilderCommand> commands, V1.DatabaseModel.DatabaseModel model, DictionaryStepInfo stepInfo)
        {
            foreach (var cmd in commands)
            {
                // Skips every dictionary step command, not only the first one, which Apply has
                // already consumed.
                if (cmd is BuilderDictionaryStepCommand)
                    continue;
                
                // Looked up by the command's Name before the type is known; for a rename this is
                // the old name.
                var existingTable = model.FindTable(cmd.Name);

                // Remove Table
                if (cmd is BuilderRemoveTableCommand)
                {
                    var brtc = cmd as BuilderRemoveTableCommand;
                    // Ownership is checked only when the table exists. A remove for an unknown
                    // table does nothing and does not throw.
                    if (existingTable != null && existingTable.OwnedByZenreTix && ! brtc.OwnedByZenreTix)
                        throw new SoDbException("Remove table: Table {0} is owned by ZenreTix and cannot be removed by partners ({1}), trying to break something or what?", existingTable, brtc);
                    if (existingTable != null)
                        model.Tables.Remove(existingTable);
                }
                    
                    // Rename Table
                else if (cmd is BuilderRenameTableCommand)
                {
                    var brtc = cmd as BuilderRenameTableCommand;
                    // The ownership check runs before the existence check. The two checks guard
                    // different cases and both must pass before the rename.
                    if (existingTable != null && existingTable.OwnedByZenreTix && ! brtc.OwnedByZenreTix)
                        throw new SoDbException("Rename table: Table {0} is owned by ZenreTix and cannot be removed by partners ({1}), trying to break something or what?", existingTable, brtc);
                    if (existingTable == null)
                        throw new SoDbException("Rename table: {0} not found in dictionary {1}", cmd.Name, model);
                    // The target name must be free, so a rename cannot make two tables share one
                    // name.
                    if (model.FindTable(brtc.NewName) != null)
                        throw new SoDbException("Rename table: Table {0} already exists, cannot rename {1} to this name", brtc.NewName, brtc.Name);

                    if (existingTable != null)
                    {
                        // The C++ and namespace names are derived again from the new name, which
                        // replaces any custom CppName or NsName the table had.
                        existingTable.Name = brtc.NewName;
                        existingTable.CppName = existingTable.Name.ToCppName();
                        existingTable.NsName = existingTable.Name.ToNsName();
                    }
                }
                    // Add Table
                else if (cmd is BuilderAddTableCommand)
                {
                    // Adding a table that is already present throws. The message reports the steps
                    // that created the table and last updated it.
                    if (existingTable != null)
                        throw new SoDbException("Add table: {0} already exists in model {1}; created by {2}, last updated by {3}", 
                            cmd.Name, model, existingTable.Created, existingTable.Updated);

                    // Every nullable flag on the add command is read with .Value, which throws
                    // InvalidOperationException if it is unset. The builder must therefore fill
                    // all of these flags for an add. The command's AdditionalValues dictionary,
                    // when present, is stored by reference; otherwise an empty case-insensitive
                    // one is created.
                    var brtc = cmd as BuilderAddTableCommand;
                    var newTable = new TableModel()
                    {
                        Database = model,
                        Name = brtc.Name,
                        Description = brtc.Description,
                        CppName = brtc.CppName,
                        NsName = brtc.NsName,
                        MDO = brtc.MDO.Value,
                        HDB = brtc.HDB.Value,
                        Udef = brtc.Udef.Value,
                        Sentry = brtc.Sentry.Value,
                        Replication = brtc.Replication.Value,
                        CsLanguage = brtc.CsLanguage,
                        DisplayField = brtc.DisplayField,
                        RawDisplayField = brtc.RawDisplayField,
                        NoPreviewPane = brtc.NoPreviewPane.Value,
                        CanHaveCsExtraFields = brtc.CanHaveCsExtraFields.Value,
                        CsDirectAccess = brtc.CsDirectAccess.Value,
                        HasVisibleFor = brtc.HasVisibleFor.Value,
                        OwnedByZenreTix = brtc.OwnedByZenreTix,
                        BulkImportFacade = brtc.BulkImportFacade.Value,
                        HasAutoIncrementPK = brtc.HasAutoIncrementPK.Value,
                        Privacy = "".AddToCsv(brtc.AddPrivacyTags),
                        Fields = new List<FieldModel>(),
                        Indexes = new List<IndexModel>(),
                        Created = stepInfo,
                        AdditionalValues = brtc.AddAdditionalValues ?? new Dictionary<string, string>(0, StringComparer.OrdinalIgnoreCase),
                    };

                    // Post-increment: the table takes the current counter and the model moves on.
                    // For example, with NextTableNumber at 10 the new table gets 10 and the
                    // counter becomes 11.
                    newTable.TableNumber = model.NextTableNumber++;
                    var table = newTable;

                    // The table is added to the model before its fields and indexes are applied,
                    // and index commands look up fields on this table.
                    model.Tables.Add(table);
                    // Fields must be applied before indexes, because ApplyIndexes throws for any
                    // field name the table does not yet contain.
                    ApplyFields(brtc.FieldCommands, table, stepInfo);
                    // removeMode false: only add-index commands are processed; a new table has no
                    // indexes to delete.
                    ApplyIndexes(brtc.IndexCommands, table, stepInfo, false);
                    continue;
                }
                    // Modify table
                else if (cmd is BuilderModifyTableCommand)
                {
                    // The same command's index list is used twice, once for deletes and once for
                    // adds, and the order of the surrounding steps matters.
                    var bmtc = cmd as BuilderModifyTableCommand;
                    if (existingTable == null)
                        throw new SoDbException("Modify table: {0} not found in dictionary {1}", cmd.Name, model);

                    // Deletes run before ApplyFields, so an index can still be resolved by field
                    // names that a rename or delete in this command is about to change.
                    ApplyIndexes(bmtc.IndexCommands, existingTable, stepInfo, true);
                    // Set by each helper below. ChangeIfSpecified sets it whenever a value is
                    // supplied, even when that value equals the current one. ChangeIfNotNull sets
                    // it for any non-empty string. So a command that restates an unchanged flag
                    // still counts as a modification.
                    var modified = false;
                    // ChangeIfNotNull treats an empty string like null, so these string properties
                    // cannot be cleared through a modify command.
                    existingTable.Description = ChangeIfNotNull(existingTable.Description, bmtc.Description, ref modified);
                    existingTable.CppName = ChangeIfNotNull(existingTable.CppName, bmtc.CppName, ref modified);
                    existingTable.NsName = ChangeIfNotNull(existingTable.NsName, bmtc.NsName, ref modified);
                    existingTable.MDO = ChangeIfSpecified(existingTable.MDO, bmtc.MDO, ref modified);
                    existingTable.HDB = ChangeIfSpecified(existingTable.HDB, bmtc.HDB, ref modified);
                    existingTable.Udef = ChangeIfSpecified(existingTable.Udef, bmtc.Udef, ref modified);
                    existingTable.Sentry = ChangeIfSpecified(existingTable.Sentry, bmtc.Sentry, ref modified);
                    existingTable.Replication = ChangeIfSpecified(existingTable.Replication, bmtc.Replication, ref modified);
                    existingTable.CsLanguage = ChangeIfNotNull(existingTable.CsLanguage, bmtc.CsLanguage, ref modified);
                    existingTable.DisplayField = ChangeIfNotNull(existingTable.DisplayField, bmtc.DisplayField, ref modified);
                    existingTable.RawDisplayField = ChangeIfNotNull(existingTable.RawDisplayField, bmtc.RawDisplayField, ref modified);
                    existingTable.NoPreviewPane = ChangeIfSpecified(existingTable.NoPreviewPane, bmtc.NoPreviewPane, ref modified);
                    existingTable.CanHaveCsExtraFields = ChangeIfSpecified(existingTable.CanHaveCsExtraFields, bmtc.CanHaveCsExtraFields, ref modified);
                    existingTable.CsDirectAccess = ChangeIfSpecified(existingTable.CsDirectAccess, bmtc.CsDirectAccess, ref modified);
                    existingTable.HasVisibleFor = ChangeIfSpecified(existingTable.HasVisibleFor, bmtc.HasVisibleFor, ref modified);
                    existingTable.BulkImportFacade = ChangeIfSpecified(existingTable.BulkImportFacade, bmtc.BulkImportFacade, ref modified);
                    existingTable.HasAutoIncrementPK = ChangeIfSpecified(existingTable.HasAutoIncrementPK, bmtc.HasAutoIncrementPK, ref modified);

                    // UpdateCsv removes tags first and then adds, and flags a change only if the
                    // resulting string differs. UpdateAdditional updates the table's existing
                    // dictionary in place.
                    existingTable.Privacy = UpdateCsv(existingTable.Privacy, bmtc.AddPrivacyTags, bmtc.RemovePrivacyTags, ref modified);
                    existingTable.AdditionalValues = UpdateAdditional(existingTable.AdditionalValues, bmtc.AddAdditionalValues, bmtc.RemoveAdditionalValues, ref modified);

                    // The ownership check depends on the combined modified flag, so it can only
                    // run after all the property assignments above. A partner command that
                    // supplies no table properties passes this check and can still change fields
                    // and indexes.
                    if (existingTable.OwnedByZenreTix && ! bmtc.OwnedByZenreTix && modified)
                        throw new SoDbException("Modify table: Table {0} is owned by ZenreTix; table properties cannot be modified by partners ({1})", 
                            existingTable, bmtc);
                    
                    // Updated is stamped only when a property actually received a value. Field and
                    // index changes below do not stamp the table.
                    if (modified)
                        existingTable.Updated = stepInfo;

                    // Field changes run after index deletes and before index adds, so new index
                    // definitions can refer to fields added or renamed here.
                    ApplyFields(bmtc.FieldCommands, existingTable, stepInfo);
                    // removeMode false: add-index commands run last, against the updated field
                    // list.
                    ApplyIndexes(bmtc.IndexCommands, existingTable, stepInfo, false);
                    continue;
                }
                else
                    throw new SoDbException(
                        "Unexpected command of type {0}; expected one of the Table commands only",
                        cmd.GetType().FullName);
            }
        }

        /// <summary>
        /// Processes one table's field commands in order against that table's Fields list. Each
        /// command is matched to an existing field by its Name. Delete, rename, add, modify and the
        /// two Cs field additions each check for existence or absence. Any other command type
        /// throws.
        /// </summary>
        private void ApplyFields(List<BuilderCommand> fieldCommands, TableModel table, DictionaryStepInfo stepInfo)
        {
            foreach (var fieldCmd in fieldCommands)
            {
                // For rename and modify this is the field under its current name; for the add
                // commands it must be null.
                var existingField = table.FindField(fieldCmd.Name);

                // delete
                if (fieldCmd is BuilderDeleteFieldCommand)
                {
                    // Deleting a field that does not exist does nothing; only an existing field is
                    // checked for ownership and removed.
                    if (existingField != null)
                    {
                        var bdfc = fieldCmd as BuilderDeleteFieldCommand;
                        if (existingField.OwnedByZenreTix && ! bdfc.OwnedByZenreTix)
                            throw new SoDbException("Delete field: Field {0} is owned by ZenreTix and cannot be modified by partners ({1})", existingField.Table + "." + existingField, bdfc);

                        // Indexes are matched by reference to the removed field. ToArray takes a
                        // snapshot so that Indexes can be changed while iterating. Example:
                        // deleting B removes both an index on (A,B) and one on (B).
                        table.Fields.Remove(existingField);
                        // Indexes that depend on the removed field are also removed
                        foreach (var i in table.Indexes.Where(i => i.Fields.Any(f => f == existingField)).ToArray())
                            table.Indexes.Remove(i);
                    }
                }
                    // rename
                else if (fieldCmd is BuilderRenameFieldCommand)
                {
                    // Renames require the source field to exist and the target name to be free,
                    // just as for tables.
                    if (existingField == null)
                        throw new SoDbException("Rename field: Table {0} in dictionary {1} does not contain field {2}", table, table.Database, fieldCmd);

                    var brfc = fieldCmd as BuilderRenameFieldCommand;
                    if (table.FindField(brfc.NewName) != null)
                        throw new SoDbException("Rename field: Table {0} in dictionary {1} already contains target field name {2}", table, table.Database, fieldCmd);

                    // Unlike table rename, field rename has no ownership check.
                    existingField.Name = brfc.NewName;
                    // Keep unusual name for the id-field (hack!)
                    if (existingField.Type == DictFieldType.Identity)
                        existingField.CppName = "id";
                    else
                        existingField.CppName = existingField.Name.ToCppName();
                    // The namespace name is always derived again from the new name, including for
                    // the Identity field.
                    existingField.NsName = existingField.Name.ToNsName();
                }
                    // add
                else if (fieldCmd is BuilderAddFieldCommand)
                {
                    // Duplicate field names throw, so a field name stays unique within its table.
                    if (existingField != null)
                        throw new SoDbException("Add field: Table {0} in dictionary {1} already contains field {2}", table, table.Database, fieldCmd);

                    var bafc = fieldCmd as BuilderAddFieldCommand;
                    // Compares a nullable type with the constant, so an unset Type passes this
                    // check and then throws at Type.Value in the initializer below.
                    if (bafc.Type == DictFieldType.Money)
                        throw new SoDbException(String.Format("{0} has type Money, which is not supported", bafc));

                    // As for tables, every nullable flag is read with .Value and must be set by
                    // the builder. Relation starts null and is assigned only later by
                    // ApplyRelations.
                    var newField = new FieldModel()
                    {
                        Table = table,
                        Name = bafc.Name,
                        Description = bafc.Description,
                        CppName = bafc.CppName,
                        NsName = bafc.NsName,
                        Type = bafc.Type.Value,
                        DefaultValue = bafc.DefaultValue,
                        MaxLength = bafc.MaxLength.Value,
                        NotNull = bafc.NotNull.Value,
                        Sentry = bafc.Sentry.Value,
                        Hash = bafc.Hash.Value,
                        Search = bafc.Search.Value,
                        EnumName = bafc.EnumName,
                        CsLangHide = bafc.CsLangHide.Value,
                        CsLangArray = bafc.CsLangArray,
                        CsLangName = bafc.CsLangName,
                        Relation = null,
                        Privacy = "".AddToCsv(bafc.AddPrivacyTags),
                        AdditionalValues = bafc.AddAdditionalValues ?? new Dictionary<string, string>(0, StringComparer.OrdinalIgnoreCase),
                        Created = stepInfo,
                        OwnedByZenreTix = bafc.OwnedByZenreTix,
                    };
                    // Appended at the end. The order of Fields matters, because ApplyRelations
                    // takes a table's first field as its primary key.
                    table.Fields.Add(newField);
                }
                    // modify
                else if (fieldCmd is BuilderModifyFieldCommand)
                {
                    if (existingField == null)
                        throw new SoDbException("Modify field: Table {0} in dictionary {1} does not contain field {2}", table, table.Database, fieldCmd);

                    var bmfc = fieldCmd as BuilderModifyFieldCommand;
                    if (bmfc.Type == DictFieldType.Money)
                        throw new SoDbException(String.Format("{0} has type Money, which is not supported", bmfc));
                    // Unlike table modify, the ownership check runs before any property is
                    // changed, so a rejected partner command leaves the field as it was.
                    if (existingField.OwnedByZenreTix && ! bmfc.OwnedByZenreTix)
                        throw new SoDbException("Modify field: Field {0} is owned by ZenreTix and cannot be modified by partners ({1})", existingField.Table + "." + existingField, bmfc);

                    var modified = false;
                    existingField.Description = ChangeIfNotNull(existingField.Description, bmfc.Description, ref modified);
                    existingField.CppName = ChangeIfNotNull(existingField.CppName, bmfc.CppName, ref modified);
                    existingField.NsName = ChangeIfNotNull(existingField.NsName, bmfc.NsName, ref modified);
                    existingField.Type = ChangeIfSpecified(existingField.Type, bmfc.Type, ref modified);
                    // Any non-null default counts as a change. The string sentinel below is the
                    // only way to set the default back to null, because null itself means that no
                    // change was requested.
                    if (bmfc.DefaultValue != null)
                    {
                        if (bmfc.DefaultValue is string && (string) bmfc.DefaultValue == "<<<null>>>")
                            existingField.DefaultValue = null;   // Reset default value with null
                        else
                            existingField.DefaultValue = bmfc.DefaultValue;
                        modified = true;
                    }
                    // A change of Type or length only updates the model; this code does not
                    // revisit indexes or relations that refer to the field.
                    existingField.MaxLength = ChangeIfSpecified(existingField.MaxLength, bmfc.MaxLength, ref modified);
                    existingField.NotNull = ChangeIfSpecified(existingField.NotNull, bmfc.NotNull, ref modified);
                    existingField.Sentry = ChangeIfSpecified(existingField.Sentry, bmfc.Sentry, ref modified);
                    existingField.Hash = ChangeIfSpecified(existingField.Hash, bmfc.Hash, ref modified);
                    existingField.Search = ChangeIfSpecified(existingField.Search, bmfc.Search, ref modified);
                    existingField.EnumName = ChangeIfNotNull(existingField.EnumName, bmfc.EnumName, ref modified);
                    existingField.CsLangHide = ChangeIfSpecified(existingField.CsLangHide, bmfc.CsLangHide, ref modified);
                    existingField.CsLangArray = ChangeIfNotNull(existingField.CsLangArray, bmfc.CsLangArray, ref modified);
                    existingField.CsLangName = ChangeIfNotNull(existingField.CsLangName, bmfc.CsLangName, ref modified);

                    // Same add/remove order and change detection as for tables; a field whose
                    // Privacy is null relies on RemoveFromCsv accepting null.
                    existingField.Privacy = UpdateCsv(existingField.Privacy, bmfc.AddPrivacyTags, bmfc.RemovePrivacyTags, ref modified);
                    existingField.AdditionalValues = UpdateAdditional(existingField.AdditionalValues, bmfc.AddAdditionalValues, bmfc.RemoveAdditionalValues, ref modified);

                    // Updated changes only when the modified flag was set.
                    if (modified)
                        existingField.Updated = stepInfo;
                }
                    // CsVirtual
                else if (fieldCmd is BuilderAddCsVirtualFieldCommand)
                {
                    // Cs virtual fields share the name space of ordinary fields, so a name clash
                    // with any existing field throws.
                    if (existingField != null)
                        throw new SoDbException("Add CsVirtualField: Table {0} in dictionary {1} already contains field {2}", table, table.Database, fieldCmd);

                    var bcsvfc = fieldCmd as BuilderAddCsVirtualFieldCommand;
                    // Marked with IsCsVirtual. An unset MaxLength becomes 0 instead of throwing.
                    // Privacy and AdditionalValues are copied from the command as they are, so
                    // they may be null, unlike ordinary added fields.
                    var newField = new FieldModel()
                    {
                        Table = table,
                        Name = bcsvfc.Name,
                        Description = bcsvfc.Description,
                        Type = bcsvfc.Type.Value,
                        MaxLength = bcsvfc.MaxLength.GetValueOrDefault(0),
                        IsCsVirtual = true,
                        Privacy = bcsvfc.AddPrivacyTags,
                        AdditionalValues = bcsvfc.AddAdditionalValues,
                        Created = stepInfo,
                    };
                    table.Fields.Add(newField);
                }
                    // CsMeta
                else if (fieldCmd is BuilderAddCsMetaFieldCommand)
                {
                    if (existingField != null)
                        throw new SoDbException("Add AddCsMetaFieldCommand: Table {0} in dictionary {1} already contains field {2}", table, table.Database, fieldCmd);

                    var bcsmfc = fieldCmd as BuilderAddCsMetaFieldCommand;
                    // Only the Cs meta index settings and the common properties are copied here.
                    // Type still needs .Value, so it must be set. Privacy and AdditionalValues may
                    // be null.
                    var newField = new FieldModel()
                    {
                        Table = table,
                        Name = bcsmfc.Name,
                        Description = bcsmfc.Description,
                        Type = bcsmfc.Type.Value,
                        CsMetaIndexName = bcsmfc.IndexName,
                        CsMetaIsFulltext = bcsmfc.IsFulltext,
                        CsMetaSubFields = bcsmfc.SubFields,
                        Privacy = bcsmfc.AddPrivacyTags,
                        AdditionalValues = bcsmfc.AddAdditionalValues,
                        Created = stepInfo,
                    };
                    table.Fields.Add(newField);
                }
                    // Unknown
                else
                    throw new SoDbException("Unexpected command of type {0}; expected one of the Field commands only", fieldCmd.GetType().FullName);
            }
        }

        /// <summary>
        /// Runs after every table pass in Apply, so both ends of a relation exist by now. Only
        /// relations on fields added in this command list are set; modify-field commands never
        /// change Relation.
        /// </summary>
        private void ApplyRelations(List<BuilderCommand> commands, V1.DatabaseModel.DatabaseModel model, DictionaryStepInfo stepInfo)
        {
            // Relations can only be declared when both tables and fields exists; must do a whole new sweep
            foreach (var btc in commands.OfType<BuilderTableCommand>())
            {
                // This lookup uses the name after the table pass, so it finds tables that were
                // added or modified. The loops below use it only through add-field commands.
                var table = model.FindTable(btc.Name);

                // Set Master on all foreign keys we've just declared
                foreach (var bafc in 
                    btc.FieldCommands
                        .OfType<BuilderAddFieldCommand>()
                        .Where(af => af.Type == DictFieldType.ForeignKey || af.Type == DictFieldType.ForeignKeyArray))
                {
                    // The field was added by the table pass under this name, so the lookup is
                    // expected to find it.
                    var existingField = table.FindField(bafc.Name);
                    // A missing primary table throws. Because this pass runs after all tables
                    // exist, the target may be added anywhere in the same command list.
                    var primaryTable = model.FindTable(bafc.PrimaryTable);
                    if (primaryTable == null)
                        throw new SoDbException("Add foreignkey: Table {0} in dictionary {1}, field {2} points to primary table {3} which does not exist", table, model, existingField, bafc.PrimaryTable);
                    // Both ForeignKey and ForeignKeyArray fields point at the first field of the
                    // primary table. The relation's ToPrimaryKey therefore depends on the order in
                    // which that table's fields were added.
                    existingField.Relation = new RelationModel
                                             {
                                                 FromForeignKey = existingField,
                                                 ToPrimaryKey = primaryTable.Fields.First(),
                                                 LegacyFlags = LegacyRelation.None,
                                                 Created = stepInfo,
                                             };
                }

                // Set PrimaryKey on all primary keys we've just declared
                foreach (var bafc in 
                    btc.FieldCommands
                        .OfType<BuilderAddFieldCommand>()
                        .Where(af => af.Relation.HasValue && af.Relation.Value != LegacyRelation.None))
                {
                    // Any field with a legacy relation flag other than None gets a relation with
                    // no target. Because this loop runs second, it replaces a foreign-key relation
                    // set above on the same field.
                    var field = table.FindField(bafc.Name);
                    field.Relation = new RelationModel
                    {
                        FromForeignKey = field,
                        ToPrimaryKey = null,
                        LegacyFlags = bafc.Relation.GetValueOrDefault(),
                        Created = stepInfo,
                    };
                }
            }
        }

        /// <summary>
        /// Called twice per modified table: first with removeMode true, which handles only
        /// delete-index commands, then with false, which handles only add-index commands. New
        /// tables only use the add call. Field names are resolved to field objects, and existing
        /// indexes are matched by their exact field sequence.
        /// </summary>
        private void ApplyIndexes(List<BuilderCommand> commands, TableModel model, DictionaryStepInfo stepInfo, bool removeMode)
        {
            // The type must match exactly (GetType ==), so subclasses of the delete or add command
            // are not picked up by either call.
            var wantedCommandType = removeMode ? typeof(BuilderDeleteIndexCommand) : typeof(BuilderAddIndexCommand);
            // Note: all fulltext index are merged together into a single index in the DatabaseModel.
            IndexModel fulltextIndex = null;
            // Commands of the other kind are skipped silently, which lets one mixed index list be
            // passed to both calls.
            foreach (var cmd in commands.Where(cmd => cmd.GetType() == wantedCommandType))
            {
                if (!(cmd is BuilderIndexCommand))
                    throw new SoDbException("Unexpected command of type {0}, expected one of the Index commands only", cmd.GetType().FullName);
                var bic = cmd as BuilderIndexCommand;

                // Map command to index on the table by searching for fields of the same name
                var indexFields = new List<FieldModel>(bic.Fields.Count);
                foreach (var fieldName in bic.Fields)
                {
                    var field = model.FindField(fieldName);
                    if (field == null)
                        throw new SoDbException("Index: Table {0} does not contain field {1}", model, fieldName);
                    indexFields.Add(field);
                }
                // SequenceEqual compares field references in order, so (A,B) and (B,A) count as
                // different indexes.
                List<IndexModel> indexes = model.Indexes.Where(i => i.Fields.SequenceEqual(indexFields)).ToList();

                // Remove all matching indexes
                if (removeMode && cmd is BuilderDeleteIndexCommand)
                {
                    // Removes every matching index. A delete that matches nothing does nothing.
                    foreach (var i in indexes)
                        model.Indexes.Remove(i);
                }

                // Add (or merge) index
                if (! removeMode && cmd is BuilderAddIndexCommand && indexes.Count == 0)
                {
                    // IsClustered, IsFulltext and IsUnique are read with .Value and must be set on
                    // every add-index command.
                    var bac = bic as BuilderAddIndexCommand;
                    var index = new IndexModel()
                    {
                        Fields = indexFields,
                        IsClustered = bac.IsClustered.Value,
                        IsFulltext = bac.IsFulltext.Value,
                        IsUnique = bac.IsUnique.Value,
                        AdditionalValues = bac.AddAdditionalValues ?? new Dictionary<string, string>(0, StringComparer.OrdinalIgnoreCase),
                        Created = stepInfo,
                    };
                    // The first fulltext command becomes the accumulator. Later ones append their
                    // fields to its Fields list. Example: fulltext(A) followed by fulltext(B,A)
                    // leaves the accumulator with A,B,A until the merge below removes duplicates.
                    if (bac.IsFulltext.GetValueOrDefault())
                    {
                        // Merge multiple fulltext-index commands into a single index
                        if (fulltextIndex == null)
                            fulltextIndex = index;
                        else
                            fulltextIndex.Fields.AddRange(indexFields);
                    }
                    else
                        model.Indexes.Add(index);
                }
            }

            // Fulltext index is added (and merged) last, no need to dig through any existing indexes
            if (! removeMode && fulltextIndex != null)
            {
                // Only the first fulltext index on the table is used for the merge.
                var existingFulltextIndex = model.Indexes.Where(i => i.IsFulltext).FirstOrDefault();
                fulltextIndex.Fields = fulltextIndex.Fields.Distinct().ToList();

                // Either add the fulltext index or merge with an existing one on the model
                if (existingFulltextIndex == null)
                    model.Indexes.Add(fulltextIndex);
                else
                    existingFulltextIndex.Fields = existingFulltextIndex.Fields.Concat(fulltextIndex.Fields).Distinct().ToList();
            }
        }

        /// <summary>
        /// Returns the current value when nothing is supplied. Any supplied value sets modified,
        /// even one equal to the current value. Example: current true, new true gives true and
        /// modified = true.
        /// </summary>
        private T ChangeIfSpecified<T>(T currentValue, T? newValue, ref bool modified) where T: struct
        {
            if (! newValue.HasValue)
                return currentValue;

            modified = true;
            return newValue.Value;
        }

        /// <summary>
        /// The order is remove then add. modified is only ever set, never cleared, and it is set
        /// here only when the resulting string differs from the input.
        /// </summary>
        private string UpdateCsv(string currentValue, string add, string remove, ref bool modified)
        {
            string newValue = currentValue.RemoveFromCsv(remove).AddToCsv(add);
            modified = modified || newValue != currentValue;
            return newValue;
        }

        /// <summary>
        /// Creates a case-insensitive dictionary when the current one is null and otherwise changes
        /// the given one in place. A removal counts as a change only if the key existed. Every
        /// entry set counts as a change, even an unchanged value. Removals run before sets, so a
        /// key present in both ends up set.
        /// </summary>
        private Dictionary<string, string> UpdateAdditional(Dictionary<string, string> additionalValues, Dictionary<string, string> setAdditionalValues, HashSet<string> removeAdditionalValues, ref bool modified)
        {
            if (additionalValues == null)
                additionalValues = new Dictionary<string, string>(setAdditionalValues != null ? setAdditionalValues.Count : 0, StringComparer.OrdinalIgnoreCase);

            if (removeAdditionalValues != null)
                foreach (var remove in removeAdditionalValues)
                    modified = additionalValues.Remove(remove) || modified;

            if (setAdditionalValues != null)
                foreach (var set in setAdditionalValues)
                {
                    additionalValues[set.Key] = set.Value;
                    modified = true;
                }

            return additionalValues;
        }

        /// <summary>
        /// Null and empty both mean that no change was requested. Any other string is returned and
        /// sets modified, even if it equals the current value.
        /// </summary>
        private string ChangeIfNotNull(string currentValue, string newValue, ref bool modified)
        {
            if (String.IsNullOrEmpty(newValue))
                return currentValue;

            modified = true;
            return newValue;
        }
    }

}
