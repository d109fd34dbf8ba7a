using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.Implementation.Models
{
    /// <summary>
    /// Rewrites a PartnerTables step so that tables it already defined become modifications rather
    /// than re-creations.
    /// </summary>
    public class PartnerTableCommandModifier
    {
        /// <summary>
        /// The PartnerTables step overwrites existing tables - it doesn't change their properties, except that the schema information is added.
        /// This is kind of natural, as the PartnerTables step just defines fields within already defined tables (Archive, Contact, etc).
        /// 
        /// It would be *really* nice if the builder, when arriving at an existing table in the PartnerTables step, just treated it as an
        /// Xxx.ModifyTable() and didn't cause schema updates, etc. It isn't easy to make that happen though.
        /// 
        /// So, here is a neat little trick:
        /// We change from AddTable to ModifyTable. The builder task will then treat this table as a modified table, and the old values
        /// will be used for those properties not specified overtly.
        /// </summary>
        public List<BuilderCommand> FilterCommands(List<BuilderCommand> incoming, DatabaseModel model)
        {
            // A *Partner tables step step must have at least the dictionary attributes plus
            // a UseXxxServerDsl with a partner tables step and something to do

            if (model == null || model.Tables == null || model.Tables.Count == 0)
                return incoming;

            // Only tables created by step 1 of PartnerTables are candidates; keys are upper-cased
            // so the lookup is case-insensitive, and ToDictionary throws if two such tables differ
            // only by case.
            var modifiedTables = model.Tables
                                      .Where(t => t.Created != null && t.Created.Name == "PartnerTables" && t.Created.StepNumber == 1)
                                      .ToDictionary(t => t.Name.ToUpper(), t => t);

            if (modifiedTables.Count == 0 || incoming.Count < 2)
                return incoming;

            var firstCommand = incoming[0] as BuilderDictionaryStepCommand;

            // The first command must be the dictionary step command for step 1; any other sequence
            // is returned unchanged.
            if (firstCommand == null || firstCommand.StepNumber != 1)
                return incoming;

            var cmds = new List<BuilderCommand>(incoming.Count);

            // The step command is kept first, unchanged, so the rewritten list keeps the original
            // order.
            cmds.Add(incoming[0]);

            foreach (var cmd in incoming.Skip(1))
            {
                var add = cmd as BuilderAddTableCommand;

                TableModel model2;

                // Only add-table commands for tables already defined by PartnerTables are
                // rewritten; everything else passes through as is.
                if (add != null && modifiedTables.TryGetValue(add.Name.ToUpper(), out model2))
                {
                    cmds.Add(ConvertAddTable(add, model2));
                }
                else
                    cmds.Add(cmd);
            }

            return cmds;
        }

        /// <summary>
        /// Each property is set only when it differs from the existing table, and null means "keep
        /// the current value"; OwnedByZenreTix and AddPrivacyTags are always copied from the
        /// command.
        /// </summary>
        private BuilderCommand ConvertAddTable(BuilderAddTableCommand command, TableModel model)
        {
            //
            // Convert from BuilderAddTableCommand to BuilderModifyTableCommand
            // BUT: Only the non-default elements are set. "Modify" modifies relative to what's currently in the database
            //
            BuilderModifyTableCommand modify = new BuilderModifyTableCommand
            {
                Name = model.Name,
                Description = (model.Description != command.Description) ? command.Description : null,
                CppName = (model.CppName != command.CppName) ? command.CppName : null,
                NsName = (model.NsName != command.NsName) ? command.NsName : null,
                HasVisibleFor = model.HasVisibleFor == command.HasVisibleFor ? null : command.HasVisibleFor,
                HDB = model.HDB == command.HDB ? null : command.HDB,
                MDO = model.MDO == command.MDO ? null : command.MDO,
                Sentry = model.Sentry == command.Sentry ? null : command.Sentry,
                Udef = model.Udef == command.Udef ? null : command.Udef,
                Replication = model.Replication == command.Replication ? null : command.Replication,
                OwnedByZenreTix = command.OwnedByZenreTix,
                BulkImportFacade = model.BulkImportFacade == command.BulkImportFacade ? null : command.BulkImportFacade,
                CanHaveCsExtraFields = model.CanHaveCsExtraFields == command.CanHaveCsExtraFields ? null : command.CanHaveCsExtraFields,
                CsDirectAccess = model.CsDirectAccess == command.CsDirectAccess ? null : command.CsDirectAccess,
                CsLanguage = (model.CsLanguage != command.CsLanguage) ? command.CsLanguage : null,
                DisplayField = (model.DisplayField != command.DisplayField) ? command.DisplayField : null,
                HasAutoIncrementPK = model.HasAutoIncrementPK == command.HasAutoIncrementPK ? null : command.HasAutoIncrementPK,
                NoPreviewPane = model.NoPreviewPane == command.NoPreviewPane ? null : command.NoPreviewPane,
                RawDisplayField = (model.RawDisplayField != command.RawDisplayField) ? command.RawDisplayField : null,
                AddPrivacyTags = command.AddPrivacyTags,
                FieldCommands = new List<BuilderCommand>(),
                IndexCommands = new List<BuilderCommand>()
            };

            //
            // Create new modify-field commands for those fields already adding fields. The other fields will remain untouched
            //
            foreach (var cmd in command.FieldCommands)
            {
                var addField = cmd as BuilderAddFieldCommand;
                // The field lookup runs for every command, but a conversion happens only when it
                // is an add-field command and the field already exists.
                var fieldModel = model.FindField(cmd.Name);

                if (addField != null && fieldModel != null)
                {
                    // An existing field becomes a modify-field command carrying only its
                    // differences; new fields are still added.
                    modify.FieldCommands.Add(ConvertAddField(addField, fieldModel));
                }
                else
                    modify.FieldCommands.Add(cmd);
            }

            //
            // Just do the indexes which don't already exist in this table
            //
            foreach (var cmd in command.IndexCommands)
            {
                var addIndex = cmd as BuilderAddIndexCommand;

                // An add-index command is dropped when the table already has an index over the
                // same field names in the same order; a reordered field list counts as a new
                // index.
                if (addIndex == null || model.Indexes
                                             .Where(i => i.Fields.Select(f => f.Name).SequenceEqual(addIndex.Fields))
                                             .FirstOrDefault() == null)
                {
                    modify.IndexCommands.Add(cmd);
                }
            }

            return modify;
        }

        /// <summary>
        /// Same rule as for tables: null means unchanged. Relation is always copied, and
        /// PrimaryTable is set when the existing field has no relation or a relation to a
        /// different table.
        /// </summary>
        private BuilderCommand ConvertAddField(BuilderAddFieldCommand command, FieldModel model)
        {
            BuilderModifyFieldCommand modify = new BuilderModifyFieldCommand
            {
                Name = model.Name,
                Description = (model.Description != command.Description) ? command.Description : null,
                CppName = (model.CppName != command.CppName) ? command.CppName : null,
                NsName = (model.NsName != command.NsName) ? command.NsName : null,
                EnumName = (model.EnumName != command.EnumName) ? command.EnumName : null,
                Type = model.Type == command.Type ? null : command.Type,
                Hash = model.Hash == command.Hash ? null : command.Hash,
                NotNull = model.NotNull == command.NotNull ? null : command.NotNull,
                AddPrivacyTags = command.AddPrivacyTags,
                PrimaryTable = (model.Relation == null || model.Relation.ToPrimaryKey.Table.Name != command.PrimaryTable) ? command.PrimaryTable : null,
                MaxLength = model.MaxLength == command.MaxLength ? null : command.MaxLength,
                Search = model.Search == command.Search ? null : command.Search,
                Sentry = model.Sentry == command.Sentry ? null : command.Sentry,
                Relation = command.Relation,
                DefaultValue = model.DefaultValue == command.DefaultValue ? null : command.DefaultValue,
                CsLangArray = model.CsLangArray != command.CsLangArray ? command.CsLangArray : null,
                CsLangHide = model.CsLangHide == command.CsLangHide ? null : command.CsLangHide,
                CsLangName = (model.CsLangName != command.CsLangName) ? command.CsLangName : null,
                OwnedByZenreTix = command.OwnedByZenreTix
            };

            return modify;
        }
    }
}
