/*
 * Converts a database model into a flat list of builder commands: dictionary steps first, then one
 * add-table command per table, each carrying its own field and index commands. BuildCommandList
 * drives the mapping, and per-table, per-field and per-index helpers copy model properties onto
 * new command objects. No state is shared between calls.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using DatabaseTableModel = ZenreTix.CD.DSL.V1.DatabaseModel.TableModel;
using LegacyRelation = ZenreTix.CD.DSL.V1.StepModel.LegacyRelation;

namespace ZenreTix.CD.DSL.Models
{
    public class CommandFromDatabaseModelBuilder
    {
        /// <summary>
        /// Under C# overload resolution, a call with only a model binds to this overload, so it
        /// includes ZenreTix-owned tables. This differs from the two-argument form, whose optional
        /// parameter defaults to false.
        /// </summary>
        public List<BuilderCommand> BuildCommandList(DatabaseModel model) => BuildCommandList(model, true);

        public List<BuilderCommand> BuildCommandList(DatabaseModel model, bool includeZenreTixTables = false)
        {
            // The capacity is only an initial size hint, and the list grows if the dictionary
            // steps exceed the spare room.
            var list = new List<BuilderCommand>(model.Tables.Count + 10);
            // Dictionary step commands come before all table commands in the result.
            list.AddRange(
                 model.DictionarySteps.Select(
                    s => new BuilderDictionaryStepCommand
                    {
                        Name = s.Name,
                        Description = s.Description,
                        StepNumber = s.StepNumber,
                        State = s.State
                    }));

            if (includeZenreTixTables)
            {
                list.AddRange(model.Tables.Select(t => CommandFromTable(t)));
            }
            else
            {
                // Tables owned by ZenreTix are dropped along with all their fields and indexes.
                list.AddRange(model.Tables.Where(t => !t.OwnedByZenreTix).Select(t => CommandFromTable(t)));
            }

            return list;
        }

        /// <summary>
        /// Fields and indexes are converted eagerly into lists in the model's order. The model's
        /// Privacy value maps onto AddPrivacyTags.
        /// </summary>
        private BuilderCommand CommandFromTable(DatabaseTableModel tableModel) =>
            new BuilderAddTableCommand
            {
                Name = tableModel.Name,
                Description = tableModel.Description,
                Sentry = tableModel.Sentry,
                MDO = tableModel.MDO,
                CppName = tableModel.CppName,
                NsName = tableModel.NsName,
                HDB = tableModel.HDB,
                OwnedByZenreTix = tableModel.OwnedByZenreTix,
                Replication = tableModel.Replication,
                Udef = tableModel.Udef,
                BulkImportFacade = tableModel.BulkImportFacade,
                HasAutoIncrementPK = tableModel.HasAutoIncrementPK,
                CanHaveCsExtraFields = tableModel.CanHaveCsExtraFields,
                CsDirectAccess = tableModel.CsDirectAccess,
                CsLanguage = tableModel.CsLanguage,
                DisplayField = tableModel.DisplayField,
                HasVisibleFor = tableModel.HasVisibleFor,
                NoPreviewPane = tableModel.NoPreviewPane,
                RawDisplayField = tableModel.RawDisplayField,
                AddPrivacyTags = tableModel.Privacy,
                FieldCommands = tableModel.Fields.Select(f => GetFieldFromFieldModel(f)).ToList(),
                IndexCommands = tableModel.Indexes.Select(i => GetIndexFromIndexModel(i)).ToList()
            };

        private BuilderCommand GetFieldFromFieldModel(FieldModel fieldModel)
        {
            BuilderFieldCommand command;
            // IsCsVirtual is checked first, so a virtual field that also has meta sub-fields
            // becomes a virtual-field command and loses its meta index settings.
            if (fieldModel.IsCsVirtual)
            {
                command = new BuilderAddCsVirtualFieldCommand();
            }
            else if (fieldModel.CsMetaSubFields != null)
            {
                command = new BuilderAddCsMetaFieldCommand
                {
                    IndexName = fieldModel.CsMetaIndexName,
                    IsFulltext = fieldModel.CsMetaIsFulltext,
                    SubFields = fieldModel.CsMetaSubFields
                };
            }
            else
            {
                command = new BuilderAddFieldCommand();
            }

            // Shared properties are set through the base field command type, whichever subtype was
            // chosen above.
            command.Name = fieldModel.Name;
            command.Description = fieldModel.Description;
            command.CppName = fieldModel.CppName;
            command.NsName = fieldModel.NsName;
            command.Hash = fieldModel.Hash;

            command.Type = fieldModel.Type;
            command.Search = fieldModel.Search;
            command.Sentry = fieldModel.Sentry;

            command.NotNull = fieldModel.NotNull;
            command.MaxLength = fieldModel.MaxLength;
            command.DefaultValue = fieldModel.DefaultValue;

            command.EnumName = fieldModel.EnumName;
            command.AddPrivacyTags = fieldModel.Privacy;

            command.CsLangHide = fieldModel.CsLangHide;
            command.CsLangName = fieldModel.CsLangName;
            command.CsLangArray = fieldModel.CsLangArray;

            command.OwnedByZenreTix = fieldModel.OwnedByZenreTix;

            if (fieldModel.Relation != null)
            {
                // PrimaryTable is set only when the relation targets a primary key. Otherwise it
                // keeps its default, while the legacy flags are still copied.
                if (fieldModel.Relation.ToPrimaryKey != null)
                {
                    command.PrimaryTable = fieldModel.Relation.ToPrimaryKey.Table.Name;
                }
                command.Relation = fieldModel.Relation.LegacyFlags;
            }
            else
            {
                // A field without a relation is explicitly marked with no legacy relation.
                command.Relation = LegacyRelation.None;
            }

            return command;
        }

        /// <summary>
        /// Index commands get empty names and descriptions, and only the flags and the ordered
        /// field names carry over from the model.
        /// </summary>
        private BuilderCommand GetIndexFromIndexModel(IndexModel indexModel) =>
            new BuilderAddIndexCommand
            {
                Name = "",
                Description = "",
                IsClustered = indexModel.IsClustered,
                IsFulltext = indexModel.IsFulltext,
                IsUnique = indexModel.IsUnique,
                Fields = indexModel.Fields.Select(f => f.Name).ToList()
            };
    }
}
