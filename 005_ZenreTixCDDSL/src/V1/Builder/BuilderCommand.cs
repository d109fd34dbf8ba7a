/*
 * Data records for the commands a dictionary step's builder produces. A shared base carries name,
 * description, ownership, privacy-tag changes and additional-value changes. Table commands nest
 * their own field and index commands. Field commands describe one field, and index commands are
 * identified by their field list. The add and modify variants differ only by their runtime type.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.V1.Builder
{
    /// <summary>
    /// One change a dictionary step makes, as CommandFromStepBuilder records it; the applicators
    /// carry it out on the model and on the database. Nullable members mean "left as it is".
    /// </summary>
    public abstract class BuilderCommand
    {
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Unlike the nullable members of the subclasses, this is a plain bool, so every command
        /// carries a value and false cannot be told apart from unset.
        /// </summary>
        public bool OwnedByZenreTix { get; set; }
        public string AddPrivacyTags { get; set; }
        public string RemovePrivacyTags { get; set; }
        public Dictionary<string, string> AddAdditionalValues { get; set; }
        public HashSet<string> RemoveAdditionalValues { get; set; }

        /// <summary>
        /// Prints the runtime type and Name, e.g. BuilderRemoveTableCommand contact for a removal
        /// named contact; the step and index commands print their own forms instead.
        /// </summary>
        public override string ToString()
        {
            return GetType().Name + " " + Name;
        }
    }

    /// <summary>
    /// Always the first command of a list: the dictionary and step the commands belong to.
    /// </summary>
    public class BuilderDictionaryStepCommand : BuilderCommand
    {
        public int StepNumber { get; set; }
        public ReleaseState State { get; set; }

        /// <summary>
        /// A step command named sales at step 3 prints sales-3, without the type name the base form
        /// gives.
        /// </summary>
        public override string ToString()
        {
            return Name + "-" + StepNumber;
        }
    }

    public abstract class BuilderTableCommand : BuilderCommand
    {
        public string CppName { get; set; }
        public string NsName { get; set; }
        public MDOFlags? MDO { get; set; }
        public HDBFlags? HDB { get; set; }
        public UdefFlags? Udef { get; set; }
        public SentryFlags? Sentry { get; set; }
        public ReplicationFlags? Replication { get; set; }
        public string CsLanguage { get; set; }
        public string DisplayField { get; set; }
        public string RawDisplayField { get; set; }
        public bool? NoPreviewPane { get; set; }
        public bool? CanHaveCsExtraFields { get; set; }
        public bool? CsDirectAccess { get; set; }
        public bool? HasVisibleFor { get; set; }
        public bool? BulkImportFacade { get; set; }
        public bool? HasAutoIncrementPK { get; set; }
        /// <summary>
        /// Typed as the base class because the delete and rename field commands derive straight
        /// from BuilderCommand, not BuilderFieldCommand, yet must fit in this list.
        /// </summary>
        public List<BuilderCommand> FieldCommands { get; set; }
        public List<BuilderCommand> IndexCommands { get; set; }
    }

    public class BuilderAddTableCommand : BuilderTableCommand { }

    public class BuilderModifyTableCommand : BuilderTableCommand { }

    /// <summary>
    /// Derives straight from BuilderCommand, so a removal carries only the shared members and no
    /// field or index lists.
    /// </summary>
    public class BuilderRemoveTableCommand : BuilderCommand { }

    public class BuilderRenameTableCommand : BuilderCommand
    {
        public string NewName { get; set; }
    }

    public abstract class BuilderFieldCommand : BuilderCommand
    {
        public DictFieldType? Type { get; set; }
        public string CppName { get; set; }
        public string NsName { get; set; }
        public object DefaultValue { get; set; }
        public int? MaxLength { get; set; }
        public bool? NotNull { get; set; }
        public FieldSentryFlags? Sentry { get; set; }
        public HashFlags? Hash { get; set; }
        public SearchFlags? Search { get; set; }
        public LegacyRelation? Relation { get; set; }
        /// <summary>
        /// The table a foreign key points to.
        /// </summary>
        public string PrimaryTable { get; set; }
        public string EnumName { get; set; }
        public bool? CsLangHide { get; set; }
        public string CsLangName { get; set; }
        public string CsLangArray { get; set; }
    }

    public class BuilderAddFieldCommand : BuilderFieldCommand { }

    public class BuilderModifyFieldCommand : BuilderFieldCommand { }

    /// <summary>
    /// Has no members of its own: only its runtime type tells it apart from BuilderAddFieldCommand.
    /// </summary>
    public class BuilderAddCsVirtualFieldCommand : BuilderFieldCommand { }

    /// <summary>
    /// A FieldModel with CsMetaSubFields set is left out of TableModel.PhysicalFields, so such a
    /// field is not treated as a column.
    /// </summary>
    public class BuilderAddCsMetaFieldCommand : BuilderFieldCommand
    {
        public string IndexName { get; set; }
        /// <summary>
        /// A plain bool, unlike the nullable IsFulltext of BuilderAddIndexCommand, so it always
        /// carries a value.
        /// </summary>
        public bool IsFulltext { get; set; }
        public string[] SubFields { get; set; }
    }

    public class BuilderDeleteFieldCommand : BuilderCommand { }

    public class BuilderRenameFieldCommand : BuilderCommand
    {
        public string NewName { get; set; }
    }

    /// <summary>
    /// An index is known by its fields, in order; its name is chosen by the database class.
    /// </summary>
    public abstract class BuilderIndexCommand : BuilderCommand
    {
        public List<string> Fields { get; set; }

        public override string ToString()
        {
            // With Fields a and b this prints BuilderAddIndexCommand (a, b); null Fields gives
            // empty parentheses.
            return GetType().Name + " (" + (Fields == null ? "" : string.Join(", ", Fields)) + ")";
        }
    }

    public class BuilderAddIndexCommand : BuilderIndexCommand
    {
        /// <summary>
        /// Nullable, so a command can leave any of the three flags as they are, while IndexModel
        /// keeps plain bools.
        /// </summary>
        public bool? IsUnique { get; set; }
        public bool? IsFulltext { get; set; }
        public bool? IsClustered { get; set; }
    }

    public class BuilderDeleteIndexCommand : BuilderIndexCommand { }
}
