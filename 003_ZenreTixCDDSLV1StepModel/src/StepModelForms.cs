/*
 * Maps the many spellings of column and table options used by dictionary step code onto the fixed
 * positional calls of the table builder, legacy and table property interfaces. Each extension
 * method takes every spelling as an optional object and reduces each group of aliases with First,
 * where the first non-null value in the listed order wins. The winner is then converted by the
 * small Bool, Int or Str helpers, and the method makes one positional call on the interface.
 * Not-null is settled by NotNullOf: any explicit not-null spelling outranks the inverse of any
 * nullable spelling. The methods keep no state, and the creator shortcuts at the end reach the
 * Legacy and TableProperties views of the same creator.
 */
using System;
using System.Linq;

namespace ZenreTix.CD.DSL.V1.StepModel
{
    /// <summary>
    /// The builder calls as the dictionary steps write them: other parameter names for the same
    /// option (length: for maxLength, isMandatory: for notNull ...) and fewer arguments. Each form is
    /// handed on to the builder interface call it stands for. C# only looks here when no interface
    /// overload fits a call. Options the builders keep no place for are taken and not used.
    /// </summary>
    public static class StepModelForms
    {
        /// <summary>
        /// Returns the first non-null argument, or null when all are null. A given false or 0 is
        /// not null, so it still wins. For example, First(null, false, true) gives false, not true.
        /// </summary>
        static object First(params object[] values) => values.FirstOrDefault(v => v != null);

        /// <summary>
        /// Null stays null, so the builder can tell "not given" from false. Anything else goes
        /// through Convert.ToBoolean. A bool passes as is, 1 becomes true, and the string "true"
        /// becomes true. A string such as "yes" throws FormatException.
        /// </summary>
        static bool? Bool(object value) => value == null ? null : Convert.ToBoolean(value);

        /// <summary>
        /// Null stays null. Anything else goes through Convert.ToInt32: "40" becomes 40, a double
        /// rounds to the nearest even (2.5 becomes 2, 3.6 becomes 4), and a value outside the int
        /// range throws OverflowException.
        /// </summary>
        static int? Int(object value) => value == null ? null : Convert.ToInt32(value);

        /// <summary>
        /// Null stays null; any other value becomes its ToString text, so an int 5 becomes "5".
        /// </summary>
        static string Str(object value) => value?.ToString();

        /// <summary>
        /// notNull from the first given "not null" form, else the inverse of the first given
        /// "nullable" form.
        /// </summary>
        static bool? NotNullOf(object[] notNull, object[] nullable)
        {
            // The not-null spellings are checked as a group before any nullable one. So notNull:
            // false with nullable: false gives false, because the nullable group is never reached.
            var set = First(notNull);
            // Once a not-null spelling is present, its own value decides the result even when it
            // is false.
            if (set != null)
                return Bool(set);
            // Only reached when every not-null spelling is null; the nullable group is then read
            // inverted.
            var open = First(nullable);
            // A nullable value of true yields false and false yields true. When neither group has
            // a value the result is null, which leaves the choice to the builder.
            return open == null ? null : !Bool(open);
        }

        /// <summary>
        /// Every parameter defaults to null, so a call can name any subset. Only the spellings
        /// listed in the body change the call; the other parameters only let the dictionary's calls
        /// compile.
        /// </summary>
        public static T AddString<T>(this ITableBuilderBase<T> b, string name = null, object description = null, object maxLength = null,
            object notNull = null, object defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null,
            object uniqueIndex = null,
            object allowNull = null, object allowNulls = null, object allowUpdate = null, object allowZero = null, object bashoName = null,
            object bKontaktSpesifikk = null, object bSearch = null, object bSendTilKunde = null, object collation = null,
            object comments = null, object conflicting = null, object csDisplay = null, object ddlWidth = null, object defaultD = null,
            object defaultNull = null, object defaultValOnCreate = null, object defval = null, object DisplayLogic = null,
            object fieldName = null, object generateField = null, object hdb = null, object IgnoreCase = null, object indexed = null,
            object isCsNamed = null, object isEmptyAllowed = null, object isIndexed = null, object IsMemo = null, object isNotNull = null,
            object isNullable = null, object isRequired = null, object isUnique = null, object isUniqueIndex = null, object Key = null,
            object Keyfield = null, object kompetanse = null, object length = null, object localizeIfSecondary = null,
            object make_cs = null, object mandatory = null, object maximumLength = null, object maxLenChars = null,
            object MaxLength = null, object meta = null, object nNull = null, object nonNull = null, object NotNull = null,
            object nReplication = null, object nRequired = null, object nullable = null, object readOnly = null,
            object registeredUpdated = null, object remove = null, object replyLanguageDependent = null, object reporter = null,
            object required = null, object resettableWhenDefault = null, object size = null, object sQuickHelp = null,
            object storedInView = null, object unique = null, object userDefined = null, object visible = null,
            object writableOnUpdate = null)
        {
            // fieldName wins over name. The description is taken from description, comments or
            // sQuickHelp. With no length spelling, maxLength falls back to int.MaxValue; length:
            // "40" with maxLength unset gives 40. required: true alone gives notNull true, while
            // allowNull: true alone gives false.
            return b.AddString(Str(fieldName) ?? name, Str(First(description, comments, sQuickHelp)),
                Int(First(maxLength, length, size, MaxLength, maximumLength)) ?? int.MaxValue,
                NotNullOf([notNull, NotNull, isNotNull, nonNull, required, isRequired, nRequired, mandatory],
                    [nullable, isNullable, allowNull, allowNulls, isEmptyAllowed]),
                Str(First(defaultValue, defval, defaultD, defaultValOnCreate)), Bool(hasSentry), Bool(resetsSentry),
                Bool(First(index, indexed, isIndexed)), Bool(First(uniqueIndex, unique, isUnique, isUniqueIndex)));
        }

        /// <summary>
        /// AddString(name, maxLength, description: ...).
        /// </summary>
        public static T AddString<T>(this ITableBuilderBase<T> b, string name, int maxLength, string description = null,
            bool? notNull = null, string defaultValue = null, bool? required = null)
        {
            // This form lists maxLength second and description third, so the arguments are
            // reordered for the positional call. When notNull and required are both given, notNull
            // wins: notNull: false with required: true passes false.
            return b.AddString(name, description, maxLength, notNull ?? required, defaultValue);
        }

        /// <summary>
        /// name is optional here because fieldName can supply the column name instead.
        /// </summary>
        public static T AddInt<T>(this ITableBuilderBase<T> b, string name = null, object description = null, object notNull = null,
            object defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null, object uniqueIndex = null,
            object allowNulls = null, object allowZero = null, object conflicting = null, object CsDirectAccess = null,
            object defaultNull = null, object defaultValOnCreate = null, object fieldName = null, object initialValue = null,
            object isIndexed = null, object isNotNull = null, object isnullable = null, object isRequired = null, object key = null,
            object NotNull = null, object nonNull = null, object notUpdateable = null, object nReplication = null, object reporter = null,
            object required = null, object size = null, object unique = null, object useDefaultIfMissing = null,
            object userDefined = null, object xmlCodeGeneration = null, object zero = null)
        {
            // The default value is read from defaultValue, then initialValue, then
            // defaultValOnCreate, and converted to int. So initialValue: "7" gives 7, while a
            // non-numeric string throws at Convert.ToInt32.
            return b.AddInt(Str(First(fieldName)) ?? name, Str(description),
                NotNullOf([notNull, NotNull, isNotNull, nonNull, required, isRequired], [isnullable, allowNulls]),
                Int(First(defaultValue, initialValue, defaultValOnCreate)), Bool(hasSentry), Bool(resetsSentry),
                Bool(First(index, isIndexed)), Bool(First(uniqueIndex, unique)));
        }

        /// <summary>
        /// Unlike AddString and AddInt, name is positional and has no fieldName alias, so it is
        /// passed through unchanged.
        /// </summary>
        public static T AddUShort<T>(this ITableBuilderBase<T> b, string name, object description = null, object notNull = null,
            object defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null, object uniqueIndex = null,
            object allowNulls = null, object bKontaktSpesifikk = null, object bPersonSpesifikk = null, object bProsjektSpesifikk = null,
            object bRequired = null, object bSendTilKunde = null, object comments = null, object defaultValueText = null,
            object DisplayLogic = null, object indexed = null, object isIndex = null, object isMandatory = null, object isNullable = null,
            object isRequired = null, object mandatory = null, object nonNull = null, object notZero = null, object nullable = null,
            object required = null, object storedInView = null, object supportModified = null, object supportsSort = null,
            object unique = null, object wMin = null, object writableOnUpdate = null)
        {
            // The default goes through Convert.ToUInt16, which accepts 0 to 65535. Both 70000 and
            // -1 throw OverflowException instead of being clipped. bRequired, mandatory and
            // isMandatory count as not-null spellings here.
            return b.AddUShort(name, Str(First(description, comments)),
                NotNullOf([notNull, nonNull, required, isRequired, bRequired, mandatory, isMandatory], [nullable, isNullable, allowNulls]),
                defaultValue == null ? null : Convert.ToUInt16(defaultValue), Bool(hasSentry), Bool(resetsSentry),
                Bool(First(index, indexed, isIndex)), Bool(First(uniqueIndex, unique)));
        }

        /// <summary>
        /// An id column: the default is converted to int, and index may be spelled index, indexed
        /// or isIndex.
        /// </summary>
        public static T AddId<T>(this ITableBuilderBase<T> b, string name, object description = null, object notNull = null,
            object defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null, object uniqueIndex = null,
            object allowNulls = null, object comment = null, object defaultD = null, object defaultValueText = null,
            object DisplayLogic = null, object indexed = null, object isIndex = null, object isNotNull = null, object isNullable = null,
            object key = null, object nonNull = null, object notUpdateable = null, object Nullable = null, object nullable = null,
            object primaryKey = null, object rangeCheck = null, object requiredForSearch = null, object size = null, object unique = null)
        {
            // Nullable and nullable are separate parameters because C# names are case-sensitive.
            // Both feed the inverted group, with nullable checked first.
            return b.AddId(name, Str(First(description, comment)),
                NotNullOf([notNull, isNotNull, nonNull], [nullable, Nullable, isNullable, allowNulls]),
                Int(First(defaultValue, defaultD)), Bool(hasSentry), Bool(resetsSentry),
                Bool(First(index, indexed, isIndex)), Bool(First(uniqueIndex, unique)));
        }

        /// <summary>
        /// DefaultValue and defaultValue are separate spellings of the default; the lower-case one
        /// is checked first.
        /// </summary>
        public static T AddBool<T>(this ITableBuilderBase<T> b, string name, object description = null, object notNull = null,
            object defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null, object uniqueIndex = null,
            object allowNull = null, object ApproveAsDefault = null, object bKontaktSpesifikk = null, object bPersonSpesifikk = null,
            object bProsjektSpesifikk = null, object bRequired = null, object bSearch = null, object bSendTilKunde = null,
            object defaultOnInitialRows = null, object DefaultValue = null, object defaultValueOnCreation = null, object doc = null,
            object documentation = null, object isNullable = null, object isRequired = null, object NotNull = null,
            object nullable = null, object registeredUpdated = null, object useDefaultValue = null)
        {
            // The default goes through Bool, so defaultValue: 1 becomes true. index and
            // uniqueIndex have no aliases on this column type.
            return b.AddBool(name, Str(First(description, doc, documentation)),
                NotNullOf([notNull, NotNull, isRequired, bRequired], [nullable, isNullable, allowNull]),
                Bool(First(defaultValue, DefaultValue)), Bool(hasSentry), Bool(resetsSentry), Bool(index), Bool(uniqueIndex));
        }

        /// <summary>
        /// isUTC is one of the options the builder keeps, and it goes to the builder's DateTime
        /// call as the last argument.
        /// </summary>
        public static T AddDateTime<T>(this ITableBuilderBase<T> b, string name, object description = null, object notNull = null,
            object defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null, object uniqueIndex = null,
            object isUTC = null,
            object allowNull = null, object allowNulls = null, object allowZero = null, object changeableAfterWrite = null,
            object comments = null, object containsTime = null, object crmProp = null, object defaultD = null, object defaultvalue = null,
            object defaultValueText = null, object doc = null, object generated = null, object history = null, object isIndexed = null,
            object isMandatory = null, object isNotNull = null, object isSearchable = null, object make_cs = null, object mandatory = null,
            object nonNull = null, object notZero = null, object nullable = null, object registeredUpdated = null, object required = null,
            object resettableWhenDefault = null, object storedInView = null, object unique = null, object updated = null,
            object updatedByUpdateDate = null, object updatedOnly = null, object useDefaultIfMissing = null, object useTime = null,
            object writableOnUpdate = null, object zero = null)
        {
            // Picks the first given default spelling before any type check. A non-DateTime value
            // in defaultValue therefore hides a DateTime given as defaultD.
            var value = First(defaultValue, defaultvalue, defaultD);
            // The default is kept only when it is already a DateTime. A string such as a date text
            // becomes null rather than being parsed, so the column gets no default.
            return b.AddDateTime(name, Str(First(description, comments, doc)),
                NotNullOf([notNull, isNotNull, nonNull, required, mandatory, isMandatory], [nullable, allowNull, allowNulls]),
                value is DateTime d ? d : null, Bool(hasSentry), Bool(resetsSentry), Bool(First(index, isIndexed)),
                Bool(First(uniqueIndex, unique)), Bool(isUTC));
        }

        /// <summary>
        /// A double column accepts few spellings: not-null comes from notNull or, inverted, from
        /// isNullable.
        /// </summary>
        public static T AddDouble<T>(this ITableBuilderBase<T> b, string name, object description = null, object notNull = null,
            object defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null, object uniqueIndex = null,
            object allowZero = null, object indexed = null, object isNullable = null, object zero = null)
        {
            return b.AddDouble(name, Str(description), NotNullOf([notNull], [isNullable]),
                defaultValue == null ? null : Convert.ToDouble(defaultValue), Bool(hasSentry), Bool(resetsSentry),
                Bool(First(index, indexed)), Bool(uniqueIndex));
        }

        /// <summary>
        /// A blob column takes no default value and no index options.
        /// </summary>
        public static T AddBlob<T>(this ITableBuilderBase<T> b, string name, object description = null, object notNull = null,
            object hasSentry = null, object resetsSentry = null, object allowNull = null)
        {
            // allowNull is the only nullable spelling here, read inverted when notNull is absent.
            return b.AddBlob(name, Str(description), NotNullOf([notNull], [allowNull]), Bool(hasSentry), Bool(resetsSentry));
        }

        /// <summary>
        /// The table number column stores its default as an unsigned 16-bit value, like AddUShort.
        /// </summary>
        public static T AddTableNumber<T>(this ITableBuilderBase<T> b, string name, object description = null, object notNull = null,
            object defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null, object uniqueIndex = null,
            object asReference = null, object comments = null, object defaultValueText = null, object doc = null,
            object isInTableDef = null, object isRequired = null, object key = null, object mandatory = null, object nonNull = null,
            object NotNull = null, object nullable = null, object primaryKey = null, object required = null)
        {
            // A default outside 0 to 65535 throws OverflowException from Convert.ToUInt16.
            return b.AddTableNumber(name, Str(First(description, comments, doc)),
                NotNullOf([notNull, NotNull, nonNull, required, isRequired, mandatory], [nullable]),
                defaultValue == null ? null : Convert.ToUInt16(defaultValue), Bool(hasSentry), Bool(resetsSentry), Bool(index),
                Bool(uniqueIndex));
        }

        /// <summary>
        /// A record id column; its default is read only from defaultValue and converted to int.
        /// </summary>
        public static T AddRecordId<T>(this ITableBuilderBase<T> b, string name, object description = null, object notNull = null,
            object defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null, object uniqueIndex = null,
            object allowBacklink = null, object doc = null, object isRequired = null, object mandatory = null, object nonNull = null,
            object nullable = null, object required = null)
        {
            // doc stands in for description when description is null.
            return b.AddRecordId(name, Str(First(description, doc)),
                NotNullOf([notNull, nonNull, required, isRequired, mandatory], [nullable]), Int(defaultValue), Bool(hasSentry),
                Bool(resetsSentry), Bool(index), Bool(uniqueIndex));
        }

        /// <summary>
        /// This widest form lets a foreign key be written with any of the dictionary's spellings
        /// for the column, the target table, nullability and the default.
        /// </summary>
        public static T AddForeignKey<T>(this ITableBuilderBase<T> b, string name = null, object description = null, object primaryTable = null,
            object notNull = null, object defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null,
            object uniqueIndex = null,
            object _allowNull = null, object _initialValue = null, object _mandatory = null, object allowImportDefaultIfNotFound = null,
            object allowModify = null, object allowNull = null, object allowNullValue = null, object allowZero = null,
            object bKontaktSpesifikk = null, object bPersonSpesifikk = null, object bSearch = null, object bSendTilKunde = null,
            object cascadeUpdate = null, object columnName = null, object comment = null, object comments = null,
            object constraints = null, object csDisplay = null, object csIsApplicationCompany = null, object csIsInterestedParty = null,
            object defaultD = null, object defaultValOnCreate = null, object defaultValueText = null, object defval = null,
            object deleteOnParentDelete = null, object DisplayLogic = null, object doc = null, object enumCacheSize = null,
            object foreignTable = null, object hdb = null, object indexed = null, object isCsNamed = null, object isEmptyAllowed = null,
            object isIdentifier = null, object isIndex = null, object isIndexed = null, object isInPrimaryKey = null,
            object isInTableDef = null, object isInternal = null, object isMandatory = null, object isMultifield = null,
            object isNotNull = null, object isNullable = null, object isnullable = null, object isRequired = null, object isrequired = null,
            object key = null, object LookupSupport = null, object make_cs = null, object mandatory = null, object ModifyableInSearch = null,
            object nNull = null, object noCheck = null, object nonNull = null, object notEmpty = null, object nReference = null,
            object nRequired = null, object Nullable = null, object nullable = null, object nullValue = null, object onDeleteCascade = null,
            object primary = null, object primaryKey = null, object readOnly = null, object refDelAction = null, object reference = null,
            object referencedTable = null, object references = null, object references_universal_table = null,
            object referenceTable = null, object registeredUpdated = null, object registerUpdated = null, object remove = null,
            object required = null, object searchable = null, object storedInView = null, object supportModified = null,
            object supportsSort = null, object table = null, object tableName = null, object targetTableName = null, object unique = null,
            object useDefaultIfMissing = null, object useDefaultValue = null, object validate = null, object wMin = null,
            object writableOnUpdate = null, object zero = null)
        {
            // columnName wins over name. The target table is the first non-null of the nine listed
            // spellings, so primaryTable: null with table: "X" targets "X". The not-null group
            // holds eleven spellings and the inverted nullable group eight. The default is
            // converted to int.
            return b.AddForeignKey(Str(First(columnName)) ?? name, Str(First(description, comment, comments, doc)),
                Str(First(primaryTable, referencedTable, referenceTable, foreignTable, targetTableName, tableName, table, reference,
                    references)),
                NotNullOf([notNull, isNotNull, nonNull, notEmpty, required, isRequired, isrequired, nRequired, mandatory, isMandatory,
                    _mandatory], [nullable, Nullable, isNullable, isnullable, allowNull, allowNullValue, _allowNull, isEmptyAllowed]),
                Int(First(defaultValue, defval, defaultD, _initialValue, defaultValOnCreate)), Bool(hasSentry), Bool(resetsSentry),
                Bool(First(index, indexed, isIndexed, isIndex)), Bool(uniqueIndex));
        }

        /// <summary>
        /// AddForeignKey(name, primaryTable, required: ..., description: ...): the table second. The next form takes
        /// required: in the place of notNull, with the default value after it.
        /// </summary>
        public static T AddForeignKey<T>(this ITableBuilderBase<T> b, string name, string primaryTable, bool? required = null,
            string description = null) => b.AddForeignKey(name, description, primaryTable, required);

        /// <summary>
        /// The sixth argument, ModifyableInSearch, is accepted and dropped. The other five go on
        /// positionally, with required in the notNull place and defaultValue after it.
        /// </summary>
        public static T AddForeignKey<T>(this ITableBuilderBase<T> b, string name, string description, string primaryTable, bool? required,
            int? defaultValue, object ModifyableInSearch) => b.AddForeignKey(name, description, primaryTable, required, defaultValue);

        /// <summary>
        /// Only hide, name and array reach the legacy call; emptyText, faultResource and the other
        /// extra options are dropped.
        /// </summary>
        public static T CSLang<T>(this ILegacy<T> l, bool hide = false, string name = null, string array = null,
            object emptyText = null, object faultResource = null, object mergeCS = null, object systemId = null,
            object tableOnDemand = null, object useNone = null, object valueCheck = null)
        {
            // The call passes three positional arguments, so the trailing object options play no
            // part.
            return l.CSLang(hide, name, array);
        }

        /// <summary>
        /// CSLang(fAllFKLangInit: true, name, array): the flag in the place of hide.
        /// </summary>
        public static T CSLang<T>(this ILegacy<T> l, bool fAllFKLangInit, string name = null, string array = null)
        {
            // Resolved when the call names fAllFKLangInit. Its value travels in the same first
            // place as hide.
            return l.CSLang(fAllFKLangInit, name, array);
        }

        /// <summary>
        /// fieldType and type name the same setting; type, when given, overrides fieldType.
        /// </summary>
        public static T AddField<T>(this ILegacy<T> l, DictFieldType fieldType = DictFieldType.Unknown, string name = null,
            string description = null, object maxLength = null, object notNull = null, object defaultValue = null,
            object hasSentry = null, object resetsSentry = null, object index = null, object uniqueIndex = null,
            object allowNull = null, object allowNulls = null, object arbeidsområde = null, object bKontaktSpesifikk = null,
            object bPersonSpesifikk = null, object bProsjektSpesifikk = null, object bRequired = null, object defaultValueText = null,
            object identity = null, object isIndexed = null, object isNotNull = null, object isNullable = null, object isnullable = null,
            object isReadOnly = null, object nMinValue = null, object nNull = null, object nonNull = null, object notUpdateable = null,
            object nReplication = null, object nullable = null, object required = null, object showInAdmin = null, object size = null,
            DictFieldType? type = null, object unique = null, object useDefaultIfMissing = null, object valueCheck = null,
            object vDefault = null)
        {
            // maxLength may come from size. The default value is handed on as the raw object from
            // defaultValue or vDefault, with no conversion, so its type is left to the legacy
            // builder.
            return l.AddField(type ?? fieldType, name, description, Int(First(maxLength, size)),
                NotNullOf([notNull, isNotNull, nonNull, required, bRequired], [nullable, isNullable, isnullable, allowNull, allowNulls]),
                First(defaultValue, vDefault), Bool(hasSentry), Bool(resetsSentry), Bool(First(index, isIndexed)),
                Bool(First(uniqueIndex, unique)));
        }

        /// <summary>
        /// AddField written on the creator itself: the legacy AddField.
        /// </summary>
        public static ITableCreator AddField(this ITableCreator c, DictFieldType fieldType, string name, string description,
            object maxLength = null, object notNull = null, object defaultValue = null, object hasSentry = null,
            object resetsSentry = null, object index = null, object uniqueIndex = null, object allowNull = null, object allowNulls = null,
            object required = null)
        {
            // Not-null is settled here from notNull, required and the inverted allowNull or
            // allowNulls before calling through c.Legacy. The remaining options are passed on
            // unconverted, in the legacy AddField order.
            return c.Legacy.AddField(fieldType, name, description, maxLength, NotNullOf([notNull, required], [allowNull, allowNulls]), defaultValue,
                hasSentry, resetsSentry, index, uniqueIndex);
        }

        /// <summary>
        /// E is passed straight through as the enum type of the column. defaultValue is typed Enum,
        /// so a default must already be an enum value.
        /// </summary>
        public static ITableCreator AddEnum<E>(this ITableCreator c, string name, string description = null, object notNull = null,
            Enum defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null, object uniqueIndex = null,
            object allowNulls = null, object indexed = null, object isIndex = null, object isMandatory = null, object isNotNull = null,
            object isNullable = null, object isRequired = null, object isSaveChanges = null, object nonNull = null, object nullable = null,
            object required = null, object writableOnUpdate = null, object writableWherePrevious = null)
        {
            // index may be spelled index, indexed or isIndex; uniqueIndex has no alias in this
            // form.
            return c.AddEnum<E>(name, description,
                NotNullOf([notNull, isNotNull, nonNull, required, isRequired, isMandatory], [nullable, isNullable, allowNulls]),
                defaultValue, Bool(hasSentry), Bool(resetsSentry), Bool(First(index, indexed, isIndex)), Bool(uniqueIndex));
        }

        /// <summary>
        /// The modifier form of AddEnum takes fewer spellings. It hands on to ITableModifier rather
        /// than to the legacy builder.
        /// </summary>
        public static ITableModifier AddEnum<E>(this ITableModifier m, string name, string description = null, object notNull = null,
            Enum defaultValue = null, object hasSentry = null, object resetsSentry = null, object index = null, object uniqueIndex = null,
            object isNotNull = null, object isNullable = null, object isRequired = null, object isSaveChanges = null,
            object nullable = null, object required = null)
        {
            // Not-null comes from notNull, isNotNull, required or isRequired, else the inverse of
            // nullable or isNullable.
            return m.AddEnum<E>(name, description, NotNullOf([notNull, isNotNull, required, isRequired], [nullable, isNullable]),
                defaultValue, Bool(hasSentry), Bool(resetsSentry), Bool(index), Bool(uniqueIndex));
        }

        /// <summary>
        /// Changes an existing field, so each option left null is passed on as null.
        /// </summary>
        public static ITableModifier ModifyField(this ITableModifier m, string name = null, string description = null,
            object maxLength = null, object notNull = null, object defaultValue = null, object hasSentry = null,
            object resetsSentry = null, object index = null, object uniqueIndex = null, string fieldName = null, object java = null,
            object length = null, object maximumLength = null, object notEmpty = null, object sentry = null, object unique = null)
        {
            // There is no nullable inversion here: notNull comes straight from notNull or
            // notEmpty. sentry is an alias for hasSentry, and the default is turned into text with
            // Str.
            return m.ModifyField(fieldName ?? name, description, Int(First(maxLength, length, maximumLength)),
                Bool(First(notNull, notEmpty)), Str(defaultValue), Bool(First(hasSentry, sentry)), Bool(resetsSentry), Bool(index),
                Bool(First(uniqueIndex, unique)));
        }

        /// <summary>
        /// bashoName is accepted and dropped.
        /// </summary>
        public static T PrimaryKey<T>(this ILegacy<T> l, string name = null, string description = null, object bashoName = null,
            object columnName = null)
        {
            // columnName, turned into text, wins over name; the description passes unchanged.
            return l.PrimaryKey(Str(columnName) ?? name, description);
        }

        /// <summary>
        /// ado is accepted and dropped.
        /// </summary>
        public static T SetTableNames<T>(this ILegacy<T> l, string winClientName = null, string netServerName = null, object ado = null,
            object win32 = null)
        {
            // A win32 value, turned into text, wins over winClientName. netServerName passes
            // unchanged.
            return l.SetTableNames(Str(win32) ?? winClientName, netServerName);
        }

        /// <summary>
        /// Same mapping as SetTableNames, but for field names.
        /// </summary>
        public static T SetFieldNames<T>(this ILegacy<T> l, string winClientName = null, string netServerName = null, object ado = null,
            object win32 = null)
        {
            // A win32 value, turned into text, wins over winClientName.
            return l.SetFieldNames(Str(win32) ?? winClientName, netServerName);
        }

        /// <summary>
        /// The flag sets are told apart by their type, whatever the argument is named.
        /// </summary>
        public static ITableCreator CSDisplay(this ITableCreator c, string csLanguage = null, string displayField = null,
            string rawDisplayField = null, bool noPreviewPane = false, string key = null)
        {
            // key wins over csLanguage. The call goes to the creator's TableProperties, so it sets
            // the same display as the ITableProperties form below.
            return c.TableProperties.CSDisplay(key ?? csLanguage, displayField, rawDisplayField, noPreviewPane);
        }

        /// <summary>
        /// Every parameter is an object so that any flag value can arrive under any of the listed
        /// names.
        /// </summary>
        public static T CodeGeneration<T>(this ITableProperties<T> p, object mdo = null, object hdb = null, object udef = null,
            object sentry = null, object codeGen = null, object codegen = null, object core = null, object flags = null,
            object foldGroup = null, object HDB = null, object HDBFlags = null, object hdbFlags = null, object hdbflags = null,
            object historyFlags = null, object Legacy = null, object legacyFlags = null, object localdb = null, object MDO = null,
            object mdoFlags = null, object SentryFlags = null, object sentryFlags = null, object sentryflags = null,
            object UdefFlags = null, object udefFlags = null, object UdFlags = null, object userdefined = null)
        {
            // All arguments are gathered into one array. Which slot each value fills is decided by
            // its runtime type, not by the argument name that carried it.
            object[] all = [mdo, hdb, udef, sentry, codeGen, codegen, core, flags, foldGroup, HDB, HDBFlags, hdbFlags, hdbflags,
                historyFlags, Legacy, legacyFlags, localdb, MDO, mdoFlags, SentryFlags, sentryFlags, sentryflags, UdefFlags, udefFlags,
                UdFlags, userdefined];
            // For each of the four flag types, the first value of that type in the array is used,
            // so an MDOFlags value given as hdb: still lands in the MDO slot. A type with no value
            // gets its default. Values of any other type are dropped. The HDBFlags, UdefFlags and
            // SentryFlags types are qualified with StepModel because parameters of the same names
            // hide them.
            return p.CodeGeneration(all.OfType<MDOFlags>().FirstOrDefault(), all.OfType<StepModel.HDBFlags>().FirstOrDefault(),
                all.OfType<StepModel.UdefFlags>().FirstOrDefault(), all.OfType<StepModel.SentryFlags>().FirstOrDefault());
        }

        /// <summary>
        /// replication defaults to ReplicationFlags.Replicate when no spelling is given.
        /// </summary>
        public static T Replication<T>(this ITableProperties<T> p, ReplicationFlags replication = ReplicationFlags.Replicate,
            object Add = null, object flags = null, object level = null, object replicationflags = null)
        {
            // Any of Add, flags, level or replicationflags outranks replication, even when
            // replication is written explicitly. flags: X with replication: Y passes X. The first
            // non-null one is unboxed to ReplicationFlags.
            return p.Replication((ReplicationFlags?)First(Add, flags, level, replicationflags) ?? replication);
        }

        /// <summary>
        /// The extra options, from associateView through keyField, are accepted and dropped.
        /// </summary>
        public static T CSDisplay<T>(this ITableProperties<T> p, string csLanguage = null, string displayField = null,
            string rawDisplayField = null, bool noPreviewPane = false, object associateView = null, object fDynamic = null,
            object hierarchical = null, object isPredefined = null, object keyField = null, object nameField = null)
        {
            // nameField, turned into text, wins over displayField; the other three values pass
            // unchanged.
            return p.CSDisplay(csLanguage, Str(nameField) ?? displayField, rawDisplayField, noPreviewPane);
        }
    
        /// <summary>
        /// The chain words of the table builder written on the creator itself: SetFieldNames and
        /// AddComplexRelation are the legacy ones; after CodeGeneration() OptimizedWithMDO marks an
        /// MDO table, and the other code generation and replication words have no flag in this model.
        /// </summary>
        public static ITableCreator SetFieldNames(this ITableCreator c, string winClientName, string netServerName) =>
            c.Legacy.SetFieldNames(winClientName, netServerName);

        /// <summary>
        /// Goes through the creator's Legacy view and returns what that call returns.
        /// </summary>
        public static ITableCreator AddComplexRelation(this ITableCreator c, LegacyRelation flags) => c.Legacy.AddComplexRelation(flags);

        /// <summary>
        /// Sets only the MDO code generation flag, through the TableProperties view.
        /// </summary>
        public static ITableCreator OptimizedWithMDO(this ITableCreator c) => c.TableProperties.CodeGeneration(MDOFlags.MDO);

        /// <summary>
        /// Returns the creator unchanged so the word can sit inside a chain. This word and the
        /// following ones up to TravellerAndArchive record nothing.
        /// </summary>
        public static ITableCreator Optimized(this ITableCreator c) => c;

        public static ITableCreator Portable(this ITableCreator c) => c;

        public static ITableCreator Local(this ITableCreator c) => c;

        public static ITableCreator HiddenByGroup(this ITableCreator c) => c;

        public static ITableCreator Deprecated(this ITableCreator c) => c;

        public static ITableCreator Satellite(this ITableCreator c) => c;

        public static ITableCreator TravellerOnly(this ITableCreator c) => c;

        public static ITableCreator TravellerAndArchive(this ITableCreator c) => c;
    
        /// <summary>
        /// An extension block adds Legacy as a property on ITableModifier. The property is a plain
        /// cast of the same object, so it holds no state. It throws InvalidCastException when the
        /// modifier object does not implement ILegacy&lt;ITableModifier&gt;.
        /// </summary>
        extension(ITableModifier m)
        {
            /// <summary>
            /// The legacy calls on a table being modified; the builder that hands out the modifier
            /// takes them too.
            /// </summary>
            public ILegacy<ITableModifier> Legacy => (ILegacy<ITableModifier>)m;
        }
    }
}
