/*
 * Imports sectioned text files into the database tables named by their bracketed headers, in two
 * passes over the same seekable streams. The first pass counts lines per table section across all
 * streams and asks the management object for a primary key start per table. The second pass walks
 * each stream line by line: it handles blank, comment, header and command lines itself and passes
 * each run of data lines to an ImpFileDataReader, which the management object bulk-imports. The
 * current table, its isBuiltIn field, the line number and each table's next primary key live in
 * fields that carry over from one section and file to the next.
 */
using System.Diagnostics;
using System.Globalization;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Text;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times")]
    public class ImpFileImporter
    {
        /// <summary>
        /// Holds every table whose header was met during import, filled by StartNewTable; the set
        /// uses the default comparer, so case matters.
        /// </summary>
        public HashSet<string> ImpactedTables => _impactedTables;

        public ImpFileImporter(DatabaseManagement management, DatabaseModel model, bool checkForDuplicates = true, bool setBuiltIn = true)
        {
            _management = management;
            _model = model;
            // Sequence-id mode is on when the model finds no tablenumber field in sequence; it
            // picks which GetNextId overload EstimateRowCountAndPrimaryKeyNeeds calls.
            _sequenceIdMode = model.FindField("sequence", "tablenumber") == null;
            _checkForDuplicates = checkForDuplicates;
            _setBuiltIn = setBuiltIn;
        }

        /// <summary>
        /// Pairs a stream with the name used in errors, logs and progress text; the stream must
        /// support Seek and Length, because it is read twice from the start.
        /// </summary>
        public class StreamInfo
        {
            public string Name;
            public Stream Stream;

            public override string ToString()
            {
                // Prints the name and the raw stream length with group separators, followed by k,
                // e.g. "a.imp: 12,345k" for a 12345-byte stream.
                return string.Format("{0}: {1:N0}k", Name, Stream.Length);
            }
        }

        /// <summary>
        /// Opens each path for reading and imports the streams in list order; the finally block
        /// closes every stream that was opened, whether the import succeeded or threw.
        /// </summary>
        public void ImportFiles(List<string> fileNames)
        {
            var streams = new List<StreamInfo>(fileNames.Count);
            try
            {
                streams.AddRange(fileNames.Select(f => new StreamInfo { Stream = File.OpenRead(f), Name = f }));
                ImportFiles(streams);
            }
            finally
            {
                streams.ForEach(
                    s =>
                    {
                        try
                        {
                            // Close errors are swallowed so that one failing stream neither stops
                            // the rest from closing nor replaces the import's own exception.
                            s.Stream.Close();
                        }
                        catch
                        {
                            // It's still closed in the end
                        }
                    }
                );
            }
        }

        /// <summary>
        /// Estimation must run before any ImportFile call, because it fills _primaryKeyRangeStarts,
        /// which HandleDataLines reads for every table; any exception marks progress failed and is
        /// rethrown unchanged.
        /// </summary>
        public void ImportFiles(List<StreamInfo> impStreams)
        {
            _management.Progress.Start("ImpFiles");
            try
            {
                EstimateRowCountAndPrimaryKeyNeeds(impStreams);

                foreach (var stream in impStreams)
                {
                    ImportFile(stream);
                }

                _management.Progress.Finish();
            }
            catch
            {
                _management.Progress.Fail();
                throw;
            }
        }

        /// <summary>
        /// Adds up lines per table section across all streams, then turns each table's total into a
        /// primary key start; a table name with no model table throws before any row is imported.
        /// </summary>
        private void EstimateRowCountAndPrimaryKeyNeeds(List<StreamInfo> impStreams)
        {
            int estimatedRowCount = 0;
            string currentTableName = null;
            int currentTableRowCount = 0;
            var estimatedTableRowCounts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

            foreach (var stream in impStreams)
            {
                // Kept so that the missing-table error below can name a file; after the loop it
                // holds the last stream's name.
                _filename = stream.Name;

                stream.Stream.Seek(0, SeekOrigin.Begin);

                // leaveOpen true keeps the stream usable for the second pass; detectEncoding true
                // lets a byte order mark override UTF-8.
                using (var reader = new StreamReader(stream.Stream, Encoding.UTF8, true, 65536, true))
                {
                    while (!reader.EndOfStream)
                    {
                        var line = reader.ReadLine().Trim();

                        if (line.StartsWith("[") && line.EndsWith("]"))
                        {
                            // Lines before the first header are counted under no name and dropped
                            // here; currentTableName is not reset between streams, so a stream
                            // without a leading header keeps counting toward the previous stream's
                            // last table.
                            if (currentTableName != null && currentTableRowCount != 0)
                            {
                                if (estimatedTableRowCounts.ContainsKey(currentTableName))
                                {
                                    estimatedTableRowCounts[currentTableName] += currentTableRowCount;
                                }
                                else
                                {
                                    estimatedTableRowCounts.Add(currentTableName, currentTableRowCount);
                                }
                            }
                            // The raw bracket contents are the key here, and the dictionary
                            // ignores case, so repeated sections of one table add up.
                            currentTableName = line.Substring(1, line.Length - 2);
                            currentTableRowCount = 0;
                        }

                        // Every line counts, including headers, blanks and comments: "[Foo]", "a",
                        // "b", "[Bar]", "c" gives Foo 3, Bar 2 and a total of 5.
                        estimatedRowCount++;
                        currentTableRowCount++;
                    }
                }
            }

            // The last section has no following header to close it, so it is flushed here.
            if (currentTableName != null && currentTableRowCount != 0)
            {
                if (estimatedTableRowCounts.ContainsKey(currentTableName))
                {
                    estimatedTableRowCounts[currentTableName] += currentTableRowCount;
                }
                else
                {
                    estimatedTableRowCounts.Add(currentTableName, currentTableRowCount);
                }
            }

            // Compute primary keys
            foreach (var tableNameAndEstimatedRowCount in estimatedTableRowCounts)
            {
                var tableModel = _model.FindTable(tableNameAndEstimatedRowCount.Key);
                if (tableModel == null)
                {
                    throw new SoDbException($"Table {tableNameAndEstimatedRowCount.Key} referenced in {_filename} does not exist in the database");
                }
                // The estimated count goes along with the table key, and the returned value
                // becomes the first primary key that HandleDataLines gives this table.
                int primaryKey = _sequenceIdMode
                    ? _management.GetNextId(tableModel.TableNumber + 10, tableNameAndEstimatedRowCount.Value)
                    : _management.GetNextId(tableModel.Name, tableNameAndEstimatedRowCount.Value);
                _primaryKeyRangeStarts[tableNameAndEstimatedRowCount.Key] = primaryKey;
            }

            // The total line count becomes the progress target; ImportFile steps through the same
            // lines.
            _management.Progress.Estimate(estimatedRowCount);
        }

        /// <summary>
        /// Runs the second pass for one stream: it rewinds the stream, feeds each line through
        /// HandleHeaderLines and, for lines that method does not handle, through HandleDataLines,
        /// then logs the line count and elapsed time.
        /// </summary>
        private void ImportFile(StreamInfo stream)
        {
            _filename = stream.Name;

            using (_management.Log.Indent("ImpFile", "Importing file " + _filename))
            {
                Stopwatch timer = Stopwatch.StartNew();
                // Line numbers restart for each file and become 1-based at the first increment
                // below.
                _lineNo = 0;
                // For "C:\imp\base.users.imp" the file name without extension is "base.users", so
                // the progress text is "users".
                _management.Progress.Text(Path.GetFileNameWithoutExtension(_filename).Split('.', '/', '\\').Last());

                stream.Stream.Seek(0, SeekOrigin.Begin);

                using (var reader = new StreamReader(stream.Stream, Encoding.UTF8, true, 65536, true))
                {
                    while (!reader.EndOfStream)
                    {
                        var line = reader.ReadLine().Trim();
                        _lineNo++;
                        // Progress moves in steps of 1000 lines, and the remainder is reported
                        // after the loop.
                        if (_management.Progress != null && _lineNo % 1000 == 0)
                        {
                            _management.Progress.Step(1000);
                        }

                        if (HandleHeaderLines(line)) continue;

                        // Reached only with a table selected, since HandleHeaderLines throws on
                        // any other line before the first header.
                        HandleDataLines(reader, _filename, line);
                    }
                }

                // For 2345 lines, two steps of 1000 happen in the loop and one step of 345 happens
                // here.
                if (_lineNo % 1000 != 0)
                {
                    _management.Progress.Step(_lineNo % 1000);
                }

                var message = $"{_lineNo} lines from file in {timer.Elapsed:hh\\:mm\\:ss}";
                _management.WriteImpFileInfo(_filename, message);
            }
        }

        /// <summary>
        /// Lets one ImpFileDataReader consume data lines from the shared StreamReader while the
        /// management object bulk-imports them into the current table, then brings the importer's
        /// state up to date with where the reader stopped.
        /// </summary>
        private void HandleDataLines(StreamReader reader, string filename, string line)
        {
            // The reader gets the current line as its first data line, the shared _idTokens
            // dictionary and this table's next primary key.
            var handler = new ImpFileDataReader(_idTokens, reader, _table, _management, _setBuiltIn, _autoDateUpdate, _primaryKeyRangeStarts[_table.Name], line, filename, _lineNo);
            _management.BulkImport(_table.Name, handler);
            // Storing the next key means a later section of the same table, in this file or
            // another, continues the numbering.
            _primaryKeyRangeStarts[_table.Name] = handler.NextPrimaryKey;
            if (handler.NextTableName != null)
            {
                // The reader reported a following table header, so that table becomes current
                // before the outer loop resumes.
                StartNewTable(handler.NextTableName);
            }
            // Resyncs with the lines the reader consumed, so later errors and progress counts use
            // the right number.
            _lineNo = handler.LineNumber;
        }

        /// <summary>
        /// Returns true for lines it handled and false for data lines; blanks, comments and headers
        /// are accepted anywhere, but commands and data need a current table.
        /// </summary>
        private bool HandleHeaderLines(string line)
        {
            if (string.IsNullOrWhiteSpace(line)) return true;   // blank lines are always OK 

            if (line.StartsWith(";")) return true; // comment line: ignore

            var upperLine = line.ToUpperInvariant();

            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                // The bracket contents are sanitized before lookup, so the header text may differ
                // from the model name.
                string newName = line.Substring(1, line.Length - 2).SqlIdentifierSanitize();
                StartNewTable(newName);
                return true;
            }

            if (_table == null)
            {
                throw new SoDbException("{0} line {1}: Only blank lines and comments are legal before the table name has been specified", _filename, _lineNo);
            }

            if (upperLine == "TRUNCATE_TABLE")
            {
                _management.ExecuteNonQuery("TRUNCATE TABLE {" + _table.Name + "}");
                return true;
            }

            if (upperLine == "TRUNCATE_BUILTIN")
            {
                // Only tables whose model has an isBuiltIn field can be cleared this way.
                if (_builtInField == null)
                {
                    throw new SoDbException("{0} line {1}: table {2} does not have an isBuiltIn field, TRUNCATE_BUILTIN_FIELD is illegal",
                        _filename, _lineNo, _table);
                }
                // We don't need the tableName to filter on ~*everything*~ in isBuiltIn = 1, but specifying it
                // lets the SQL optimizer use the index on the isBuiltIn field if there is one.
                _management.ExecuteNonQuery($"DELETE FROM {{{_table.Name}}} WHERE {{{_table.Name}.isBuiltIn}} = 1");
                return true;
            }

            if (upperLine.StartsWith("TRUNCATE_FIELD"))
            {
                TruncateField(line, false);
                return true;
            }

            // "TRUNCATE_BUILTIN_FIELD" does not start with "TRUNCATE_FIELD", so it gets past the
            // check above and reaches this one.
            if (upperLine.StartsWith("TRUNCATE_BUILTIN_FIELD"))
            {
                TruncateField(line, true);
                return true;
            }

            // These are prefix checks, but TruncateStdRep compares the first tab field exactly, so
            // "TRUNCATE_BUILTIN_STDREPX" reaches its unsupported-command error.
            if (upperLine.StartsWith("TRUNCATE_STDREP_PUBLISH_FIELD")
                || upperLine.StartsWith("TRUNCATE_BUILTIN_STDREP_UNEDITED")
                || upperLine.StartsWith("TRUNCATE_BUILTIN_STDREP"))
            {
                // The command comes from the upper-cased line, while its arguments keep their
                // original case.
                TruncateStdRep(upperLine.Split('\t')[0], line.Split('\t').Skip(1).ToArray());
                return true;
            }

            if (upperLine.StartsWith("SET_BUILTIN"))
            {
                // Takes effect only on tables with an isBuiltIn field; nothing clears the flag, so
                // it stays on for later tables and files of this importer.
                if (_builtInField != null) _setBuiltIn = true;
                return true;
            }

            if (upperLine.StartsWith("SET_AUTODATEUPDATE_OFF"))
            {
                // Nothing sets the flag back, so it stays off for the rest of this importer's
                // files.
                _autoDateUpdate = false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Picks SORPublish rows by the command's condition, then deletes, in order, the fields,
        /// FCT rows and sections of their templates, the templates, and the publishes' criteria and
        /// the publishes themselves.
        /// </summary>
        private void TruncateStdRep(string command, string[] fieldAndValue)
        {
            string where = " WHERE ";
            object value = null;

            if (command == "TRUNCATE_BUILTIN_STDREP_UNEDITED")
            {
                where += "{SORPublish.isBuiltIn} = 1 AND {SORPublish.associate_id} = 0";
            }
            else
            if (command == "TRUNCATE_BUILTIN_STDREP")
            {
                where += "{SORPublish.isBuiltIn} = 1";
            }
            else
            if (command == "TRUNCATE_STDREP_PUBLISH_FIELD")
            {
                // The array excludes the command, so a valid line gives exactly two entries: field
                // name and value.
                if (fieldAndValue.Length != 2)
                {
                    throw new SoDbException("{0} line {1}: {2} must be followed by a field name and a field value, tab-delimited",
                        _filename, _lineNo, command);
                }
                where += $"{{SORPublish.{fieldAndValue[0].SqlIdentifierSanitize()}}} = {{@value}}";
                // The value is passed as the value member of an object sent along with the
                // {@value} placeholder.
                value = new { value = fieldAndValue[1] };
            }
            else
            {
                throw new SoDbException("{0} line {1}: {2} is not supported, wrong method called?",
                    _filename, _lineNo, command);
            }

            var publishes = _management.ExecuteSelect("SELECT {SORPublish.SORPublish_id}, {SORPublish.SORTemplate_id} FROM {SORPublish}" + where, value)
                .Select(r => new Tuple<int,int>(r.GetInt(0), r.GetInt(1))).ToList();
            // When no publish matches, nothing is deleted.
            if (publishes.Count == 0) return;

            var publishIds = publishes.Select(pt => pt.Item1).ToList();
            var templateIds = publishes.Select(pt => pt.Item2).ToList();

            // IN () query helper: single items get " = 10" converted to " IN (10)"
            var queryStringer = new Func<List<int>, string>(items => 
                items.Count != 1 
                ? " IN (" + string.Join(", ", items.Select(pt => pt.ToString())) + ")"
                : " = " + items[0]);

            // Delete sections referencing the templates
            var sectionIds = _management.ExecuteSelect("SELECT {SORSection.SORSection_id} FROM {SORSection} WHERE {SORSection.SORTemplate_id}" + queryStringer(templateIds))
                .Select(r => r.GetInt(0)).ToList();
            // Rows in SORField and SORFCT that refer to these sections go first, then the sections
            // themselves.
            if (sectionIds.Count > 0)
            {
                var sectionIdQueryString = queryStringer(sectionIds);
                _management.ExecuteNonQuery("DELETE FROM {SORField} WHERE {SORField.SORSection_id}" + sectionIdQueryString);
                _management.ExecuteNonQuery("DELETE FROM {SORFCT} WHERE {SORFCT.SORSection_id}" + sectionIdQueryString);
                _management.ExecuteNonQuery("DELETE FROM {SORSection} WHERE {SORSection.SORSection_id}" + sectionIdQueryString);
            }

            // Delete templates
            if (templateIds.Count > 0)
            {
                var templateIdQueryString = queryStringer(templateIds);
                _management.ExecuteNonQuery("DELETE FROM {SORTemplate} WHERE {SORTemplate.SORTemplate_id}" + templateIdQueryString);
            }

            // Delete publishes
            if (publishIds.Count > 0)
            {
                var publishIdQueryString = queryStringer(publishIds);
                // Criteria that refer to the publishes are deleted before the publishes.
                _management.ExecuteNonQuery("DELETE FROM {SORCriteria} WHERE {SORCriteria.SORPublish_id}" + publishIdQueryString);
                _management.ExecuteNonQuery("DELETE FROM {SORPublish} WHERE {SORPublish.SORPublish_id}" + publishIdQueryString);
            }
        }

        /// <summary>
        /// Makes the named table current for all following lines, records it as impacted and caches
        /// its isBuiltIn field; an unknown name throws.
        /// </summary>
        private void StartNewTable(string tableName)
        {
            _table = _model.FindTable(tableName);
            if (_table == null)
            {
                throw new SoDbException("{0} line {1}: table {2} does not exist in the database model {3}",
                    _filename, _lineNo, tableName, _model);
            }
            _impactedTables.Add(_table.Name);
            _builtInField = _table.FindField("isBuiltIn");
            if (_management.GetUserPreference("MDOList", _table.Name) == "1")
            {
                // Loaded only when the MDOList preference for this table is "1", as the ids of
                // user groups with Deleted = 0.
                _mdoUserGroups = _management.ExecuteSelect("SELECT {UserGroup.UserGroup_id} FROM {UserGroup} WHERE {UserGroup.Deleted} = 0").Select(r => r.GetInt(0)).ToList();
            }
        }

        /// <summary>
        /// Deletes rows of the current table whose field equals a value, optionally only built-in
        /// rows; a line such as "TRUNCATE_FIELD&lt;tab&gt;category&lt;tab&gt;5" splits into
        /// command, field and value.
        /// </summary>
        private void TruncateField(string line, bool onlyBuiltIn)
        {
            string[] parts = line.Split('\t');
            if (parts.Length != 3)
            {
                throw new SoDbException("{0} line {1}: TRUNCATE_FIELD must be followed by a field name and a field value, tab-delimited",
                    _filename, _lineNo);
            }
            var fieldModel = _table.FindField(parts[1]);
            if (fieldModel == null)
            {
                throw new SoDbException("{0} line {1}: TRUNCATE_FIELD: table {2} does not contain field {3}",
                    _filename, _lineNo, _table, parts[1]);
            }
            var value = parts[2];
            // For TableDef fields the compared value is a table number; a number is kept unless it
            // lies in 456..29999, and a name is looked up in the model.
            if (fieldModel.Type == DictFieldType.TableDef)
            {
                int value_id;
                if (int.TryParse(value, out value_id))
                {
                    // Assume the user tried to specify a value directly
                    if (value_id > 455 && value_id < 30000)
                    {
                        // Hard failure: we can't extrapolate tablename from the tablenumber
                        throw new SoDbException("{0} line {1}: TRUNCATE_FIELD on a tableNumber target must be followed by a valid table name (not number!) when referring to post-8.0 tables, got {2}",
                            _filename, _lineNo, value);
                    }
                    // Reformats the parsed number, so "007" becomes "7".
                    value = value_id.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    // Not a number: replace with the table number of the referenced table
                    var table = _model.FindTable(value);
                    if (table == null)
                    {
                        throw new SoDbException("{0} line {1}: TRUNCATE_FIELD on a tableNumber target must be followed by a valid table name (not number!), got {2}",
                            _filename, _lineNo, value);
                    }
                    // Example: "contact" becomes the model's TableNumber for contact, written in
                    // invariant digits.
                    value = table.TableNumber.ToString(CultureInfo.InvariantCulture);
                }
            }
            // With table foo and field bar, the built-in variant formats to "DELETE FROM {foo}
            // WHERE {foo.bar} = {@value} AND {foo.isBuiltIn} = 1".
            var where = "DELETE FROM {{{0}}} WHERE {{{0}.{1}}} = {{@value}}";
            if (onlyBuiltIn) where += " AND {{{0}.isBuiltIn}} = 1";
            _management.ExecuteNonQuery(string.Format(where, _table.Name, fieldModel.Name), new { value });
        }

        private DatabaseManagement _management;
        private DatabaseModel _model;
        private bool _checkForDuplicates;
        /// <summary>
        /// Starts from the constructor argument; SET_BUILTIN can switch it on, and it is handed to
        /// each data reader.
        /// </summary>
        private bool _setBuiltIn;
        private bool _sequenceIdMode;
        private string _filename;
        /// <summary>
        /// The current table, set only by StartNewTable; it stays null until the first header.
        /// </summary>
        private TableModel _table;
        private FieldModel _builtInField;
        private List<int> _mdoUserGroups;
        private int _lineNo;
        /// <summary>
        /// One dictionary is shared by every ImpFileDataReader across all files of this importer.
        /// </summary>
        private Dictionary<string, int> _idTokens = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Per table, the next primary key to hand out; filled by estimation and advanced after
        /// each bulk import, keyed case-insensitively.
        /// </summary>
        private Dictionary<string, int> _primaryKeyRangeStarts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private bool _autoDateUpdate = true;
        private HashSet<string> _impactedTables = new HashSet<string>();
    }
}
