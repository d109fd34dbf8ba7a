/*
 * Reads the rows of one table from a tab-separated import text file and serves them through the
 * TableReaderBase reader interface, one parsed row per Read call. Read goes line by line until it
 * has built a data row, and stops at end of file or at a [name] section line, leaving that name in
 * NextTableName so the caller can create the next reader on the same stream. A '##' line maps file
 * columns to table columns. Data lines are converted to CLR values by field type, '#' tokens
 * become primary keys through a caller-supplied token dictionary, and the completed row goes to
 * ImpHashCalculator. Primary keys come from a counter seeded by the caller and exposed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ZenreTix.CD.DSL.ImportExport;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
    /// <summary>
    /// The row buffer _row and the _fieldNames and _fieldTypes arrays are inherited fields filled
    /// by the constructor; index i in each refers to the same physical field.
    /// </summary>
    internal class ImpFileDataReader
        : TableReaderBase
    {
        const string TableNumberHashTag = "#table:";
        /// <summary>
        /// Stands for an empty date: blank text, DateTime.MinValue and 0 posix seconds all parse to
        /// it, and a registered field at or before it is auto-filled.
        /// </summary>
        static DateTime _startOfTime = new DateTime(1760, 01, 01, 0, 0, 0, DateTimeKind.Unspecified);

        /// <summary>
        /// Maps token text without its leading '#' to the primary key it was given; Dictionary.Add
        /// throws on a token defined twice.
        /// </summary>
        private Dictionary<string, int> _tokenStore;
        private StreamReader _impFile;
        private TableModel _tableModel;
        private List<FieldModel> _physicalFields;
        private int _lineNumber;
        private string _fileName;
        private string _filePath;
        private bool _setBuiltIn;
        private bool _setAutoDate;
        private DatabaseManagement _management;
        private ImpHashCalculator _hashCalculator;
        /// <summary>
        /// Per-field length cap, nonzero only for tMemo fields; zero means ParseFromString does not
        /// cut the text.
        /// </summary>
        private int[] _maxStringLengths;
        /// <summary>
        /// Index is the column position in the file and the value is the physical field index; it
        /// stays null until a '##' line is read and then applies to every later row.
        /// </summary>
        private int[] _columnOrderMapping;
        /// <summary>
        /// Next key to hand out; it is incremented for each token in the first column and for each
        /// row whose key parsed to 0, and it is exposed so the caller can continue the numbering.
        /// </summary>
        private int _nextPrimaryKey;
        private const int _primaryKeyBatchSize = 50;
        /// <summary>
        /// A line the caller already read from the stream; Read uses it first and does not count it
        /// in the line number.
        /// </summary>
        private string _firstLine;
        private string _nextTableName;
        internal string NextTableName
        {
            get { return _nextTableName; }
        }
        internal int LineNumber
        {
            get { return _lineNumber; }
        }
        internal int NextPrimaryKey
        {
            get { return _nextPrimaryKey; }
        }

        public override string ToString()
        {
            return string.Format("{0} line {1} table {2} to {3}", _fileName, _lineNumber, _tableModel, _management);
        }

        internal ImpFileDataReader(Dictionary<string, int> tokenStore, StreamReader impFile, TableModel tableModel, DatabaseManagement management, bool setBuiltIn, bool setAutoDate, int firstPrimaryKey, string firstLine, string fileName, int startAtLineNumber)
        {
            _tokenStore = tokenStore;
            _impFile = impFile;
            _tableModel = tableModel;
            _management = management;
            // The order of this list defines the column order of every row, the type array and the
            // length array.
            _physicalFields = _tableModel.PhysicalFields.ToList();
            _fieldNames = _physicalFields.Select(f => f.Name).ToArray();
            _fieldTypes = _physicalFields.Select(f => f.Type.GetClrType()).ToArray();
            _maxStringLengths = tableModel.PhysicalFields.Select(f => f.Type == DictFieldType.tMemo ? f.MaxLength : 0).ToArray();
            _lineNumber = startAtLineNumber;
            _fileName = fileName;
            _filePath = Path.GetDirectoryName(_fileName);
            _setBuiltIn = setBuiltIn;
            _setAutoDate = setAutoDate;
            _firstLine = firstLine;
            _nextPrimaryKey = firstPrimaryKey;
            _row = new object[_physicalFields.Count];
            // Read once per reader and passed to the hash calculator together with the table
            // model.
            var centralDbTag = management.ExecuteScalar<string>("SELECT {travelcurrent.centralDbTag} from {travelcurrent}", null);
            _hashCalculator = new ImpHashCalculator(centralDbTag, tableModel);
        }

        public override void Close()
        {
            // Only marks the reader closed; the stream is not disposed, so the caller keeps
            // ownership of it.
            base._closed = true;
        }

        public override object GetValue(int i)
        {
            return _row[i];
        }

        public override bool Read()
        {
            bool goalReached = false;
            while (!goalReached)
            {
                var nextLine = _firstLine != null ? _firstLine : _impFile.ReadLine();
                if (_firstLine != null) _firstLine = null;
                else
                {
                    _lineNumber++;
                    // Progress advances by 1000 every 1000 lines read from the stream.
                    if (_lineNumber % 1000 == 0) _management.Progress.Step(1000);
                }
                // End of stream clears NextTableName, which tells the caller that no further table
                // section follows.
                if (nextLine == null)
                {
                    _nextTableName = null;
                    return false;
                }
                nextLine = nextLine.Trim();
                // A section line ends this table: it is consumed and Read returns false. Example:
                // "[person]" leaves NextTableName as "person".
                if (nextLine.StartsWith("[") && nextLine.EndsWith("]"))
                {
                    _nextTableName = nextLine.Substring(1, nextLine.Length - 2);
                    return false;
                }
                else if (!string.IsNullOrWhiteSpace(nextLine) && !nextLine.StartsWith(";"))
                {
                    if (nextLine.StartsWith("##"))
                    {
                        ParseColumnHeaders(nextLine);
                    }
                    else
                    {
                        ParseDataToRow(nextLine);
                        goalReached = true;
                    }
                }
            }

            return true;
        }

        private void ParseColumnHeaders(string nextLine)
        {
            // Example: "##id\tname" gives ["id","name"], each matched against field names ignoring
            // case; any unknown name throws, so every entry is mapped when this method returns.
            var fileColumns = nextLine.Substring(2).Split('\t');
            _columnOrderMapping = new int[fileColumns.Length];
            for (var j = 0; j < _columnOrderMapping.Length; j++) _columnOrderMapping[j] = -1;
            for (var i = 0; i < fileColumns.Length; i++)
            {
                var tableColumn = _physicalFields.FindIndex(fm => StringComparer.OrdinalIgnoreCase.Equals(fm.Name, fileColumns[i]));
                if (tableColumn == -1) throw new SoDbException("{0} line {1} data column {2} ({3}): The specified column does not exist in the table", _fileName, _lineNumber, i, fileColumns[i]);
                _columnOrderMapping[i] = tableColumn;
            }
        }

        private void ParseDataToRow(string nextLine)
        {
            // Split keeps empty strings for adjacent tabs, and short rows are padded with null,
            // which later parses to the type's empty value.
            var rawData = nextLine.Split('\t').ToList();
            //append dummy values (null) until every physical column has its own entry in rawData
            for (var i = rawData.Count; i < _physicalFields.Count; i++) rawData.Add(null);
            string[] tableOrderColumnsArr;
            // Without a header line, file columns are taken in physical field order, and columns
            // beyond the field count are never read.
            if (_columnOrderMapping == null)
            {
                //assume old style header since ##columns not seen in this table
                tableOrderColumnsArr = rawData.ToArray();
            }
            else
            {
                //re-order columns
                tableOrderColumnsArr = new string[rawData.Count];
                for (var i = 0; i < tableOrderColumnsArr.Length; i++) tableOrderColumnsArr[i] = null;
                for (var i = 0; i < _columnOrderMapping.Length; i++)
                {
                    if (_columnOrderMapping[i] != -1) tableOrderColumnsArr[_columnOrderMapping[i]] = rawData[i];
                    else if (string.IsNullOrWhiteSpace(rawData[i])) throw new SoDbException("{0} line {1} data column {2} ({3}): This column has not been mapped in the heading row, but still has a non-null / non-blank value", _fileName, _lineNumber, i, rawData[i]);
                }
            }

            //we're now assured of having the correct number of columns in the correct order, so we process each field
            for (var i = 0; i < _physicalFields.Count; i++)
            {
                // May be null for padded columns and for fields the header did not mention.
                string columnData = tableOrderColumnsArr[i];
                _row[i] = null;

                //first check if the value was token; must do so for each field to allow for any kind of usage of a token
                if (columnData != null && columnData.StartsWith("#"))
                {
                    //tokens must be unique and can refer to table rows whose primary keys are yet undetermined. Tokens are reset at file start
                    //first column in any table shall always be an integer and be the primary key for the table; ignore any values imported for this column and
                    //instead set a new primary key, tied to this token
                    if (i == 0)
                    {
                        // Example: with the counter at 100, "#bob" in the first column gives this
                        // row key 100, stores bob as 100, and leaves the counter at 101.
                        var primaryKey = _nextPrimaryKey++;
                        _row[i] = primaryKey;
                        _tokenStore.Add(columnData.Substring(1), primaryKey);
                    }
                    //tokens for integer fields shall be assumed to be referring to primary keys (other fields),
                    //or they shall be table number references
                    else if (_fieldTypes[i] == typeof(int) || _fieldTypes[i] == typeof(short) || _fieldTypes[i] == typeof(long))
                    {
                        // Lower-casing makes the prefix case-insensitive, so "#Table:person"
                        // resolves the table name through ParseTableNumber.
                        if (columnData.ToLowerInvariant().StartsWith(TableNumberHashTag))
                        {
                            _row[i] = ParseTableNumber(columnData.Substring(TableNumberHashTag.Length));
                        }
                        else
                        {
                            // Any other token must already be stored, by the first column of an
                            // earlier row here or in an earlier reader using the same dictionary;
                            // a forward reference throws.
                            var intVal = 0;
                            if (!_tokenStore.TryGetValue(columnData.Substring(1), out intVal))
                                throw new SoDbException("{0} line {1} data column {2} ({3}): Tag {4} is undefined, check spelling and possibly order of files", _fileName, _lineNumber, i, _fieldNames[i], columnData);
                            else _row[i] = intVal;
                        }
                    }
                }

                // Reached for non-token values and for tokens in fields that are not integers,
                // whose '#' text is then parsed as an ordinary value.
                if (_row[i] == null)
                {
                    try
                    {
                        _row[i] = ParseFromString(_fieldTypes[i], columnData, _maxStringLengths[i], _physicalFields[i]);
                    }
                    catch (Exception ex)
                    {
                        // The parse failure is rethrown with file, line, column and field context;
                        // only its message is kept, not the exception itself.
                        throw new SoDbException("{0} line {1} data column {2} ({3}): Parsing error: {4} is not a valid {5}; {6}", _fileName, _lineNumber, i, _fieldNames[i], columnData, _fieldTypes[i], ex.Message);
                    }
                }

                //auto-filling of fields; must be done before we can hash, due to primary keys
                if (_setAutoDate && StringComparer.OrdinalIgnoreCase.Equals("registered", _fieldNames[i]) && _fieldTypes[i] == typeof(DateTime) && (DateTime)_row[i] <= _startOfTime)
                {
                    var regValue = DateTime.UtcNow;
                    regValue = regValue.AddMilliseconds(-regValue.Millisecond);
                    _row[i] = regValue;
                }

                // With built-in marking on, a short field named isbuiltin that holds 0 is set to
                // 1.
                if (_setBuiltIn && StringComparer.OrdinalIgnoreCase.Equals("isbuiltin", _fieldNames[i]) && _fieldTypes[i] == typeof(short) && (short)_row[i] == 0)
                {
                    _row[i] = (short)1;
                }
            }
            // The first column is read as an int key; 0, from blank or literal text, takes the
            // next counter value, and that key is not added to the token store.
            if ((int)_row[0] == 0)
            {
                _row[0] = _nextPrimaryKey++;
            }
            //compute new hash value
            _hashCalculator.SetHashField(_row);
        }

        /// <summary>
        /// Auto-parse value from a string in a file (could also be used directly in INSERT statements of course), according to a range of semantics
        /// </summary>
        /// <param name="type">What .NET value type to convert to</param>
        /// <param name="val">value to convert from</param>
        /// <returns>A .NET value</returns>
        private object ParseFromString(Type type, string val, int maxStringLength, FieldModel model)
        {
            // Switches on the CLR type name, which matches the types GetClrType returns.
            switch (type.Name)
            {
                case "String":
                    //ironically, since our fields ARE nvarchar or whatever, we actually convert into strings
                    if (val == null) return string.Empty;
                    var newVal = StringExtensions.ParseNewLinesEtc(val);
                    //and since .NET string don't really conform to a dynamic string length, we still have to cap the length manually
                    var shortVal = newVal.Substring(0, Math.Min(newVal.Length, maxStringLength > 0 ? maxStringLength : Int32.MaxValue));
                    // A cap of exactly 4000 is passed on to the database management object for
                    // further limiting.
                    if(maxStringLength == 4000)
                        return _management.LimitStringLength(shortVal);

                    return shortVal;
                case "Int16":
                    if (string.IsNullOrWhiteSpace(val)) return Convert.ToInt16(0);
                    // Field-type fields take table names and store table numbers, in each integer
                    // width.
                    if (model.Type == DictFieldType.tFieldtype)
                        return (short)ParseTableNumber(val);
                    else
                        return Int16.Parse(val, System.Globalization.CultureInfo.InvariantCulture);
                case "Int32":
                    if (string.IsNullOrWhiteSpace(val)) return 0;
                    if (model.Type == DictFieldType.tFieldtype)
                        return ParseTableNumber(val);
                    else if (model.Type == DictFieldType.tDescriptor)
                        return ParseFieldId(val);
                    else
                        return Int32.Parse(val, System.Globalization.CultureInfo.InvariantCulture);
                case "Int64":
                    if (string.IsNullOrWhiteSpace(val)) return 0L;
                    if (model.Type == DictFieldType.tFieldtype)
                        return (long)ParseTableNumber(val);
                    else
                        return Int64.Parse(val, System.Globalization.CultureInfo.InvariantCulture);
                case "Double":
                    if (string.IsNullOrWhiteSpace(val)) return (double)0;
                    return Double.Parse(val, System.Globalization.CultureInfo.InvariantCulture);
                case "DateTime":
                    // Blank text gives the floor date, so blank dates meet the registered
                    // auto-fill test.
                    if (string.IsNullOrWhiteSpace(val)) return _startOfTime;
                    DateTime dt;
                    if (DateTime.TryParse(val, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                    {
                        if (dt == DateTime.MinValue) return _startOfTime;
                        return dt;
                    }
                    else
                    {
                        int secs;
                        //if this isn't a valid date, it may be the equivalent second integer
                        if (int.TryParse(val, NumberStyles.None, CultureInfo.InvariantCulture, out secs))
                        {
                            if (secs == 0) return _startOfTime;
                            return new DateTime(1970, 1, 1).AddSeconds(secs);
                        }
                        else throw new Exception("Not a valid DateTime, not a valid integer (posix seconds)");
                    }
                case "Byte[]":
                    // A null path gives an empty array; otherwise the text is a file path whose
                    // contents become the field value.
                    if (val == null) return new byte[0];

                    //first try: file is where it declares it is
                    if (File.Exists(val))
                        return File.ReadAllBytes(val);

                    //second try: file is found in the directory the main import file was found in
                    var altFileName = Path.Combine(_filePath, Path.GetFileName(val));
                    if (File.Exists(altFileName)) return File.ReadAllBytes(altFileName);
                    throw new SoDbException("{0} line {1}: unable to find file {2}, tried current directory {3} as well as {4}", _fileName, _lineNumber, val, Environment.CurrentDirectory, altFileName);
                default:
                    throw new SoDbException("Data type {0} not handled", type.Name);
            }
        }

        /// <summary>
        /// Field ids encode the table number shifted left 8 bits plus the zero-based column index.
        /// Numeric ids are rejected, except 0 and any value for the olefield table, and the error
        /// names the field the id would point at.
        /// </summary>
        private int ParseFieldId(string val)
        {
            int intVal;
            if (int.TryParse(val, out intVal))
            {
                if (intVal == 0) return intVal;
                //exception: olefield tbl parameter is documented as an id
                if (_tableModel.Name.Equals("olefield", StringComparison.OrdinalIgnoreCase)) return intVal;
                //hardcoded field ids are not allowed; report what the id usually refers to
                var tableNumber = intVal >> 8;
                var columnNumber = intVal & 255;
                var columnName = "<unknown>";
                var table = _tableModel.Database.Tables.Where(t => t.TableNumber == tableNumber).FirstOrDefault();
                if (table != null)
                {
                    // Skip takes the zero-based column index; when the index is at or past the
                    // field count, the result is null and the name stays unknown.
                    var field = table.PhysicalFields.Count() >= columnNumber ? table.PhysicalFields.Skip(columnNumber).FirstOrDefault() : null;
                    if (field != null)
                    {
                        columnName = table.Name + "." + field.Name;
                    }
                }
                throw new SoDbException("{0} line {1}: field id's cannot be used; please use the table.field name instead. {2} is usually {3}", _fileName, _lineNumber, intVal, columnName);
            }
            if (string.IsNullOrWhiteSpace(val)) return 0;
            // Text must hold exactly one dot; field names are trimmed and compared ignoring case,
            // and columnIndex counts the physical fields before the match.
            var parts = val.Trim().Split('.');
            if (parts.Length != 2) throw new SoDbException("{0} line {1}: value {2} refers to a field id and should have been tablename.fieldname", _fileName, _lineNumber, val);
            var referencedTable = _tableModel.Database.FindTable(parts[0].Trim());
            if (referencedTable == null) throw new SoDbException("{0} line {1}: unable to find table {2}", _fileName, _lineNumber, parts[0]);
            var columnIndex = 0;
            FieldModel field2 = null;
            foreach (var f in referencedTable.PhysicalFields)
            {
                if (f.Name.Trim().Equals(parts[1], StringComparison.OrdinalIgnoreCase)) { field2 = f; break; }
                columnIndex++;
            }
            if (field2 == null) throw new SoDbException("{0} line {1}: unable to find field {2} in table {3}", _fileName, _lineNumber, parts[1], parts[0]);
            // Example: a matched field at index 3 in table 5 gives (5 << 8) + 3 = 1283.
            return (referencedTable.TableNumber << 8) + columnIndex;
        }

        /// <summary>
        /// Numeric text is accepted only when it is 0 or at least 30000; smaller numbers throw with
        /// the usual table name as a hint, and names are resolved through the database model.
        /// </summary>
        private int ParseTableNumber(string val)
        {
            int intVal;
            if (int.TryParse(val, out intVal))
            {
                if (intVal == 0) return intVal;
                if (intVal >= 30000) return intVal;
                var tabName = _tableModel.Database.Tables.Where(t => t.TableNumber == intVal).FirstOrDefault();
                throw new SoDbException("{0} line {1}: table numbers cannot be used; please use the table name instead. {2} is usually table '{3}'", _fileName, _lineNumber, intVal, tabName != null ? tabName.Name : "?");
            }
            if (string.IsNullOrWhiteSpace(val)) return 0;
            var table = _tableModel.Database.FindTable(val.Trim());
            if (table == null) throw new SoDbException("{0} line {1}: unable to find table {2}", _fileName, _lineNumber, val);
            return table.TableNumber;
        }
    }
}
