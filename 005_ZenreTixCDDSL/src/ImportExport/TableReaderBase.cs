/*
 * Implements IDataReader over the rows of one table, so that a row source can be passed to any
 * code that takes an IDataReader. A subclass sets the three arrays and _closed, and supplies Read,
 * GetValue and Close. Every other member is built on those. The name and type lookups read the
 * arrays directly, and every value getter goes through GetValue.
 */
using System;
using System.Data;

namespace ZenreTix.CD.DSL.ImportExport
{
    /// <summary>
    /// A forward-only reader over the rows of one table; a subclass fills _row on each Read.
    /// </summary>
    public abstract class TableReaderBase : IDataReader
    {
        /// <summary>
        /// The subclass must set this before use, because FieldCount, GetName and GetOrdinal read
        /// it without a null check.
        /// </summary>
        protected string[] _fieldNames;
        /// <summary>
        /// Reported by GetFieldType and GetDataTypeName; StreamTableReader reports object for every
        /// column.
        /// </summary>
        protected Type[] _fieldTypes;
        protected object[] _row;
        protected bool _closed;

        public abstract bool Read();
        public abstract object GetValue(int i);
        public abstract void Close();

        public int FieldCount => _fieldNames.Length;
        public string GetName(int i) => _fieldNames[i];
        public Type GetFieldType(int i) => _fieldTypes[i];
        /// <summary>
        /// The match ignores case. An unknown name gives -1, and this[string] then passes -1 to
        /// GetValue.
        /// </summary>
        public int GetOrdinal(string name) => Array.FindIndex(_fieldNames, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        public object this[int i] => GetValue(i);
        public object this[string name] => GetValue(GetOrdinal(name));
        public bool IsClosed => _closed;
        public int Depth => 0;
        public int RecordsAffected => -1;
        /// <summary>
        /// There is only ever one result set.
        /// </summary>
        public bool NextResult() => false;
        public void Dispose() => Close();
        public DataTable GetSchemaTable() => null;
        /// <summary>
        /// Both null and DBNull count as a null value.
        /// </summary>
        public bool IsDBNull(int i) => GetValue(i) == null || GetValue(i) == DBNull.Value;
        /// <summary>
        /// Copies as many values as both the array and the row allow. For example, with 3 fields
        /// and a 5-slot array, slots 0 to 2 are filled, slots 3 and 4 are left untouched, and the
        /// method returns 3.
        /// </summary>
        public int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public string GetDataTypeName(int i) => _fieldTypes[i].Name;
        /// <summary>
        /// The typed getters convert rather than cast, so, for example, a boxed short is accepted
        /// by GetInt32.
        /// </summary>
        public bool GetBoolean(int i) => Convert.ToBoolean(GetValue(i));
        public byte GetByte(int i) => Convert.ToByte(GetValue(i));
        public char GetChar(int i) => Convert.ToChar(GetValue(i));
        public DateTime GetDateTime(int i) => Convert.ToDateTime(GetValue(i));
        public decimal GetDecimal(int i) => Convert.ToDecimal(GetValue(i));
        public double GetDouble(int i) => Convert.ToDouble(GetValue(i));
        public float GetFloat(int i) => Convert.ToSingle(GetValue(i));
        /// <summary>
        /// GetGuid casts instead of converting, so the value must already be a Guid.
        /// </summary>
        public Guid GetGuid(int i) => (Guid)GetValue(i);
        public short GetInt16(int i) => Convert.ToInt16(GetValue(i));
        public int GetInt32(int i) => Convert.ToInt32(GetValue(i));
        public long GetInt64(int i) => Convert.ToInt64(GetValue(i));
        public string GetString(int i) => Convert.ToString(GetValue(i));
        public IDataReader GetData(int i) => throw new NotSupportedException();
        /// <summary>
        /// A null buffer asks for the total length. Otherwise the method copies from fieldOffset
        /// for at most length bytes. For example, with 10 bytes, fieldOffset 4 and length 100, it
        /// copies 6 bytes and returns 6.
        /// </summary>
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            var bytes = (byte[])GetValue(i);
            if (buffer == null) return bytes.Length;
            int n = (int)Math.Min(length, bytes.Length - fieldOffset);
            Array.Copy(bytes, fieldOffset, buffer, bufferoffset, n);
            return n;
        }
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            // Works on the string form of the value, as produced by GetString.
            var chars = GetString(i).ToCharArray();
            if (buffer == null) return chars.Length;
            int n = (int)Math.Min(length, chars.Length - fieldoffset);
            Array.Copy(chars, fieldoffset, buffer, bufferoffset, n);
            return n;
        }
    }
}
