using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
    /// <summary>
    /// How a field type is stored, in the terms every database class maps to its own SQL types.
    /// </summary>
    internal enum StorageKind { Integer, SmallInteger, BigInteger, Float, String, LongString, Binary, DateTime }

    internal static class PhysicalTypes
    {
        public static StorageKind GetStorageKind(DictFieldType? type, int? maxLength)
        {
            switch (type)
            {
                case DictFieldType.Enum:
                    return maxLength == 2 ? StorageKind.SmallInteger : maxLength == 8 ? StorageKind.BigInteger : StorageKind.Integer;
                case DictFieldType.TableNumber: case DictFieldType.ShortId: case DictFieldType.Short: case DictFieldType.UShort:
                case DictFieldType.Bool: case DictFieldType.TimeDiff: case DictFieldType.Position: case DictFieldType.FloatTime:
                case DictFieldType.FixFloatTime: case DictFieldType.tButton: case DictFieldType.tDataintegritytype:
                    return StorageKind.SmallInteger;
                case DictFieldType.Double:
                    return StorageKind.Float;
                case DictFieldType.String: case DictFieldType.Char: case DictFieldType.tFile: case DictFieldType.tPhoneNo:
                    return maxLength == int.MaxValue ? StorageKind.LongString : StorageKind.String;
                case DictFieldType.Clob: case DictFieldType.FieldIdArray:
                    return StorageKind.LongString;
                case DictFieldType.Blob:
                    return StorageKind.Binary;
                case DictFieldType.Date: case DictFieldType.Time: case DictFieldType.DateTime: case DictFieldType.UtcDateTime:
                case DictFieldType.ShortTimeOfDay:
                    return StorageKind.DateTime;
                case DictFieldType.Money: case DictFieldType.Unknown: case null:
                    throw new SoDbException("Field type {0} has no database type", type);
                default:
                    return StorageKind.Integer;
            }
        }

        /// <summary>
        /// A string field without a length gets 255 characters.
        /// </summary>
        public static int StringLength(int? maxLength) => maxLength > 0 ? maxLength.Value : 255;

        /// <summary>
        /// A default as an SQL literal: strings quoted with quotes doubled (stringPrefix before
        /// the quote, N for unicode), dates as dateFormat, numbers, enums and bools as numbers;
        /// "&lt;&lt;&lt;null&gt;&gt;&gt;" is NULL.
        /// </summary>
        public static string DefaultLiteral(DictFieldType? type, object defaultValue, string stringPrefix, string dateFormat)
        {
            if (defaultValue == null || (defaultValue is string marker && marker == "<<<null>>>"))
                return "NULL";
            var kind = GetStorageKind(type, null);
            if (defaultValue is DateTime date)
            {
                if (date == DateTime.MinValue) date = new DateTime(1760, 1, 1);
                return string.Format(CultureInfo.InvariantCulture, dateFormat, date);
            }
            string text = defaultValue is double || defaultValue is float || defaultValue is decimal
                ? Convert.ToString(defaultValue, CultureInfo.InvariantCulture)
                : DatabaseModelExtensions.FormatCsDefaultValue(defaultValue);
            if (kind == StorageKind.String || kind == StorageKind.LongString || kind == StorageKind.DateTime)
                return stringPrefix + "'" + text.Replace("'", "''") + "'";
            return text;
        }

        /// <summary>
        /// A default as a parameter value, as DefaultLiteral writes it: the null marker is NULL,
        /// DateTime.MinValue the earliest date, enums and bools numbers.
        /// </summary>
        public static object DefaultParameter(object defaultValue)
        {
            if (defaultValue is string marker && marker == "<<<null>>>")
                return null;
            if (defaultValue is DateTime date && date == DateTime.MinValue)
                return new DateTime(1760, 1, 1);
            return defaultValue is Enum || defaultValue is bool ? Convert.ToInt32(defaultValue) : defaultValue;
        }

        /// <summary>
        /// The value NOT NULL columns added to a filled table start with when the step gives none.
        /// </summary>
        public static object ImplicitDefault(DictFieldType? type)
        {
            switch (GetStorageKind(type, null))
            {
                case StorageKind.String: case StorageKind.LongString: return "";
                case StorageKind.DateTime: return DateTime.MinValue;
                case StorageKind.Binary: return null;
                default: return 0;
            }
        }

        /// <summary>
        /// The same name for the same table and columns each time: IDX_table_columns, shortened
        /// to maxLength with a hash of the full name; a different index already holding the name
        /// gets a number added.
        /// </summary>
        public static string IndexName(List<DatabaseManagement.DatabaseIndex> databaseIndexes, string tableName, List<string> columnNames, int maxLength, bool namesAreGlobal)
        {
            var full = ("IDX_" + tableName + "_" + string.Join("_", columnNames)).SqlIdentifierSanitize().ToLowerInvariant();
            var name = full.Length <= maxLength ? full : full.Substring(0, maxLength - 9) + "_" + StableHash(full);
            var candidate = name;
            for (int i = 1; ; i++)
            {
                var holder = databaseIndexes.FirstOrDefault(di => di.IndexName.Equals(candidate, StringComparison.OrdinalIgnoreCase)
                    && (namesAreGlobal || di.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase)));
                if (holder == null || (holder.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase)
                    && holder.ColumnNames.Count == columnNames.Count
                    && columnNames.All(c => holder.ColumnNames.Contains(c, StringComparer.OrdinalIgnoreCase))))
                    return candidate;
                var suffix = "_" + i;
                candidate = name.Substring(0, Math.Min(name.Length, maxLength - suffix.Length)) + suffix;
            }
        }

        private static string StableHash(string text)
        {
            uint hash = 2166136261;
            foreach (char c in text)
                hash = (hash ^ c) * 16777619;
            return hash.ToString("x8");
        }
    }
}
