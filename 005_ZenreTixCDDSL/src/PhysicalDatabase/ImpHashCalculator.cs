/*
 * Computes a SHA-1 based text hash over selected field values of one table's row and writes it
 * into that row's hash field. The constructor parses a 32-character hex tag into 16 bytes and
 * sorts the table's physical fields into one hash target index and a set of source fields.
 * SetHashField serializes each source value by field type, mixes the bytes with the row's primary
 * key and the tag, and hashes the result. Rows must list values in PhysicalFields order, with the
 * primary key as a boxed int at index 0.
 */
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
    public class ImpHashCalculator
    {
        public ImpHashCalculator(string dbTag, TableModel tableModel)
        {
            _dbTag = new byte[16];
            for (int i = 0; i < 16; i++)
                _dbTag[i] = Byte.Parse(dbTag.Substring(i * 2, 2), NumberStyles.HexNumber);
            _crypt = new SHA1CryptoServiceProvider();
            var fields = tableModel.PhysicalFields.ToArray();
            for (int fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
            {
                var fieldModel = fields[fieldIndex];
                // If several fields carry Include, the last one's index wins; a field marked
                // Include is never also a source.
                if (fieldModel.Hash.HasFlag(HashFlags.Include))
                {
                    _hashFieldIndex = fieldIndex;
                    continue;
                }
                if (!fieldModel.Hash.HasFlag(HashFlags.HashSource))
                    continue;
                _hashSources.Add(fieldIndex, fieldModel);
            }
        }

        public int HashFieldIndex => _hashFieldIndex;

        public string SetHashField(object[] fieldValues)
        {
            // -1 means the table has no hash field, so the row is left untouched and null is
            // returned.
            if (_hashFieldIndex != -1)
            {
                var hash = GetHash(fieldValues);
                fieldValues[_hashFieldIndex] = hash;
                return hash;
            }
            return null;
        }
        private string GetHash(object[] fieldValues)
        {
            using (MemoryStream ms = new MemoryStream())
            using (var w = new BinaryWriter(ms, Encoding.Unicode))
            {
                foreach (var h in _hashSources)
                    WriteFieldValue(h.Value, fieldValues[h.Key], w);
                w.Flush();
                // The cast needs index 0 to hold a boxed int; any other type throws
                // InvalidCastException.
                return GenerateHash(ms.ToArray(), (int)fieldValues[0]);
            }
        }
        /// <summary>
        /// For 10 data bytes the blob is 30 bytes: 10 mixed data bytes, 4 primary key bytes, then
        /// 16 tag bytes.
        /// </summary>
        private string GenerateHash(byte[] data, int primaryKey)
        {
            // First allocate a blob for the things we need to hash
            byte[] hashData = new byte[data.Length + 4 + _dbTag.Length];

            // Take 128 bits of the primary id of the record and mix it with the tag
            byte[] pkBytes = BitConverter.GetBytes(primaryKey);
            byte[] xorString = new byte[16];
            for (int i = 0; i < 16; i++)
                xorString[i] = (byte)(pkBytes[i & 3] ^ _dbTag[i]);

            // Then use that string to XOR the record's data into the
            // beginning of the blob
            int hashDataIndex = 0;
            foreach (var b in data)
                hashData[hashDataIndex] = (byte)(b ^ xorString[hashDataIndex++ & 15]);

            // After the data, put a simple copy of the primary key
            foreach (var b in pkBytes)
                hashData[hashDataIndex++] = b;

            // Then the DB tag
            foreach (var b in _dbTag)
                hashData[hashDataIndex++] = b;

            // SHA-1 it, convert to Base64
            var buf = _crypt.ComputeHash(hashData);
            // The 20-byte SHA-1 digest gives 28 Base64 characters after the "7H:" prefix.
            return "7H:" + System.Convert.ToBase64String(buf);
        }
        #region Hashing
        private void WriteFieldValue(FieldModel field, object value, BinaryWriter writer)
        {
            switch (field.Type)
            {
                case DictFieldType.Int4:
                    writer.Write(System.Convert.ToInt32(value));
                    break;
                case DictFieldType.Id4:
                case DictFieldType.TableId:
                case DictFieldType.RawPk:
                case DictFieldType.RefInt:
                case DictFieldType.CompressedLong:
                case DictFieldType.BinaryCrc32Md5:
                    // Convert.ToUInt32 throws OverflowException for negative values, so these
                    // types must hold non-negative numbers.
                    writer.Write(System.Convert.ToUInt32(value));
                    break;
                case DictFieldType.TimeDiff:
                case DictFieldType.Position:
                case DictFieldType.TableDef:
                case DictFieldType.FloatTime:
                case DictFieldType.FixFloatTime:
                    writer.Write(System.Convert.ToUInt16(value));
                    break;
                case DictFieldType.Int2:
                    writer.Write(System.Convert.ToInt16(value));
                    break;
                case DictFieldType.Float:
                    writer.Write(System.Convert.ToDouble(value));
                    break;
                case DictFieldType.Char:
                case DictFieldType.String:
                    var s = (string)value;
                    // Using ToCharArray over Encoding.Unicode is 900ms faster over 141k chars
                    writer.Write(s.ToCharArray());
                    break;
                case DictFieldType.DateTime:
                case DictFieldType.ShortDate:
                case DictFieldType.TimeOfDay:
                case DictFieldType.ShortTimeOfDay:
                    var dt = (DateTime)value;
                    // Sentinel dates are normalized to DateTime.MinValue or MaxValue before
                    // hashing; DateTime equality ignores Kind, so both 1970 values match either
                    // way.
                    if ( dt.Year == 1760
                        || dt == _posixMin
                        || dt == _posixMinUtc)
                        dt = DateTime.MinValue;
                    else if (dt.Year == 9999 && dt.Month == 12)
                        dt = DateTime.MaxValue;
                    // Milliseconds and Kind are not hashed; DateTime.MinValue writes 1, 1, 1, 0,
                    // 0, 0.
                    writer.Write((UInt16)dt.Year);
                    writer.Write((UInt16)dt.Month);
                    writer.Write((UInt16)dt.Day);
                    writer.Write((UInt16)dt.Hour);
                    writer.Write((UInt16)dt.Minute);
                    writer.Write((UInt16)dt.Second);
                    break;
                default:
                    // A source field of any other type makes hashing of the row throw.
                    throw new SoDbException("Field {0} in {1} has type {2} which is not supported for hashing",
                        field, field.Table, field.Type);
            }
        }
        #endregion

        #region Compile-time data
        private Dictionary<int, FieldModel> _hashSources = new Dictionary<int, FieldModel>();
        private int _hashFieldIndex = -1;
        private readonly byte[] _dbTag;
        private SHA1CryptoServiceProvider _crypt;
        private static DateTime _posixMin = new System.DateTime(1970, 1, 1);
        private static DateTime _posixMinUtc = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        #endregion
    }
}
