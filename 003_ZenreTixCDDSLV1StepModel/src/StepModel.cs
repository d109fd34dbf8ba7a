using System;

namespace ZenreTix.CD.DSL.V1.StepModel
{
    #region Enums

    /// <summary>
    /// Describes a fields type.
    /// </summary>
    public enum DictFieldType
    {
        /// <summary>
        /// Primary key.
        /// </summary>
        PK,
        /// <summary>
        /// Foreign key.
        /// </summary>
        FK,
        /// <summary>
        /// Table identifier.
        /// </summary>
        TableNumber,
        /// <summary>
        /// Record identifier.
        /// </summary>
        RecordId,

        /// <summary>
        /// 4-byte Integer.
        /// </summary>
        Id,
        /// <summary>
        /// 2-byte Integer.
        /// </summary>
        ShortId,

        /// <summary>
        /// Int and UInt get the next positional values after ShortId. Moving them changes the
        /// numeric value of every later member.
        /// </summary>
        Int,
        UInt,
        /// <summary>
        /// 2-byte Integer.
        /// </summary>
        Short,
        /// <summary>
        /// 2-byte Integer.
        /// </summary>
        UShort,
        Double,
        /// <summary>
        /// 1 byte per character.
        /// </summary>
        String,
        /// <summary>
        /// It is stored without any timezone info.
        /// </summary>
        Date,
        /// <summary>
        /// It is stored without any timezone info.
        /// </summary>
        Time,
        DateTime,
        UtcDateTime,
        Bool,
        Enum,
        Clob,
        Blob,

        FieldId,
        Money,
        /// <summary>
        /// A string of foreign keys, indexed for full-text search.
        /// </summary>
        FieldIdArray,
        /// <summary>
        /// Holds a field id (table number and column) of another field.
        /// </summary>
        RecordFieldId,
        /// <summary>
        /// Legacy dictionary types with no member above; numbered by position like the others.
        /// </summary>
        TableId, BinaryCrc32Md5, TimeDiff, Position, FloatTime, FixFloatTime, Char, ShortTimeOfDay,
        tButton, tCommand, tDataintegritytype, tFile, tMilliseconds, tPhoneNo, tReferencelist,

        /// <summary>
        /// The explicit value keeps Unknown fixed when members are added above it. Every other
        /// member is numbered by position, so inserting or reordering one shifts the numbers of
        /// everything after it.
        /// </summary>
        Unknown = 9999,
        /// <summary>
        /// Other names of the members above, as the engine, the builders and the legacy
        /// dictionary (t*) call them.
        /// </summary>
        NotSet = Unknown,
        STRING = String,
        Smallint = Short, SmallInt = Short, SmallInteger = Short, ShortInt = Short,
        Long = Int,
        Enumeration = Enum,
        BitBool = Bool,
        PrimaryKey = PK, Identity = PK, RawPk = PK, Timestamp = PK,
        ForeignKey = FieldId, Foreign = FieldId, RefInt = FieldId, tRelation = FieldId,
        Reference = RecordId,
        ForeignKeyArray = FieldIdArray,
        Integer = Int, I4 = Int, Int4 = Int, Int32 = Int, Int64 = Int, UserDefinable = Int, tInteger = Int,
        UnsignedInteger = UInt, UInt32 = UInt, UInt64 = UInt, CompressedLong = UInt,
        ShortInteger = Short, Int16 = Short, Int2 = Short, Byte = Short,
        UnsignedShort = UShort, UInt16 = UShort, tFieldlength = UShort,
        Id4 = Id,
        Boolean = Bool, UserBoolean = Bool, tBool = Bool,
        TableDef = TableNumber, tFieldtype = TableNumber,
        Float = Double, tDecimal = Double,
        tMemo = String,
        Text = Clob, LongString = Clob,
        tImage = Blob,
        ShortDate = Date, tDate = Date,
        TimeOfDay = Time, tTime = Time,
        UpdatedTime = DateTime, RegisteredTime = DateTime, tDateTime = DateTime,
        tUtcDateTime = UtcDateTime,
        tCombobox = Enum,
        tFixedpoint = Money,
        tDescriptor = RecordFieldId,
    }

    /// <summary>
    /// Defines the use of sentries.
    /// </summary>
    [Flags]
    public enum SentryFlags
    {
        /// <summary>
        /// Each member after None takes its own bit, so HasSentry | ParentHasSentry is 3.
        /// </summary>
        None = 0,
        /// <summary>
        /// Table or Field has sentry.
        /// </summary>
        HasSentry = 1 << 0,
        /// <summary>
        /// Parent tables have sentries in many places.
        /// </summary>
        ParentHasSentry = 1 << 1,
        /// <summary>
        /// Other names: no sentry, and a sentry.
        /// </summary>
        NoSentry = None, SentryOff = None, IsNone = None, NoneFlag = None,
        Sentry = HasSentry,
        /// <summary>
        /// Changes to the table zero its sentry.
        /// </summary>
        ResetsSentry = 1 << 2,
    }

    [Flags]
    public enum MDOFlags
    {
        /// <summary>
        /// Each flag takes one bit, so MDO | EditableMDO is 1 + 8 = 9.
        /// </summary>
        None = 0,
        /// <summary>
        /// Has no fields with sentries or Udef tables per field.
        /// </summary>
        MDO = 1 << 0,
        /// <summary>
        /// Used for extra Udef, or has Udef tables per field.
        /// </summary>
        MDORelated = 1 << 1,
        /// <summary>
        /// Not derived from the MagicData object.
        /// </summary>
        MDOCustom = 1 << 2,
        /// <summary>
        /// Whether or not the MDO can have fields added through the Express views.
        /// </summary>
        EditableMDO = 1 << 3,
        /// <summary>
        /// Other names: no MDO flags, and MDO.
        /// </summary>
        NONE = None, Nothing = None, NoneFlag = None, IsNone = None, NoMDO = None,
        IsMDO = MDO,
    }

    [Flags]
    public enum HDBFlags
    {
        /// <summary>
        /// HDB flags take bits 0 to 6, so all of them together make 127.
        /// </summary>
        None = 0,
        /// <summary>
        /// If set, we will only generate HDB, CS, and CS_Dict.
        /// </summary>
        SuppressCpp = 1 << 0,
        /// <summary>
        /// If set, the HDB will contain breakdown for fields which includes the structure required for correct
        /// sentry/extended fields handling.
        /// </summary>
        /// <remarks>
        /// You should generally avoid this.
        /// </remarks>
        CppBase = 1 << 1,
        /// <summary>
        /// NetServer no longer inherits cached fields.
        /// </summary>
        NSCustom = 1 << 2,
        /// <summary>
        /// NetServer can't save this table.
        /// </summary>
        NSReadOnly = 1 << 3,
        /// <summary>
        /// NSRestrictedSave takes bit 4, the value 16, and sits next to NSReadOnly at 8.
        /// </summary>
        NSRestrictedSave = 1 << 4,
        /// <summary>
        /// If set, uniqueness constraints will cause combining of updates into relation.
        /// </summary>
        MergeUpdatesRelations = 1 << 5,
        /// <summary>
        /// If set, this enables the overall HDB cache.
        /// </summary>
        /// <remarks>
        /// You should not use this outside CRM5/Common.
        /// </remarks>
        WholeTableCache = 1 << 6,
        /// <summary>
        /// The table may carry user-defined fields (legacy dictionary bit 512).
        /// </summary>
        CanContainUserDefinedFields = 1 << 7,
    }

    [Flags]
    public enum UdefFlags
    {
        None = 0,
        /// <summary>
        /// HasUdef and NSUdefHDB take separate bits, so together they make 3.
        /// </summary>
        HasUdef = 1 << 0,
        NSUdefHDB = 1 << 1,
        /// <summary>
        /// Other names of None.
        /// </summary>
        NONE = None, IsNone = None, UdefNull = None,
    }

    [Flags]
    public enum ReplicationFlags
    {
        /// <summary>
        /// Unlike the other flag sets, None here is a set bit rather than zero, so it combines with
        /// the other replication bits like any of them.
        /// </summary>
        None = 1 << 0,
        /// <summary>
        /// This table replicates DOWN.
        /// </summary>
        Down = 1 << 1,
        /// <summary>
        /// This table replicates UP.
        /// </summary>
        Up = 1 << 2,
        /// <summary>
        /// This table is used in Prototype.
        /// </summary>
        Prototype = 1 << 3,
        /// <summary>
        /// Prototype may syncronize other installs' areas.
        /// </summary>
        AreaManagement = 1 << 4,
        /// <summary>
        /// This table will always be kept in the clone cache if they are filtered out.
        /// </summary>
        CacheDuringFiltering = 1 << 5,
        /// <summary>
        /// Bits of the legacy dictionary's table checksum that have no member above.
        /// </summary>
        EXT_TABLE_DATA = 1 << 6,
        REPLICATE_TABLE_STRUCTURE = 1 << 7,
        REPLICATE_EXT_TABLE_STRUCTURE = 1 << 8,
        /// <summary>
        /// Other names: a table's data replicates down by default, never-replicated tables carry
        /// None, and a node's data replicates up.
        /// </summary>
        REPLICATE_TABLE_DATA = Down,
        REPLICATE = Down,
        Replicate = Down,
        Distribute = Down,
        REPLICATE_NEVER = None,
        REPLICATE_FROMNODE = Up,
    }

    [Flags]
    public enum FieldSentryFlags
    {
        /// <summary>
        /// 0 &lt;&lt; 0 is plain zero, the same as None in the other flag sets.
        /// </summary>
        None = 0 << 0,
        /// <summary>
        /// Extra table has sentry.
        /// </summary>
        HasSentry = 1 << 0,
        /// <summary>
        /// Zeroes the sentry on any change which is thaen propagated up the chain.
        /// </summary>
        ResetsSentry = 1 << 1,
    }

    [Flags]
    public enum HashFlags
    {
        /// <summary>
        /// 0 &lt;&lt; 0 is plain zero. Each member after it takes its own bit, so the flags can be
        /// combined with the | operator.
        /// </summary>
        None = 0 << 0,
        /// <summary>
        /// At least one of these properties are part of a hash record.
        /// </summary>
        PartOfHash = 1 << 0,
        /// <summary>
        /// This property is part of a hash record (used for synchronization).
        /// </summary>
        IsHash = 1 << 1,
        /// <summary>
        /// This property is encrypted (used for synchronization).
        /// </summary>
        IsEncrypted = 1 << 2,
        /// <summary>
        /// Names the priming hash uses: the fields hashed, and the one field the hash is written to.
        /// </summary>
        HashSource = PartOfHash,
        Include = IsHash,
    }

    [Flags]
    public enum SearchFlags
    {
        None = 0,
        /// <summary>
        /// It should be added as a freetext column.
        /// </summary>
        Freetext = 1 << 0,
        /// <summary>
        /// You will always get empty search results if it's empty.
        /// </summary>
        RequiredForFreetext = 1 << 1,
        /// <summary>
        /// SoundexSource takes bit 2, the value 4, so Freetext | SoundexSource is 5.
        /// </summary>
        SoundexSource = 1 << 2,
        /// <summary>
        /// Other spellings of the members above.
        /// </summary>
        FreeText = Freetext, FullText = Freetext, Fulltext = Freetext,
        Soundex = SoundexSource,
    }

    /// <summary>
    /// Defines the release state of a database change.
    /// </summary>
    public enum ReleaseState
    {
        /// <summary>
        /// Not yet finalized by those who make the relevant piece of code.
        /// </summary>
        InDevelopment = 0,
        /// <summary>
        /// Relevant code has been released.
        /// </summary>
        Released = 1,
        /// <summary>
        /// Other names of the two states: released in any sense, or still being made.
        /// </summary>
        Release = Released, released = Released, Releasable = Released, production = Released,
        InProduction = Released, ReadyToUse = Released, Permanent = Released, Active = Released, Generally = Released, Pinned = Released,
        Beta = InDevelopment, Development = InDevelopment, ReleaseCandidate = InDevelopment,
        BetaAgainstUnreleasedCore = InDevelopment,
    }

    /// <summary>
    /// Defines the layer in which a table modification exists in.
    /// </summary>
    public enum Layer
    {
        /// <summary>
        /// Used by tables in CRM.Common.
        /// </summary>
        Default,
        /// <summary>
        /// Used by plugin-specific table modifications.
        /// </summary>
        Plugin,

        /// <summary>
        /// Layer members are numbered by position, so License is 2. Inserting a member before Core
        /// or Service changes their numbers.
        /// </summary>
        License,
        /// <summary>
        /// Used by tables in ZenreTix.Core.
        /// </summary>
        Core,
        /// <summary>
        /// Service is 4 because it is the fifth member by position.
        /// </summary>
        Service,

        /// <summary>
        /// Further layers the dictionary's enums name, numbered on from Service.
        /// </summary>
        Database, Data, SODB, DTO, DataAccess, BLL, Process, Presentation, Framework, DomainModel, AppServer,
        /// <summary>
        /// Other names: CRM.Common's tables are the Default layer.
        /// </summary>
        Common = Default,
        Services = Service,
    }

    /// <summary>
    /// Defines legacy DSL's complex relations.
    /// </summary>
    /// <remarks>
    /// This should not be used in new code.
    /// </remarks>
    public enum LegacyRelation
    {
        /// <summary>
        /// These values are given explicitly, so reordering the members does not change their
        /// numbers.
        /// </summary>
        None = 0,
        ContactOrPerson = 1,
        TextOwner = 2,
        ActiveUser = 3,
        RefcountRange = 4,
        /// <summary>
        /// Names the engine's relation expansion uses for the members above; ExternalTreeRelation
        /// (a link into the traveller tree) has no older name.
        /// </summary>
        ContactOrPersonRelation = ContactOrPerson,
        ContactPerson = ContactOrPerson,
        AssociateOrPersonRelation = TextOwner,
        AssociateToAssociateRelation = ActiveUser,
        ExternalTreeRelation = 5,
    }

    #endregion

    #region Table Builders

    /// <summary>
    /// ReturnBuilderType is handed back by every call so legacy steps can be chained fluently.
    /// ITableCreator exposes it as ILegacy&lt;ITableCreator&gt;.
    /// </summary>
    public interface ILegacy<ReturnBuilderType>
    {
        /// <summary>
        /// Executes a complex relation using the legacy DSL.
        /// </summary>
        /// <remarks>
        /// This should not be used in new code.
        /// </remarks>
        ReturnBuilderType AddComplexRelation(LegacyRelation flags);

        /// <summary>
        /// Sets table and field names to be used on different levels since such names can't contain dashes.
        /// </summary>
        /// <remarks>
        /// This should not be used in new code.
        /// </remarks>
        ReturnBuilderType SetTableNames(string winClientName, string netServerName);
        /// <summary>
        /// Takes the same pair of per-level names as SetTableNames, but for a field.
        /// </summary>
        ReturnBuilderType SetFieldNames(string winClientName, string netServerName);
        ReturnBuilderType PrimaryKey(string name, string description);
        /// <summary>
        /// Adds a field based on <see cref="FieldModel.IVirtual"/>.
        /// </summary>
        ReturnBuilderType CSVirtualField(DictFieldType fieldType, string name, string description, int? maxLength = null);
        /// <summary>
        /// Adds a field based on <see cref="FieldModel.IMeta"/>.
        /// </summary>
        ReturnBuilderType CSMetaField(DictFieldType type, string name, string description, string indexName, bool isFulltext, params string[] subFields);
        /// <summary>
        /// hide, name and array are passed through as given. This interface puts no rule on their
        /// contents.
        /// </summary>
        ReturnBuilderType CSLang(bool hide = false, string name = null, string array = null);
        /// <summary>
        /// Nullable parameters let a caller leave an option unspecified, which the type system
        /// keeps distinct from false or zero. maxLength applies only where the field type has a
        /// length.
        /// </summary>
        ReturnBuilderType AddField(DictFieldType fieldType, string name, string description, int? maxLength = null, bool? notNull = null, object defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        /// <summary>
        /// Adds a clustered unique index.
        /// </summary>
        ReturnBuilderType AddClusteredIndex(bool isUnique, params string[] columnNames);
    }

    /// <summary>
    /// This is the shared field and index vocabulary for both the creator and the modifier. Each
    /// returns its own builder type, so calls chain without casts.
    /// </summary>
    public interface ITableBuilderBase<ReturnBuilderType>
    {
        /// <summary>
        /// maxLength is required here, unlike the other Add methods, because String has a length.
        /// </summary>
        ReturnBuilderType AddString(string name, string description, int maxLength, bool? notNull = null, string defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        ReturnBuilderType AddInt(string name, string description, bool? notNull = null, int? defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        ReturnBuilderType AddUShort(string name, string description, bool? notNull = null, ushort? defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        ReturnBuilderType AddId(string name, string description, bool? notNull = null, int? defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        ReturnBuilderType AddBool(string name, string description, bool? notNull = null, bool? defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        /// <summary>
        /// Adds a datetime field.
        /// </summary>
        /// <remarks>
        /// CRM 6 legacy: Store in UTC or local time in database.
        /// </remarks>
        ReturnBuilderType AddDateTime(string name, string description, bool? notNull = null, DateTime? defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null, bool? isUTC = null);
        /// <summary>
        /// EnumType has no constraint, so the compiler does not check that it matches the type of
        /// defaultValue.
        /// </summary>
        ReturnBuilderType AddEnum<EnumType>(string name, string description, bool? notNull = null, Enum defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        ReturnBuilderType AddDouble(string name, string description, bool? notNull = null, double? defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        /// <summary>
        /// Blob fields take no default value and no index options.
        /// </summary>
        ReturnBuilderType AddBlob(string name, string description, bool? notNull = null, bool? hasSentry = null, bool? resetsSentry = null);
        ReturnBuilderType AddTableNumber(string name, string description, bool? notNull = null, ushort? defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        ReturnBuilderType AddRecordId(string name, string description, bool? notNull = null, int? defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        /// <summary>
        /// primaryTable names the table that the foreign key points to.
        /// </summary>
        ReturnBuilderType AddForeignKey(string name, string description, string primaryTable, bool? notNull = null, int? defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        /// <summary>
        /// Adds a field holding several keys of primaryTable; it always gets a full-text index.
        /// </summary>
        ReturnBuilderType AddForeignKeyArray(string name, string description, string primaryTable, bool? notNull = null, int? defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        /// <summary>
        /// Adds a datetime field for use by Sync.
        /// </summary>
        ReturnBuilderType AddRegisteredUpdated();
        /// <summary>
        /// Takes no arguments, so whatever it adds is fixed by the implementation.
        /// </summary>
        ReturnBuilderType AddMDO();
        /// <summary>
        /// params lets callers list columns inline. The list may also be empty, and the language
        /// does not prevent that.
        /// </summary>
        ReturnBuilderType AddIndex(params string[] columnNames);
        ReturnBuilderType AddUniqueIndex(params string[] columnNames);
        ReturnBuilderType AddFulltextIndex(params string[] columnNames);
        /// <summary>
        /// Defines table search capabilities.
        /// </summary>
        ReturnBuilderType SetSearch(SearchFlags flags = SearchFlags.None);
        /// <summary>
        /// Takes the same HashFlags set used on fields, so the bits can be combined.
        /// </summary>
        ReturnBuilderType SetHash(HashFlags flags = HashFlags.None);
        /// <summary>
        /// Define table column privacy tags.
        /// </summary>
        ReturnBuilderType AddPrivacyTags(string privacy);
    }

    /// <summary>
    /// Builder for <see cref="TableModificationStep"/>.
    /// </summary>
    public interface ITableModifier : ITableBuilderBase<ITableModifier>
    {
        /// <summary>
        /// All the options are nullable so that a modification can name only what it sets. A null,
        /// as the type system keeps it, is distinct from false.
        /// </summary>
        ITableModifier ModifyTable(string name, string description = null, bool? hasSentry = null, bool? bulkImportFacade = null, string addPrivacyTags = null, string removePrivacyTags = null);
        /// <summary>
        /// defaultValue is a string here, not typed per field as in the Add methods.
        /// </summary>
        ITableModifier ModifyField(string name, string description = null, int? maxLength = null, bool? notNull = null, string defaultValue = null, bool? hasSentry = null, bool? resetsSentry = null, bool? index = null, bool? uniqueIndex = null);
        /// <summary>
        /// Define additional values for a table (possibly field subdict?).
        /// </summary>
        ITableModifier SetAdditionalValues(params string[] nameValuePairs);
        /// <summary>
        /// Removes additional values from a table.
        /// </summary>
        ITableModifier RemoveAdditionalValues(params string[] names);
        ITableModifier RemovePrivacyTags(string privacy);
        /// <summary>
        /// Replaces the HDB or sentry flags of the table just modified.
        /// </summary>
        ITableModifier SetHDBFlags(HDBFlags flags);
        ITableModifier SetSentryFlags(SentryFlags flags);
        ITableModifier DeleteField(string name);
        /// <summary>
        /// Takes the old and new names in that order.
        /// </summary>
        ITableModifier RenameField(string oldName, string newName);
        /// <summary>
        /// The index is identified by its column names, not by an index name.
        /// </summary>
        ITableModifier DeleteIndex(params string[] columnNames);
    }

    public interface ITableProperties<ReturnBuilderType>
    {
        /// <summary>
        /// All four flag sets are passed in one call. Pass None for any set that does not apply.
        /// </summary>
        ReturnBuilderType CodeGeneration(MDOFlags mdo = MDOFlags.None, HDBFlags hdb = HDBFlags.None, UdefFlags udef = UdefFlags.None, SentryFlags sentry = SentryFlags.None);
        /// <summary>
        /// Takes a combination of ReplicationFlags bits, for example Down | Up.
        /// </summary>
        ReturnBuilderType Replication(ReplicationFlags replication = ReplicationFlags.Replicate);
        ReturnBuilderType CanHaveCSExtraFields();
        /// <summary>
        /// Set the table as directly accessible by default.
        /// </summary>
        ReturnBuilderType CsDirectAccess();
        /// <summary>
        /// Set the table as having CS preview panes.
        /// </summary>
        ReturnBuilderType CSDisplay(string csLanguage, string displayField, string rawDisplayField, bool noPreviewPane = false);
        /// <summary>
        /// Takes no arguments. Calling it marks the table, with nothing to configure.
        /// </summary>
        ReturnBuilderType HasVisibleFor();
    }

    /// <summary>
    /// Builder for <see cref="TableCreationStep"/>.
    /// </summary>
    public interface ITableCreator : ITableBuilderBase<ITableCreator>
    {
        /// <summary>
        /// Unlike ModifyTable, the flags here are plain bools that default to false, because a new
        /// table has no earlier state to leave untouched.
        /// </summary>
        ITableCreator CreateTable(string name, string description, bool hasSentry = false, bool bulkImportFacade = false, string privacyTags = null);
        /// <summary>
        /// Legacy and TableProperties return builders typed to ITableCreator, so a chain can step
        /// into them and continue creating.
        /// </summary>
        ILegacy<ITableCreator> Legacy { get; }
        ITableProperties<ITableCreator> TableProperties { get; }
        /// <summary>
        /// Define additional values for a created table (possibly field subdict?).
        /// </summary>
        ITableCreator AdditionalValues(params string[] nameValuePairs);
    }

    /// <summary>
    /// To be implemented by the consumer; Drops the specified table.
    /// </summary>
    public interface ITableRemover
    {
        /// <summary>
        /// Returns itself, so several tables can be dropped in one chain.
        /// </summary>
        ITableRemover DropTable(string name);
    }

    /// <summary>
    /// To be implemented by the consumer; Renames the specified table.
    /// </summary>
    public interface ITableRenamer
    {
        /// <summary>
        /// Returns itself, so several renames can be chained. oldName comes first.
        /// </summary>
        ITableRenamer RenameTable(string oldName, string newName);
    }
    #endregion
}
