/*
 * Checks whether a dictionary step's builder commands fit the current DatabaseModel before they
 * are applied. Test builds a case-insensitive copy of the model's tables and fields with their
 * ownership flags, then checks the step number from the leading BuilderDictionaryStepCommand. It
 * then replays the table and field commands against that copy in list order, so each command sees
 * the removals, renames and additions made before it. Foreign keys are checked last, against the
 * copy as it stands after every command. Each check stops at the first DependencyProblem, marking
 * ownership violations Fatal, and throws SoDbException on an unexpected command type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Models
{
    /// <summary>
    /// Checks relations between a list of builder commands and a DatabaseModel
    /// </summary>
    public class DatabaseModelDependencyChecker
    {
        /// <summary>
        /// Used only to open the indented log scope around the table and relation checks in Test.
        /// </summary>
        LogHelper _logger;

        /// <summary>
        /// Table name to TableFields, rebuilt at the start of each non-empty Test call and changed
        /// in place as commands are replayed; CheckRelations reads its final state, and all Test
        /// calls on one instance share it.
        /// </summary>
        Dictionary<string, TableFields>
            _tablesAndFields;

        /// <summary>
        /// Initializes this instance with <paramref name="logger"/>.
        /// </summary>
        /// <param name="logger">The logger used for progress messages</param>
        public DatabaseModelDependencyChecker(Logging.IFileLogger logger)
        {
            _logger = new LogHelper(logger);
        }

        /// <summary>
        /// Checks the dependencies of the new <paramref name="commands"/> with <paramref name="model">the given DatabaseModel</paramref>.
        /// </summary>
        /// <param name="commands">A list of builder commands, the first must be a BuilderDictionaryStepCommand</param>
        /// <param name="model">The DatabaseModel to which the commands are going to be applied</param>
        /// <returns>The first dependency problem found, or null if there is none</returns>
        public DependencyProblem Test(List<BuilderCommand> commands, V1.DatabaseModel.DatabaseModel model)
        {
            // Returns before the model is touched, so an empty or null list passes whatever the
            // model is.
            if (commands == null || commands.Count == 0)
                return null; // nothing to be done

            // The comparer is case-insensitive, so "Orders" and "ORDERS" are one table here; Add
            // throws if the model holds two table names that differ only in case, and the same
            // holds for fields below.
            _tablesAndFields = new Dictionary<string, TableFields>(model.Tables.Count + 10, StringComparer.OrdinalIgnoreCase);

            foreach (TableModel tableModel in model.Tables)
            {
                TableFields tf = new TableFields() {
                    OwnedByZenreTix = tableModel.OwnedByZenreTix,
                    Fields = new Dictionary<string, bool>(tableModel.Fields.Count + 5, StringComparer.OrdinalIgnoreCase)
                };
                foreach (FieldModel fieldModel in tableModel.Fields)
                {
                    tf.Fields.Add(fieldModel.Name, fieldModel.OwnedByZenreTix);
                }
                _tablesAndFields.Add(tableModel.Name, tf);
            }

            // The `as` cast yields null for any other command type, which raises the exception
            // below; the replay later skips this command.
            BuilderDictionaryStepCommand introduction = commands[0] as BuilderDictionaryStepCommand;
            if (introduction == null)
                throw new SoDbException("First command must be a dictionary identification, got {0} {1}", commands[0].GetType(), commands[0]);
            
            DictionaryStepInfo newStep = new DictionaryStepInfo() {
                Name = introduction.Name, StepNumber = introduction.StepNumber, Description = introduction.Description, State = introduction.State };

            // With no steps applied yet, only ZenreTix step 1 may go first; any other dictionary
            // is rejected.
            if (model.DictionarySteps.Count == 0)
            {// exception for step 1
                // With an empty model, ZenreTix at step 1 passes, while ZenreTix at step 2, or any
                // other name at step 1, is rejected.
                if (newStep.Name.Equals("ZenreTix", StringComparison.OrdinalIgnoreCase)
                    && newStep.StepNumber == 1)
                    // first dictionary can only be ZenreTix-1
                { }
                else
                    return new DependencyProblem("Dictionary {0} cannot be applied before ZenreTix-1", newStep.Name);
            }
            else
            {
                // A known dictionary must move up by exactly one step, and an unknown one must
                // start at step 1.
                DictionaryStepInfo found = model.FindStep(newStep.Name);
                if (found == null)
                {
                    if (newStep.StepNumber != 1)
                        return new DependencyProblem("A hitherto unknown dictionary must be at step 1 to be added, {0} is at step {1}", 
                            newStep.Name, newStep.StepNumber);
                }
                else
                {
                    // If the model holds step 4, an incoming 5 passes while 4 or 6 is rejected;
                    // Int32.MaxValue passes whatever the stored step is.
                    if (newStep.StepNumber != found.StepNumber+1 && newStep.StepNumber != Int32.MaxValue)
                        return new DependencyProblem("Dictionary {0} is at step {1} and cannot be upgraded by incoming step {2}; possibly due to an intermediate step having unresolved dependecies (look at preceding messages)",
                            found.Name, found.StepNumber, newStep.StepNumber);
                }
            }

            using (_logger.Indent("DatabaseModelApplicator", string.Format("Applying {0} commands from {1} to the DatabaseModel", commands.Count, introduction)))
            {
                // Tables and fields are replayed first so that the relation check sees the table
                // set as it is after the whole step.
                DependencyProblem problem = CheckTablesFieldsIndexes(commands, model, newStep);
                if (problem != null)
                    return problem;

                problem = CheckRelations(commands, model, newStep);
                if (problem != null)
                    return problem;
            }
            return null;
        }

        private DependencyProblem CheckTablesFieldsIndexes(List<BuilderCommand> commands, V1.DatabaseModel.DatabaseModel model, DictionaryStepInfo stepInfo)
        {
            // Commands are handled strictly in list order; reordering them can turn a valid step
            // into a reported problem, for example a modify placed before the add of its table.
            foreach (BuilderCommand command in commands)
            {
                if (command is BuilderDictionaryStepCommand)
                    continue; // already checked

                TableFields tableFields;
                // tableFields stays null when the table is unknown; each branch decides whether
                // that is an error.
                _tablesAndFields.TryGetValue(command.Name, out tableFields);

                // Removing a table that does not exist is not reported; Remove on a missing key
                // does nothing.
                if (command is BuilderRemoveTableCommand)
                {
                    BuilderRemoveTableCommand rt = (BuilderRemoveTableCommand)command;

                    // A table owned by ZenreTix may only be removed by a command that is also
                    // owned by ZenreTix; this is marked fatal rather than an ordinary dependency
                    // problem.
                    if (tableFields != null && tableFields.OwnedByZenreTix && !rt.OwnedByZenreTix)
                    {
                        return new DependencyProblem($"Table {command.Name} is OwnedByZenretix, the command {command} is not. Fatal error.")
                        {
                            Fatal = true
                        };
                    }

                    // The table's fields go with it, so later commands in the step treat the table
                    // as absent.
                    _tablesAndFields.Remove(command.Name);
                    continue;
                }

                if (command is BuilderRenameTableCommand)
                {
                    BuilderRenameTableCommand rt = (BuilderRenameTableCommand)command;
                    if (tableFields == null)
                    {
                        return new DependencyProblem("Rename table: {0} not found in dictionary {1}", command.Name, model);
                    }
                    // The lookup is case-insensitive, so renaming "Orders" to "ORDERS" is rejected
                    // because the new name matches the table itself.
                    if (_tablesAndFields.ContainsKey(rt.NewName))
                    {
                        return new DependencyProblem("Rename table: Table {0} already exists, cannot rename {1} to this name", rt.NewName, rt.Name);
                    }
                    if (tableFields.OwnedByZenreTix && !rt.OwnedByZenreTix)
                    {
                        return new DependencyProblem($"Table {command.Name} is OwnedByZenretix, the command {command} is not. Fatal error.")
                        {
                            Fatal = true
                        };
                    }
                    // The same TableFields object moves to the new key, keeping its fields and its
                    // ownership flag.
                    _tablesAndFields.Remove(rt.Name);
                    _tablesAndFields.Add(rt.NewName, tableFields);
                    continue;
                }

                if (command is BuilderAddTableCommand)
                {
                    BuilderAddTableCommand at = (BuilderAddTableCommand)command;
                    // The table may exist from the model or from an earlier add or rename in this
                    // step; the creator text is left empty when FindTable returns null.
                    if (tableFields != null)
                    {
                        TableModel tm = model.FindTable(command.Name);
                        string who = tm == null ? "" : $"created by {tm.Created}, last updated by {tm.Updated}";
                        return new DependencyProblem("Add table: {0} already exists in model {1}; {2}", command.Name, model, who);
                    }

                    // The table is registered with an empty field set before its field commands
                    // run, so its AddField commands fill that set and the index check then sees
                    // them.
                    tableFields = new TableFields() { OwnedByZenreTix = at.OwnedByZenreTix, Fields = new Dictionary<string, bool>(20, StringComparer.OrdinalIgnoreCase) };
                    _tablesAndFields.Add(command.Name, tableFields);

                    // Fields are checked before indexes so an index may name a field added by the
                    // same command.
                    DependencyProblem ret = CheckFields(tableFields.Fields, model, at.FieldCommands, command.Name);
                    if (ret != null)
                        return ret;
                    ret = CheckIndexes(tableFields.Fields, model, at.IndexCommands, command.Name);
                    if (ret != null)
                        return ret;
                    continue;
                }

                if (command is BuilderModifyTableCommand)
                {
                    BuilderModifyTableCommand mdt = (BuilderModifyTableCommand)command;

                    if (tableFields == null)
                    {
                        return new DependencyProblem("Modify table: {0} not found in dictionary {1}", command.Name, model);
                    }

                    // Field commands change the table's existing Fields dictionary in place, so
                    // later commands in the step see the changes.
                    DependencyProblem ret = CheckFields(tableFields.Fields, model, mdt.FieldCommands, command.Name);
                    if (ret != null)
                        return ret;
                    ret = CheckIndexes(tableFields.Fields, model, mdt.IndexCommands, command.Name);
                    if (ret != null)
                        return ret;

                    continue;
                }

                // Any other command type throws instead of returning a DependencyProblem.
                throw new SoDbException("Unexpected command of type {0}; expected one of the Table commands only", command.GetType().FullName);
            }
            return null;

        }

        /// <summary>
        /// Changes existingFields in place; it is the Fields dictionary of a TableFields entry in
        /// the shared map.
        /// </summary>
        private DependencyProblem CheckFields(Dictionary<string, bool> existingFields, V1.DatabaseModel.DatabaseModel model, List<BuilderCommand> fieldCommands, string tableName)
        {
            foreach (BuilderCommand command in fieldCommands)
            {
                bool exists, fieldIsOwned;

                // fieldIsOwned is false whenever the field does not exist.
                exists = existingFields.TryGetValue(command.Name, out fieldIsOwned);

                if (command is BuilderDeleteFieldCommand)
                {
                    BuilderDeleteFieldCommand df = (BuilderDeleteFieldCommand)command;
                    // Ownership is tested before existence, but both require the field to exist,
                    // so a missing field gives the ordinary non-fatal problem below.
                    if (exists && fieldIsOwned && !df.OwnedByZenreTix)
                    {
                        return new DependencyProblem($"Field {command.Name} IsOwnedByZenreTix, {command} is not. Fatal error.")
                        {
                            Fatal = true
                        };
                    }
                    if (!exists)
                    {
                        return new DependencyProblem("Delete field: Table {0} in dictionary {1} does not contain field {2}", tableName, model, command);
                    }
                    existingFields.Remove(command.Name);
                    continue;
                }

                if (command is BuilderRenameFieldCommand)
                {
                    BuilderRenameFieldCommand df = (BuilderRenameFieldCommand)command;
                    if (!exists)
                    {
                        return new DependencyProblem("Rename field: Table {0} in dictionary {1} does not contain field {2}", tableName, model, command);
                    }

                    // Checks run in this order: the field exists, the ownership rule, then a clash
                    // with the target name.
                    if (fieldIsOwned && !df.OwnedByZenreTix)
                    {
                        return new DependencyProblem($"Field {command.Name} IsOwnedByZenreTix, {command} is not. Fatal error.")
                        {
                            Fatal = true
                        };
                    }

                    // Case-insensitive like the table names, so a rename that only changes letter
                    // case is rejected.
                    if (existingFields.ContainsKey(df.NewName))
                    {
                        return new DependencyProblem("Rename field: Table {0} in dictionary {1} already contains target field name {2}", tableName, model, command);
                    }
                    existingFields.Remove(command.Name);
                    // The renamed entry takes ownership from the command, not from the old field:
                    // a field not owned by ZenreTix, renamed by an owned command, becomes owned.
                    existingFields.Add(df.NewName, df.OwnedByZenreTix);
                    continue;
                }

                if (command is BuilderAddFieldCommand)
                {
                    BuilderAddFieldCommand af = (BuilderAddFieldCommand)command;
                    if (exists)
                    {
                        return new DependencyProblem("Add field: Table {0} in dictionary {1} already contains field {2}", tableName, model, command);
                    }
                    existingFields.Add(command.Name, af.OwnedByZenreTix);
                    continue;
                }

                // Modify leaves the field set unchanged; it only checks existence and ownership.
                if (command is BuilderModifyFieldCommand)
                {
                    BuilderModifyFieldCommand df = (BuilderModifyFieldCommand)command;

                    if (!exists)
                    {
                        return new DependencyProblem("Modify field: Table {0} in dictionary {1} does not contain field {2}", tableName, model, command);
                    }
                    if (fieldIsOwned && !df.OwnedByZenreTix)
                    {
                        return new DependencyProblem($"Field {command.Name} IsOwnedByZenreTix, {command} is not. Fatal error.")
                        {
                            Fatal = true
                        };
                    }

                    continue;
                }

                // Virtual and meta field commands pass without checks and are not added to the
                // field set, so an index naming such a field is reported as missing.
                if (command is BuilderAddCsVirtualFieldCommand || command is BuilderAddCsMetaFieldCommand)
                    continue;

                throw new SoDbException("Unexpected command of type {0}; expected one of the Field commands only", command.GetType().FullName);
            }
            return null;
        }

        /// <summary>
        /// Only BuilderAddIndexCommand entries are examined; other commands in the list are ignored
        /// without error.
        /// </summary>
        private DependencyProblem CheckIndexes(Dictionary<string,bool> existingFields, V1.DatabaseModel.DatabaseModel model, List<BuilderCommand> commands, string tableName)
        {
            foreach (var cmd in commands.OfType<BuilderAddIndexCommand>())
            {
                foreach (string fieldName in cmd.Fields)
                {
                    // Case-insensitive match against the table's fields after its field commands,
                    // so an index on "id" is satisfied by a field "ID".
                    if (!existingFields.ContainsKey(fieldName))

                    {
                        return new DependencyProblem("Index: Table {0} does not contain field {1}", tableName, fieldName);
                    }
                }
            }
            return null;
        }

        private DependencyProblem CheckRelations(List<BuilderCommand> commands, V1.DatabaseModel.DatabaseModel model, DictionaryStepInfo stepInfo)
        {
            // Only commands that are BuilderTableCommand are scanned, and only their AddField
            // commands of type ForeignKey.
            foreach (BuilderTableCommand cmd in commands.OfType<BuilderTableCommand>())
            {
                foreach (BuilderAddFieldCommand fcmd in cmd.FieldCommands.OfType<BuilderAddFieldCommand>()
                    .Where(af => af.Type == DictFieldType.ForeignKey))
                {
                    // The lookup uses the final table set: a key pointing to a table added later
                    // in the same step passes, while one pointing to a table removed or renamed
                    // anywhere in the step fails.
                    if (!_tablesAndFields.ContainsKey(fcmd.PrimaryTable))
                    {
                        return new DependencyProblem("Add foreignkey: Table {0} in dictionary {1}, field {2} points to primary table {3} which does not exist"
                            , cmd.Name, model, fcmd.Name, fcmd.PrimaryTable);
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// The entry for one table; a rename moves the same object to the new name rather than
        /// copying it.
        /// </summary>
        class TableFields
        {
            /// <summary>
            /// Table-level ownership, checked when the table is removed or renamed; field commands
            /// are checked against each field's own flag instead.
            /// </summary>
            public bool OwnedByZenreTix;
            /// <summary>
            /// Maps field name, case-insensitively, to whether that field is owned by ZenreTix.
            /// </summary>
            public Dictionary<string, bool> Fields;
        }

    }
}
