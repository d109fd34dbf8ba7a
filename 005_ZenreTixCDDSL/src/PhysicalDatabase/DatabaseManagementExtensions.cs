/*
 * Extension helpers for ADO.NET work: adding command parameters whose DateTime values are cut to
 * whole seconds and pulled to a floor date when near it, mapping dictionary field types to the CLR
 * types used for their values, and reading numeric columns with database nulls read as zero.
 */
using System;
using System.Data;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
    public static class DatabaseManagementExtensions
    {
        /// <summary>
        /// Floor date that AddParameter substitutes for any DateTime within 48 hours of it or of
        /// DateTime.MinValue, so default and near-empty dates all reach the database as one value.
        /// </summary>
        private static DateTime _lowestDateTime = new DateTime(1760, 1, 1);

        public static void AddParameter(this IDbCommand command, string paramName, object paramValue)
        {
            var p = command.CreateParameter();
            p.ParameterName = paramName;
            if (paramValue is DateTime)
            {
                var src = ((DateTime)paramValue);
                // Rebuilding from the parts drops milliseconds and sub-second ticks, and the new
                // value has Kind Unspecified whatever the source Kind was.
                var srcTrimmed = new DateTime(src.Year, src.Month, src.Day, src.Hour, src.Minute, src.Second);
                // The first test catches values just above DateTime.MinValue, whose difference is
                // never negative; the second catches both sides of the floor. Example:
                // DateTime.MinValue gives 0 hours and becomes the floor date, and a value 24 hours
                // after the floor also becomes the floor date.
                if ((srcTrimmed - DateTime.MinValue).TotalHours < 48 || Math.Abs((srcTrimmed - _lowestDateTime).TotalHours) < 48)
                {
                    srcTrimmed = _lowestDateTime;
                }
                p.Value = srcTrimmed;
            }
            else p.Value = paramValue;
            command.Parameters.Add(p);
        }

        /// <summary>
        /// Get the Common Language Runtime type for a particular DictFieldType
        /// </summary>
        public static Type GetClrType(this DictFieldType dictType)
        {
            // Boolean-like and small enum-like kinds map to short, tDecimal maps to double, and
            // text, file and memo kinds map to string.
            switch (dictType)
            {
                case DictFieldType.tBool:
                    return typeof(short);
                case DictFieldType.tButton:
                    return typeof(short);
                case DictFieldType.tCombobox:
                    return typeof(int);
                case DictFieldType.tCommand:
                    return typeof(int);
                case DictFieldType.tDataintegritytype:
                    return typeof(short);
                case DictFieldType.tDate:
                    return typeof(DateTime);
                case DictFieldType.tDateTime:
                    return typeof(DateTime);
                case DictFieldType.tDecimal:
                    return typeof(double);
                case DictFieldType.tDescriptor:
                    return typeof(int);
                case DictFieldType.tFieldlength:
                    return typeof(short);
                case DictFieldType.tFieldtype:
                    return typeof(short);
                case DictFieldType.tFile:
                    return typeof(string);
                case DictFieldType.tFixedpoint:
                    return typeof(short);
                case DictFieldType.tImage:
                    return typeof(byte[]);
                case DictFieldType.tInteger:
                    return typeof(int);
                case DictFieldType.tMemo:
                    return typeof(string);
                case DictFieldType.tMilliseconds:
                    return typeof(int);
                case DictFieldType.tPhoneNo:
                    return typeof(string);
                case DictFieldType.tReferencelist:
                    return typeof(int);
                case DictFieldType.tRelation:
                    return typeof(int);
                case DictFieldType.tTime:
                    return typeof(DateTime);
                case DictFieldType.tUtcDateTime:
                    return typeof(DateTime);
                // The step types without a legacy name above.
                case DictFieldType.PK: case DictFieldType.FK: case DictFieldType.RecordId: case DictFieldType.Id: case DictFieldType.UInt:
                    return typeof(int);
                case DictFieldType.ShortId: case DictFieldType.Short:
                    return typeof(short);
                case DictFieldType.Clob: case DictFieldType.FieldIdArray:
                    return typeof(string);
                // Any enum member without a case here throws, so a new DictFieldType member needs
                // its own case before values of that type can be handled.
                default:
                    throw new ArgumentException(string.Format("Unknown dictFieldType: {0}", dictType));
            }
        }

        /// <summary>
        /// Converts through Int16 but returns int; Convert.ToInt16 throws OverflowException for a
        /// stored value outside the short range, such as 40000.
        /// </summary>
        public static int GetShort(this IDataRecord record, int fieldIndex)
        {
            // A database null reads as 0, so callers cannot tell null from zero; GetInt and
            // GetLong follow the same rule.
            if (record.IsDBNull(fieldIndex)) return 0;

            return Convert.ToInt16(record.GetValue(fieldIndex));
        }

        public static int GetInt(this IDataRecord record, int fieldIndex)
        {
            if (record.IsDBNull(fieldIndex)) return 0;

            return Convert.ToInt32(record.GetValue(fieldIndex));
        }

        public static long GetLong(this IDataRecord record, int fieldIndex)
        {
            if (record.IsDBNull(fieldIndex)) return 0;

            return Convert.ToInt64(record.GetValue(fieldIndex));
        }
    }
}
