/*
 * Codes for the database data type of a field, covering ids, integers, reals, strings, blobs and
 * several date and time encodings. Undefined (0) is the default value and is described as an
 * error, so a field left uninitialized reads as an invalid type. The codes run from 0 to 18 with
 * no gaps and fit the short backing type.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Datatype of the field in the database", Layer.SODB, "ZenreTix.Data")]
    public enum FieldDataType : short
    {
        [DbEnumMember("Undefined data type (error)")]
        Undefined = 0,
        [DbEnumMember("Short integer (e.g. System.Int16) id.")]
        dbShortId = 1,
        /// <summary>
        /// dbDateTimeUTC (2) and dbDateTimeLocal (6) both store a date as an integer and differ
        /// only in time zone. dbExtendedDateTimeLocal (14) and dbExtendedDateTimeUTC (15) are the
        /// matching pair stored in real datetime columns.
        /// </summary>
        [DbEnumMember("DateTime ( e.g. seconds since 01.01.1970) in UTC stored as an integer value in the database.")]
        dbDateTimeUTC = 2,
        [DbEnumMember("Double precision real (e.g. System.Double) value.")]
        dbDouble = 3,
        [DbEnumMember("Integer (e.g. System.Int32) value.")]
        dbInt = 4,
        [DbEnumMember("Integer (e.g. System.Int32) id.")]
        dbIntId = 5,
        [DbEnumMember("DateTime ( e.g. seconds since 01.01.1970) in Local time stored as an integer value in the database.")]
        dbDateTimeLocal = 6,
        [DbEnumMember("Unsigned short integer (e.g. System.UInt16) value")]
        dbUShort = 7,
        [DbEnumMember("Short integer (e.g. System.Int16) value")]
        dbShort = 8,
        /// <summary>
        /// dbNull (9) is its own code, distinct from Undefined (0), so "no value" and "unknown
        /// type" are never the same number.
        /// </summary>
        [DbEnumMember("This is not a value")]
        dbNull = 9,
        [DbEnumMember("Unsigned integer (e.g. System.UInt32) id")]
        dbUInt = 10,
        [DbEnumMember("Blob in hte database")]
        dbBlob = 11,
        [DbEnumMember("Long string (e.g. System.String) stored as a (text) blob in the database")]
        dbStringBlob = 12,
        [DbEnumMember("String (e.g. System.String) preferebly stored as a variable lenght string in the database.  The Length can be up to (e.g. not including) 256 characters long depending upon the datatype.")]
        dbString = 13,
        [DbEnumMember("DateTime, stored as a real datetime in the database, with extended range. Local time zone")]
        dbExtendedDateTimeLocal = 14,
        [DbEnumMember("DateTime, stored as a real datetime in the database, with extended range. UTC  time")]
        dbExtendedDateTimeUTC = 15,
        /// <summary>
        /// dbTimeLocal and dbDateLocal both use a datetime column and ignore the half they do not
        /// need. Neither is timezone converted.
        /// </summary>
        [DbEnumMember("Time, stored as a datetime in the database, with date value that should be ignored. This time is not timezone converted/sensitive")]
        dbTimeLocal = 16,
        [DbEnumMember("Date, stored as a datetime in the database, with time value that should be ignored. This time is not timezone converted/sensitive")]
        dbDateLocal = 17,
        /// <summary>
        /// Each id in a dbIntIdArr value becomes one word of a long string, so ids 3 and 7 give two
        /// words, and a full-text index can then find a single id.
        /// </summary>
        [DbEnumMember("Array if int's that represent ID's (foreign keys). Stored encoded as a long string, with each int becoming a word that can be fulltext indexed")]
        dbIntIdArr = 18
    }
}
