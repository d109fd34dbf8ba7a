/*
 * Lets step-model code refer to enum values by the extra names the dictionary steps use. Each of
 * nine static classes holds one extension block for one enum, and each property in a block returns
 * a fixed value: an existing member, a bitwise OR of members, or the enum's zero value. The
 * classes share no state and need no call order, because reading a property only evaluates its
 * constant right side. A name such as MDOFlags.Edit is looked up among the enum's own members
 * first and among these extensions only after that, so a form is reached only while the enum
 * declares no member of that name.
 */
namespace ZenreTix.CD.DSL.V1.StepModel
{
    /// <summary>
    /// Further names the dictionary steps give the step model's enum values. A name that is
    /// another word for a member stands for that member; a name this model has no flag for adds no
    /// flag (default). Written as static extension members (C# 14), so Enum.Name reads as written.
    /// </summary>
    public static class DictFieldTypeForms
    {
        /// <summary>
        /// All DictFieldType forms map to a real member and none maps to zero, so each name
        /// resolves to one of UShort, Int, Long, String, Enum or Text. Reading a value back always
        /// gives that member, never the form that was written.
        /// </summary>
        extension(DictFieldType)
        {
            // These forms are properties, not enum constants, so they are not constant
            // expressions. They cannot be attribute arguments, case labels or default parameter
            // values; a switch must name DictFieldType.UShort, not BasicType_Word.
            public static DictFieldType BasicType_Word => DictFieldType.UShort;
            // Many forms collapse onto Int, from here through SyncVersion, so any two of them
            // compare equal. For example, DictFieldType.Bitmask == DictFieldType.Counter is true
            // because both sides read DictFieldType.Int.
            public static DictFieldType BinField => DictFieldType.Int;
            public static DictFieldType BitField => DictFieldType.Int;
            public static DictFieldType Bitmap => DictFieldType.Int;
            public static DictFieldType Bitmask => DictFieldType.Int;
            // CachedLong is the only form that yields Long.
            public static DictFieldType CachedLong => DictFieldType.Long;
            public static DictFieldType Counter => DictFieldType.Int;
            // CsString yields String. FulltextInformation further down also yields String, so the
            // two compare equal.
            public static DictFieldType CsString => DictFieldType.String;
            public static DictFieldType eInt => DictFieldType.Int;
            public static DictFieldType ejint => DictFieldType.Int;
            public static DictFieldType eNumber => DictFieldType.Int;
            // EnumDerivedIntFieldType, EnumSmallint, EnumUint8, ftType, ShortEnum and status all
            // yield Enum. Code that branches on DictFieldType.Enum treats them alike.
            public static DictFieldType EnumDerivedIntFieldType => DictFieldType.Enum;
            public static DictFieldType EnumSmallint => DictFieldType.Enum;
            public static DictFieldType EnumUint8 => DictFieldType.Enum;
            // C# identifiers are case-sensitive, so flags and Flags are two separate properties
            // that both return Int. Removing one leaves steps written with the other spelling
            // unaffected.
            public static DictFieldType flags => DictFieldType.Int;
            public static DictFieldType Flags => DictFieldType.Int;
            public static DictFieldType ftFlags => DictFieldType.Int;
            public static DictFieldType ftType => DictFieldType.Enum;
            // This form yields String and not Text, so a test against DictFieldType.Text is false
            // for it.
            public static DictFieldType FulltextInformation => DictFieldType.String;
            public static DictFieldType RsRId => DictFieldType.Int;
            public static DictFieldType ShortEnum => DictFieldType.Enum;
            public static DictFieldType status => DictFieldType.Enum;
            public static DictFieldType SyncVersion => DictFieldType.Int;
            // TEXT maps to Text, which differs from String. DictFieldType.TEXT ==
            // DictFieldType.CsString is therefore false.
            public static DictFieldType TEXT => DictFieldType.Text;
        }
    }
    /// <summary>
    /// Extension members resolve only where this static class is in scope, so code in another
    /// namespace must import ZenreTix.CD.DSL.V1.StepModel before MDOFlags.Edit compiles.
    /// </summary>
    public static class MDOFlagsForms
    {
        /// <summary>
        /// Only the first four forms here map to a real flag; every later one returns the zero
        /// value of MDOFlags.
        /// </summary>
        extension(MDOFlags)
        {
            // Edit reads as EditableMDO, so MDOFlags.Edit == MDOFlags.EditableMDO holds.
            public static MDOFlags Edit => MDOFlags.EditableMDO;
            // MDODefault, MDOItem and MDOList all give MDOFlags.MDO, so these three compare equal
            // to each other and to MDO itself.
            public static MDOFlags MDODefault => MDOFlags.MDO;
            public static MDOFlags MDOItem => MDOFlags.MDO;
            public static MDOFlags MDOList => MDOFlags.MDO;
            // From here on each form returns default, the zero value of MDOFlags. OR-ing one in
            // leaves a value as it was: MDOFlags.EditableMDO | MDOFlags.Cacheable equals
            // MDOFlags.EditableMDO. Testing (x & MDOFlags.Cacheable) != 0 is false for every x.
            public static MDOFlags AbsolutePath => default; public static MDOFlags Add => default;
            public static MDOFlags ADM => default; public static MDOFlags All => default;
            public static MDOFlags AllVisible => default; public static MDOFlags Associate => default;
            public static MDOFlags AutoCreate => default; public static MDOFlags BREAK_CIRCULAR_REFERENCE => default;
            public static MDOFlags Cacheable => default; public static MDOFlags CanRead => default;
            public static MDOFlags CanWrite => default; public static MDOFlags Caption => default;
            public static MDOFlags Category => default; public static MDOFlags CCISync => default;
            public static MDOFlags CheckSum => default; public static MDOFlags Class => default;
            public static MDOFlags ClientDictionary => default; public static MDOFlags CloseCurListable => default;
            public static MDOFlags Code => default; public static MDOFlags Collection => default;
            public static MDOFlags Compatible => default; public static MDOFlags CreateMDOItemTable => default;
            public static MDOFlags DBSchema => default; public static MDOFlags Defaults => default;
            // MDOFlags.Dictionary is a zero-valued form of this enum. Apart from the shared word,
            // it has no link to DictionaryAttribute or DictionaryStepInfo.
            public static MDOFlags Detail => default; public static MDOFlags Dictionary => default;
            public static MDOFlags DocAll => default; public static MDOFlags DontGenerate => default;
            public static MDOFlags EnableTags => default; public static MDOFlags ExtinctNamespace => default;
            public static MDOFlags FieldGuiDbDefinition => default; public static MDOFlags Folder => default;
            public static MDOFlags Functionality => default; public static MDOFlags GenerateAll => default;
            public static MDOFlags GenerateMapper => default; public static MDOFlags HasReadOnlyDatafields => default;
            public static MDOFlags Header => default; public static MDOFlags HideByGroup_Link => default;
            public static MDOFlags HideByGroup_List_MayBeUsedAsConstructorTypeList => default;
            public static MDOFlags HideHierarchical => default; public static MDOFlags History => default;
            public static MDOFlags Icon => default; public static MDOFlags IDNameDescription => default;
            public static MDOFlags IgnoreAssociateHidden => default; public static MDOFlags IncludeMDO => default;
            public static MDOFlags InstanceMethodBackLinks => default; public static MDOFlags IsAlsoLink => default;
            public static MDOFlags IsGroupLinkTable => default; public static MDOFlags ItemHiding => default;
            public static MDOFlags Label => default; public static MDOFlags LegacyCodeMdo => default;
            public static MDOFlags Link => default; public static MDOFlags List => default;
            public static MDOFlags ListHdrOnly => default; public static MDOFlags MainTable => default;
            public static MDOFlags MDOExt => default; public static MDOFlags MDOItemHiding => default;
            public static MDOFlags MDOLinkTableHeading => default; public static MDOFlags MDORule => default;
            public static MDOFlags MSMerge => default; public static MDOFlags MundolExportDynamicCategory => default;
            public static MDOFlags NoCode => default; public static MDOFlags NoGenerateMAPI => default;
            public static MDOFlags Placement => default; public static MDOFlags ProductLine => default;
            public static MDOFlags Server => default; public static MDOFlags Source => default;
            public static MDOFlags Symbolics => default; public static MDOFlags SYSMGR => default;
            public static MDOFlags SYSUSR => default; public static MDOFlags Table => default;
            public static MDOFlags TableGuiDbDefinition => default; public static MDOFlags TaskList => default;
            public static MDOFlags Udef => default; public static MDOFlags UseGenericMDO => default;
            public static MDOFlags UserGroupLink => default; public static MDOFlags Virtual => default;
            // Changing one of these right sides from default to a member changes the result of
            // every expression that names the form, because each read evaluates the property anew
            // and nothing keeps the old zero.
            public static MDOFlags WrapperDataEvented => default;
        }
    }
    /// <summary>
    /// The HDBFlags forms follow the same pattern: a few names map to one real flag and the long
    /// remainder maps to zero.
    /// </summary>
    public static class HDBFlagsForms
    {
        /// <summary>
        /// Only the first four forms give a nonzero HDBFlags value, and all four give
        /// WholeTableCache.
        /// </summary>
        extension(HDBFlags)
        {
            // Cacheable, Cached, CacheSingleton and IS_CACHED all read WholeTableCache.
            // HDBFlags.Cached | HDBFlags.IS_CACHED therefore equals WholeTableCache alone, since
            // OR-ing a flag with itself adds nothing.
            public static HDBFlags Cacheable => HDBFlags.WholeTableCache;
            public static HDBFlags Cached => HDBFlags.WholeTableCache;
            public static HDBFlags CacheSingleton => HDBFlags.WholeTableCache;
            public static HDBFlags IS_CACHED => HDBFlags.WholeTableCache;
            // Every form from here returns zero. Enum.HasFlag returns true when its argument is
            // zero, so x.HasFlag(HDBFlags.Active) is true for any x, while a bitwise test (x &
            // HDBFlags.Active) != 0 is false. The two tests disagree on these forms.
            public static HDBFlags Active => default; public static HDBFlags Address => default;
            // ADM also appears among the MDOFlags forms, but the two sit in separate extension
            // blocks for different enums. HDBFlags.ADM and MDOFlags.ADM are distinct properties
            // that happen both to return zero.
            public static HDBFlags ADM => default; public static HDBFlags Admin => default; public static HDBFlags All => default;
            public static HDBFlags AllRights => default; public static HDBFlags AlwaysCreateHDB => default;
            public static HDBFlags AlwaysCreateHDB_RefuseChangeIfDataExists => default;
            public static HDBFlags ApplyDataAccessUpdatesToModifiableQueries => default;
            public static HDBFlags Assertions => default; public static HDBFlags B17High => default;
            public static HDBFlags BDD => default; public static HDBFlags BuildIndex => default;
            public static HDBFlags CanCreateAll => default; public static HDBFlags CanDeleteAll => default;
            public static HDBFlags CanUpdateAll => default; public static HDBFlags Class => default;
            public static HDBFlags Client => default; public static HDBFlags ClientProxyOnly => default;
            public static HDBFlags Code => default; public static HDBFlags Create => default;
            public static HDBFlags CreateAndAlterTables => default; public static HDBFlags CreateCacheObject => default;
            public static HDBFlags CreateGenericLoader => default; public static HDBFlags CreateHandlerClass => default;
            public static HDBFlags CreateHashFunction => default; public static HDBFlags CreateHistory => default;
            public static HDBFlags CreateHistoryField => default; public static HDBFlags CreateIndex => default;
            public static HDBFlags CreateLoaderUpdate => default; public static HDBFlags CreateTables => default;
            public static HDBFlags CRM => default; public static HDBFlags CrmScript_DataObject => default;
            public static HDBFlags Cs2Methods => default; public static HDBFlags Cs3Methods => default;
            public static HDBFlags CsDirectAccess => default; public static HDBFlags CSharpClass => default;
            public static HDBFlags CustomRow => default; public static HDBFlags CustomTableInfo => default;
            public static HDBFlags DataAccess => default; public static HDBFlags DataFragmentationProtection => default;
            public static HDBFlags DATS => default; public static HDBFlags DBSchema => default;
            // DELETE and Delete are separate case-sensitive identifiers, and both return zero.
            public static HDBFlags DELETE => default; public static HDBFlags Delete => default;
            public static HDBFlags Dictionary => default; public static HDBFlags DocAll => default;
            public static HDBFlags DoCreate => default; public static HDBFlags DoDelete => default;
            public static HDBFlags DoGenerationCreate => default; public static HDBFlags DoNotLog => default;
            public static HDBFlags DontGenerate => default; public static HDBFlags DumpToCs => default;
            public static HDBFlags DumpToSql => default; public static HDBFlags ExperimentalOK => default;
            public static HDBFlags ExtensionBandManaged => default; public static HDBFlags FieldCovered => default;
            public static HDBFlags FieldGuiDbDefinition => default; public static HDBFlags Fields => default;
            public static HDBFlags FindByName => default; public static HDBFlags Folder => default;
            public static HDBFlags ForbidCreateIterator => default; public static HDBFlags ForceCommit => default;
            public static HDBFlags Gdpr => default; public static HDBFlags GenerateAdditionalCollectionClass => default;
            public static HDBFlags GenerateAll => default; public static HDBFlags GenerateCode => default;
            public static HDBFlags GenerateDSLSectionClass => default; public static HDBFlags GenerateStoredProcedures => default;
            public static HDBFlags HandleAutoId => default; public static HDBFlags Handler => default;
            public static HDBFlags HasCollection => default; public static HDBFlags HasDatekey => default;
            public static HDBFlags Hash => default; public static HDBFlags Hashes => default;
            public static HDBFlags HasInterfaces => default; public static HDBFlags HasMandateNamehack => default;
            public static HDBFlags HasTableClass => default; public static HDBFlags HasWrapperClass => default;
            public static HDBFlags HDB => default; public static HDBFlags HdbDevelopment => default;
            public static HDBFlags HDBDevOnly => default; public static HDBFlags HdbLongFunctions => default;
            public static HDBFlags HDBTable => default; public static HDBFlags Header => default;
            public static HDBFlags HistoryTableExcluded => default; public static HDBFlags Icons => default;
            public static HDBFlags IgnoreInUpdateList => default; public static HDBFlags IncludeSkipMissingTables => default;
            public static HDBFlags IndexedProperty => default; public static HDBFlags IndexTable => default;
            public static HDBFlags InheritFromBase => default; public static HDBFlags INSERT => default;
            // HDBFlags.Int is a zero-valued HDBFlags form. It is unrelated to DictFieldType.Int
            // and cannot be compared with it without a cast.
            public static HDBFlags Int => default; public static HDBFlags IS_KNOWN => default;
            public static HDBFlags Label => default; public static HDBFlags List => default;
            public static HDBFlags LOG_DELETE => default; public static HDBFlags MDO => default;
            public static HDBFlags MdoDbAccess => default; public static HDBFlags MdoServerPropertyProvider => default;
            public static HDBFlags Menus => default; public static HDBFlags MultiDynamicObject => default;
            public static HDBFlags NetTier_DataAccess => default; public static HDBFlags NeverHDB => default;
            public static HDBFlags NewId => default; public static HDBFlags NoBackupTable => default;
            public static HDBFlags NoCodeGeneration => default; public static HDBFlags NoDelete => default;
            public static HDBFlags NoFindByKey => default; public static HDBFlags NoHistory => default;
            public static HDBFlags NoInsert => default; public static HDBFlags NoList => default;
            public static HDBFlags NonTransient => default; public static HDBFlags ObjectQvin => default;
            public static HDBFlags OKforTableDefGen => default; public static HDBFlags OnlyCollections => default;
            public static HDBFlags OutlookCacheVisible => default; public static HDBFlags Page => default;
            public static HDBFlags Person => default; public static HDBFlags PrimaryKey => default;
            public static HDBFlags PrimaryKeyOne => default; public static HDBFlags ProductLine => default;
            public static HDBFlags Project => default; public static HDBFlags Query => default;
            public static HDBFlags ReadWrite => default; public static HDBFlags Register => default;
            public static HDBFlags Replacable => default; public static HDBFlags SaveToVR => default;
            public static HDBFlags Searchable => default; public static HDBFlags SearchLogic => default;
            public static HDBFlags Settings => default; public static HDBFlags SkipMetaValidate => default;
            public static HDBFlags StandardDefinition => default; public static HDBFlags StaticPK => default;
            public static HDBFlags SynchronizationProtection => default; public static HDBFlags Table => default;
            public static HDBFlags TableGuiDbDefinition => default; public static HDBFlags TableIsInSQL => default;
            public static HDBFlags TableIsMaster => default; public static HDBFlags TableType => default;
            public static HDBFlags Task => default; public static HDBFlags Test => default;
            public static HDBFlags Trace => default; public static HDBFlags TransConstructorAllowed => default;
            public static HDBFlags TypedDataSetClass => default; public static HDBFlags UdefProgID => default;
            // Update and UPDATE, like Delete and DELETE above, are two properties that differ only
            // in case.
            public static HDBFlags Update => default; public static HDBFlags UPDATE => default;
            public static HDBFlags UseHiLo => default; public static HDBFlags UserDefined => default;
            public static HDBFlags WcpLoadUnchanged => default; public static HDBFlags WRITEONLYONCE => default;
        }
    }
    /// <summary>
    /// UdefFlags has one form tied to a real flag; all the others return zero.
    /// </summary>
    public static class UdefFlagsForms
    {
        extension(UdefFlags)
        {
            // UdefTable reads as HasUdef, so x.HasFlag(UdefFlags.UdefTable) is true exactly when
            // HasUdef is set in x.
            public static UdefFlags UdefTable => UdefFlags.HasUdef;
            // These forms return zero, so OR-ing them into a UdefFlags value changes nothing, and
            // a bitwise test against them is always false.
            public static UdefFlags AddNo => default; public static UdefFlags DefaultParentVisibleThroughEvents => default;
            public static UdefFlags Defaults => default; public static UdefFlags DontGenerate => default;
            public static UdefFlags eCrmCompanyLargeRegisters => default; public static UdefFlags ENABLE_SENTRY => default;
            public static UdefFlags Field => default; public static UdefFlags GenerateAll => default;
            public static UdefFlags HasNonProgrammed => default; public static UdefFlags MatchcodeOff => default;
            public static UdefFlags Required => default; public static UdefFlags SyncGen => default;
            public static UdefFlags Udef2 => default; public static UdefFlags UDEFCODE => default;
            public static UdefFlags UpdateOnly => default;
        }
    }
    /// <summary>
    /// Declaring a second static class with a ReplicationFlags form of the same name would make
    /// each use of that name ambiguous and stop it compiling.
    /// </summary>
    public static class ReplicationFlagsForms
    {
        /// <summary>
        /// The first fourteen forms map onto Up, Down, or their bitwise OR; every form after those
        /// returns zero.
        /// </summary>
        extension(ReplicationFlags)
        {
            // Bidirectional is Up | Down. x.HasFlag(ReplicationFlags.Bidirectional) needs every
            // bit of both, so it is false when x holds only Up and true when x holds both.
            public static ReplicationFlags Bidirectional => ReplicationFlags.Up | ReplicationFlags.Down;
            // Download, FromGlobal, FromMaster, ReplicateToClient, ToClient, ToLocal and ToSlave
            // all give Down. ReplicationFlags.Download | ReplicationFlags.Upload therefore equals
            // Bidirectional.
            public static ReplicationFlags Download => ReplicationFlags.Down;
            // FromClient, FromLocal, ReplicateToServer, ToGlobal and Upload all give Up, so any of
            // them combined with any Down form yields the same value as Bidirectional.
            public static ReplicationFlags FromClient => ReplicationFlags.Up;
            public static ReplicationFlags FromGlobal => ReplicationFlags.Down;
            public static ReplicationFlags FromLocal => ReplicationFlags.Up;
            public static ReplicationFlags FromMaster => ReplicationFlags.Down;
            // ReplicateInBothDirections repeats the right side of Bidirectional, so the two
            // compare equal.
            public static ReplicationFlags ReplicateInBothDirections => ReplicationFlags.Up | ReplicationFlags.Down;
            public static ReplicationFlags ReplicateToClient => ReplicationFlags.Down;
            public static ReplicationFlags ReplicateToServer => ReplicationFlags.Up;
            public static ReplicationFlags ToClient => ReplicationFlags.Down;
            public static ReplicationFlags ToGlobal => ReplicationFlags.Up;
            public static ReplicationFlags ToLocal => ReplicationFlags.Down;
            public static ReplicationFlags ToSlave => ReplicationFlags.Down;
            public static ReplicationFlags Upload => ReplicationFlags.Up;
            // From here every form returns the zero value of ReplicationFlags. Combined with
            // ToClient, Accepted leaves the value Down; a bitwise test for Accepted is false
            // whatever value it is applied to.
            public static ReplicationFlags Accepted => default; public static ReplicationFlags ActiveCollector => default;
            public static ReplicationFlags AddMigrated => default; public static ReplicationFlags AddUpdated => default;
            public static ReplicationFlags All => default; public static ReplicationFlags AllDirectives => default;
            public static ReplicationFlags AllOutside => default; public static ReplicationFlags AllowReg => default;
            public static ReplicationFlags AllReplicate => default; public static ReplicationFlags AllWithDeletes => default;
            public static ReplicationFlags AlwaysForceUpdate => default; public static ReplicationFlags AnyDatabase => default;
            public static ReplicationFlags Backup => default; public static ReplicationFlags CCISync => default;
            public static ReplicationFlags Class => default;
            public static ReplicationFlags CompanyDataDataIndependentHistory => default;
            public static ReplicationFlags ConfigObject => default; public static ReplicationFlags Contact => default;
            // Contact and CONTACT are two properties that differ only in case, and both return
            // zero.
            public static ReplicationFlags CONTACT => default; public static ReplicationFlags CopyRestOfRow => default;
            public static ReplicationFlags CreateMasterIdField => default;
            public static ReplicationFlags CreateParentIdField => default;
            public static ReplicationFlags CreatePrincipalField => default; public static ReplicationFlags CRM => default;
            public static ReplicationFlags Cs3Interface => default; public static ReplicationFlags CsOnly => default;
            public static ReplicationFlags DbRepNoHiLo => default; public static ReplicationFlags DbRepReplicable => default;
            // Default is an ordinary identifier that the language keeps apart from the default
            // keyword. This form, like its neighbours, returns zero.
            public static ReplicationFlags Default => default; public static ReplicationFlags Delete => default;
            public static ReplicationFlags DeletesToSchemaChangeTable => default;
            public static ReplicationFlags Detail => default;
            public static ReplicationFlags DictionaryTableDataIndependentHistory => default;
            public static ReplicationFlags DifferentialSetA => default;
            public static ReplicationFlags DifferentialSetB => default;
            public static ReplicationFlags DirectionRegAndRecvOnly => default;
            public static ReplicationFlags DirReceive => default; public static ReplicationFlags DocAll => default;
            public static ReplicationFlags DupCheck => default; public static ReplicationFlags Enabled => default;
            public static ReplicationFlags EnablePida => default; public static ReplicationFlags Excluded => default;
            public static ReplicationFlags ExcludeFromCallistoDownload => default;
            public static ReplicationFlags ExcludeFromUpperServer => default;
            public static ReplicationFlags ExcludeReferences => default; public static ReplicationFlags Filter => default;
            public static ReplicationFlags ForceUpdate => default; public static ReplicationFlags Full => default;
            public static ReplicationFlags FullSelect => default; public static ReplicationFlags FullSynchronization => default;
            public static ReplicationFlags Garbage => default; public static ReplicationFlags GetAssociations => default;
            public static ReplicationFlags HasList => default; public static ReplicationFlags Historic => default;
            public static ReplicationFlags Historical => default; public static ReplicationFlags Id => default;
            public static ReplicationFlags IDated => default; public static ReplicationFlags InboundReplication => default;
            public static ReplicationFlags Incremental => default; public static ReplicationFlags Index => default;
            public static ReplicationFlags InitOnJoin => default; public static ReplicationFlags InMemData => default;
            public static ReplicationFlags InMemDataChanges => default; public static ReplicationFlags Inplace => default;
            public static ReplicationFlags Insert => default; public static ReplicationFlags Integrated => default;
            public static ReplicationFlags Integration => default; public static ReplicationFlags Jet => default;
            public static ReplicationFlags KEEP_DELETES => default; public static ReplicationFlags KeyValuePair => default;
            public static ReplicationFlags Legacy => default; public static ReplicationFlags Link => default;
            public static ReplicationFlags List => default; public static ReplicationFlags LoadOnDemand => default;
            public static ReplicationFlags Log => default; public static ReplicationFlags Lookup => default;
            public static ReplicationFlags Main => default; public static ReplicationFlags MDO => default;
            public static ReplicationFlags MergeReplication => default; public static ReplicationFlags ModifiedColumn => default;
            public static ReplicationFlags Multiple => default; public static ReplicationFlags NameInGroup => default;
            public static ReplicationFlags NeverReplicated => default; public static ReplicationFlags NONAMES => default;
            public static ReplicationFlags Object => default; public static ReplicationFlags Outbound => default;
            public static ReplicationFlags OutboundReplication => default;
            public static ReplicationFlags PassiveCollector => default; public static ReplicationFlags Person => default;
            public static ReplicationFlags Primary => default; public static ReplicationFlags PROJECT => default;
            public static ReplicationFlags PROPAGATE => default; public static ReplicationFlags RDated => default;
            public static ReplicationFlags Read => default; public static ReplicationFlags ReadPublic => default;
            public static ReplicationFlags ReadRestrictedByGroup => default; public static ReplicationFlags Receive => default;
            // Receive and Recieve are separate properties, and each returns zero.
            public static ReplicationFlags Recieve => default; public static ReplicationFlags RecordCreated => default;
            public static ReplicationFlags RecordDeleted => default; public static ReplicationFlags RecordUpdated => default;
            public static ReplicationFlags ReExecuteOnInit => default; public static ReplicationFlags Registered => default;
            public static ReplicationFlags Registrator => default;
            public static ReplicationFlags ReplBackReferenceStepVisible => default;
            public static ReplicationFlags ReplicateCreate => default; public static ReplicationFlags ReplicatedTtoAss => default;
            public static ReplicationFlags ReplicateForeignKey => default;
            public static ReplicationFlags ReplicateInsert => default; public static ReplicationFlags ReplicateUpdate => default;
            public static ReplicationFlags REPLICATION_KNOWNTENANT => default;
            public static ReplicationFlags REPLICATION_REGULAR => default;
            public static ReplicationFlags ReplicationData => default;
            public static ReplicationFlags ReplKeyAttributes => default;
            public static ReplicationFlags ReplKeyAttributesStepVisible => default;
            public static ReplicationFlags ReplMaster => default; public static ReplicationFlags ReplNoDefaultTransmit => default;
            public static ReplicationFlags ReplPublished => default;
            public static ReplicationFlags ReplReplicationProfileStepVisible => default;
            public static ReplicationFlags ReplSlaveEdit => default; public static ReplicationFlags ReplUseMasterKey => default;
            public static ReplicationFlags SALE => default; public static ReplicationFlags Security => default;
            public static ReplicationFlags Send => default; public static ReplicationFlags SendPKValue => default;
            public static ReplicationFlags Sentry => default; public static ReplicationFlags ServerGlobalToDataCenter => default;
            public static ReplicationFlags SiteOwn => default; public static ReplicationFlags Source => default;
            public static ReplicationFlags SourceMandatory => default; public static ReplicationFlags SqlOnly => default;
            public static ReplicationFlags StoreRestrictedByGroup => default;
            public static ReplicationFlags SubscribeAdd => default;
            public static ReplicationFlags SubscribeAddIfMissing => default;
            public static ReplicationFlags SubscribeDelete => default; public static ReplicationFlags SubscribeUpdate => default;
            public static ReplicationFlags SupportAssociate => default; public static ReplicationFlags SupportPerson => default;
            public static ReplicationFlags SyncCustomerCenter => default; public static ReplicationFlags SyncExplicit => default;
            public static ReplicationFlags SyncExternal => default; public static ReplicationFlags SyncWebService => default;
            public static ReplicationFlags SystemDataChanges => default;
            public static ReplicationFlags SystemDataChangesWithRootTable => default;
            public static ReplicationFlags TaskServer => default; public static ReplicationFlags ToOtherMaster => default;
            public static ReplicationFlags Top1000 => default; public static ReplicationFlags TrackUpdated => default;
            public static ReplicationFlags Transient => default; public static ReplicationFlags Travel => default;
            public static ReplicationFlags UniqueId => default; public static ReplicationFlags Update => default;
            public static ReplicationFlags Updated => default; public static ReplicationFlags UpdatedSelect => default;
            public static ReplicationFlags Updates => default; public static ReplicationFlags USED_BY_USER => default;
            public static ReplicationFlags UserDefined => default; public static ReplicationFlags UseSuperOnline => default;
            public static ReplicationFlags ViaPoints => default; public static ReplicationFlags WantDataDelta => default;
            public static ReplicationFlags WantDuplicateInsertCheck => default;
            public static ReplicationFlags WithAssociates => default; public static ReplicationFlags Write => default;
            public static ReplicationFlags WriteRestrictedByGroup => default;
            public static ReplicationFlags YesTrigger => default;
        }
    }
    /// <summary>
    /// SearchFlags has one form tied to a real flag; the rest return zero.
    /// </summary>
    public static class SearchFlagsForms
    {
        /// <summary>
        /// Only FT1 yields a nonzero SearchFlags value; every other form here is the zero value.
        /// </summary>
        extension(SearchFlags)
        {
            // FT1 reads as Freetext, so SearchFlags.FT1 == SearchFlags.Freetext holds.
            public static SearchFlags FT1 => SearchFlags.Freetext;
            // These forms all return zero, so a search value that combines them with Freetext
            // still equals Freetext, and HasFlag with any of them is true.
            public static SearchFlags BeginText => default; public static SearchFlags Contained => default;
            public static SearchFlags Contents => default; public static SearchFlags Default => default;
            public static SearchFlags Exact => default; public static SearchFlags ExactMatch => default;
            public static SearchFlags Facet => default; public static SearchFlags FieldBased => default;
            public static SearchFlags Filterable => default; public static SearchFlags FindFields => default;
            public static SearchFlags Indexed => default; public static SearchFlags kana => default;
            public static SearchFlags Keyword => default; public static SearchFlags NormalSearch => default;
            public static SearchFlags PatternBased => default; public static SearchFlags Search => default;
            public static SearchFlags SEARCHABLE => default; public static SearchFlags SearchBy => default;
            public static SearchFlags SearchIndex => default; public static SearchFlags StandardSearch => default;
            public static SearchFlags SystemSearch => default; public static SearchFlags Tel => default;
            public static SearchFlags Text => default; public static SearchFlags TreeIndex => default;
            public static SearchFlags Variant1 => default; public static SearchFlags Window => default;
        }
    }
    /// <summary>
    /// HashFlags has three forms that map to real flags; every other form returns zero.
    /// </summary>
    public static class HashFlagsForms
    {
        /// <summary>
        /// Encrypted maps to IsEncrypted, and InDependenceHash and Result both map to IsHash.
        /// </summary>
        extension(HashFlags)
        {
            // Encrypted reads as IsEncrypted, so HashFlags.Encrypted | HashFlags.Result equals
            // IsEncrypted | IsHash.
            public static HashFlags Encrypted => HashFlags.IsEncrypted;
            // InDependenceHash and Result both give IsHash, so the two compare equal.
            public static HashFlags InDependenceHash => HashFlags.IsHash;
            public static HashFlags Result => HashFlags.IsHash;
            // From here every HashFlags form is zero; adding one to a combination leaves its value
            // unchanged.
            public static HashFlags CaseInsensitive => default; public static HashFlags CombinedUnencrypted => default;
            public static HashFlags Compared => default; public static HashFlags Cs3 => default;
            public static HashFlags DoNotHash => default; public static HashFlags Entity => default;
            public static HashFlags Exclude => default; public static HashFlags ForceInDifferences => default;
            public static HashFlags ForeignKey => default; public static HashFlags InEntityHash => default;
            public static HashFlags Labeled => default; public static HashFlags Legacy => default;
            public static HashFlags MustBeSame => default; public static HashFlags MustMatch => default;
            public static HashFlags Name => default; public static HashFlags NeverEmpty => default;
            public static HashFlags NonEmpty => default; public static HashFlags ShortDetect => default;
            public static HashFlags Strong => default; public static HashFlags UsedForOverflow => default;
            public static HashFlags Value => default; public static HashFlags WhenCalculating => default;
            public static HashFlags WhenQueueing => default;
        }
    }
    /// <summary>
    /// SentryFlags has two forms tied to a real flag, and the rest return zero.
    /// </summary>
    public static class SentryFlagsForms
    {
        /// <summary>
        /// Activate and Enabled give HasSentry; every later form gives the zero value.
        /// </summary>
        extension(SentryFlags)
        {
            // Activate and Enabled both read HasSentry, so SentryFlags.Activate |
            // SentryFlags.Enabled is just HasSentry.
            public static SentryFlags Activate => SentryFlags.HasSentry;
            public static SentryFlags Enabled => SentryFlags.HasSentry;
            // These forms return zero, so a bitwise test against any of them is false for every
            // SentryFlags value.
            public static SentryFlags AlwaysApplyTable => default; public static SentryFlags AUDIT_ON => default;
            public static SentryFlags BackupData => default; public static SentryFlags CachableSearch => default;
            public static SentryFlags ClientDatabaseState => default; public static SentryFlags CreateSecurity => default;
            public static SentryFlags CreateSentryListLog => default; public static SentryFlags CreateTableSentry => default;
            // default_operations is an identifier of its own and not the default keyword; like
            // read_only below, it returns zero.
            public static SentryFlags default_operations => default; public static SentryFlags Defaults => default;
            public static SentryFlags Disabled => default; public static SentryFlags DontGenerate => default;
            public static SentryFlags Field => default; public static SentryFlags Frequency => default;
            public static SentryFlags FullTextSearch => default; public static SentryFlags GenerateActionBaseDataSink => default;
            public static SentryFlags HandlerImplementation => default; public static SentryFlags INSERT_CHECK => default;
            public static SentryFlags Key => default; public static SentryFlags Logic => default;
            public static SentryFlags Modify => default; public static SentryFlags NoSentryIsLocal => default;
            public static SentryFlags NoSentryIsPublic => default; public static SentryFlags Ownable => default;
            public static SentryFlags Person => default; public static SentryFlags read_only => default;
            public static SentryFlags Replicatable => default; public static SentryFlags Required => default;
            public static SentryFlags SendEventsUpdate => default; public static SentryFlags SignatureExitPoint => default;
            public static SentryFlags Table => default; public static SentryFlags TableRight => default;
        }
    }
    /// <summary>
    /// LegacyRelation has only two forms, and both map to real members; none falls back to zero.
    /// </summary>
    public static class LegacyRelationForms
    {
        /// <summary>
        /// A LegacyRelation name that is neither a member nor one of these two forms fails to
        /// compile, because this block has no zero-valued entries to catch it.
        /// </summary>
        extension(LegacyRelation)
        {
            // Associate reads as AssociateOrPersonRelation, so comparing against either name gives
            // the same result.
            public static LegacyRelation Associate => LegacyRelation.AssociateOrPersonRelation;
            // Replatform reads as ContactOrPerson, so the two compare equal.
            public static LegacyRelation Replatform => LegacyRelation.ContactOrPerson;
        }
    }
}
