using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.ImportExport
{
    /// <summary>
    /// Writes a database to a stream: optionally its model first, then each table that exists, as
    /// its name followed by its rows. A TableModifier named after a table may change each row
    /// before it is written, and drops the row by returning false.
    /// </summary>
    public class DatabaseExporter
    {
        private readonly DatabaseManagement _dbm;
        private readonly Dictionary<string, TableModifier> _modifiers;

        public DatabaseExporter(DatabaseManagement dbm, Dictionary<string, TableModifier> modifiers)
        {
            _dbm = dbm;
            _modifiers = modifiers == null ? new Dictionary<string, TableModifier>() : new Dictionary<string, TableModifier>(modifiers, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// bufferSize caps the bytes gathered before they are passed on; the stream is closed at the end.
        /// </summary>
        public void Export(Stream output, bool includeModel, int bufferSize)
        {
            using (var writer = new BinaryWriter(new BufferedStream(output, bufferSize), Encoding.UTF8))
            {
                var model = _dbm.ReadDatabaseModel() ?? throw new SoDbException("Only a database with a DatabaseModel can be exported");
                writer.Write(includeModel ? model.Serialize() : "");
                _dbm.Progress.Start("export", model.Tables.Count);
                foreach (var table in model.Tables.Where(t => _dbm.VerifyTableExists(t.Name)))
                {
                    _dbm.Progress.Text(table.Name);
                    var fields = table.PhysicalFields.ToArray();
                    var names = fields.Select(f => f.Name).ToArray();
                    var types = fields.Select(f => ClrType(f.Type)).ToArray();
                    _modifiers.TryGetValue(table.Name, out var modifier);
                    writer.Write(table.Name);
                    var sql = $"SELECT {string.Join(", ", names.Select(n => $"{{{table.Name}.{n}}}"))} FROM {{{table.Name}}}";
                    foreach (var record in _dbm.ExecuteSelect(sql))
                    {
                        var row = new object[names.Length];
                        record.GetValues(row);
                        if (modifier != null && !modifier(table, names, types, row))
                            continue;
                        writer.Write(true);
                        foreach (var value in row)
                            RowValue.Write(writer, value);
                    }
                    writer.Write(false);
                    _dbm.Progress.Step(1);
                }
                writer.Write("");
                _dbm.Progress.Finish();
            }
        }

        private static Type ClrType(DictFieldType type)
        {
            try { return type.GetClrType(); }
            catch (ArgumentException) { return typeof(object); }
        }
    }

    /// <summary>
    /// Reads what DatabaseExporter wrote into an emptied database.
    /// </summary>
    public class DatabaseImporter
    {
        private readonly DatabaseManagement _dbm;

        public DatabaseImporter(DatabaseManagement dbm)
        {
            _dbm = dbm;
        }

        /// <summary>
        /// With createSchema the tables of the model at the head of the stream are created and the
        /// model saved; the indexes follow the data unless skipIndexes.
        /// </summary>
        public void Import(Stream input, bool createSchema, bool skipIndexes)
        {
            using (var reader = new BinaryReader(input, Encoding.UTF8))
            {
                var model = reader.ReadString().DeserializeDatabaseModel();
                var indexes = new List<DatabaseManagement.DatabaseIndex>();
                var commands = new Models.CommandFromDatabaseModelBuilder().BuildCommandList(model, true);
                if (createSchema)
                {
                    new PhysicalTableApplicator(_dbm, indexes).Apply(commands, new DatabaseModel());
                    _dbm.SaveDatabaseModel(model);
                }
                for (var tableName = reader.ReadString(); tableName.Length > 0; tableName = reader.ReadString())
                {
                    _dbm.Progress.Text(tableName);
                    var rows = new StreamTableReader(reader, model.FindTable(tableName));
                    if (tableName.Equals("DatabaseModel", StringComparison.OrdinalIgnoreCase) && createSchema)
                        while (rows.Read()) { }     // the model was saved above
                    else
                        _dbm.BulkImport(tableName, rows);
                }
                if (!skipIndexes)
                    new PhysicalIndexApplicator(_dbm, indexes).Apply(commands, model);
            }
        }

        private class StreamTableReader : TableReaderBase
        {
            private readonly BinaryReader _reader;

            public StreamTableReader(BinaryReader reader, TableModel table)
            {
                _reader = reader;
                _fieldNames = table.PhysicalFields.Select(f => f.Name).ToArray();
                _fieldTypes = _fieldNames.Select(n => typeof(object)).ToArray();
                _row = new object[_fieldNames.Length];
            }

            public override bool Read()
            {
                if (_closed || !_reader.ReadBoolean())
                {
                    _closed = true;
                    return false;
                }
                for (int i = 0; i < _row.Length; i++)
                    _row[i] = RowValue.Read(_reader);
                return true;
            }

            public override object GetValue(int i) => _row[i];

            public override void Close() => _closed = true;
        }
    }

    /// <summary>
    /// One column value in the export stream: a type code, then the value.
    /// </summary>
    internal static class RowValue
    {
        public static void Write(BinaryWriter w, object value)
        {
            switch (value)
            {
                case null: case DBNull _: w.Write((byte)0); break;
                case int i: w.Write((byte)1); w.Write(i); break;
                case long l: w.Write((byte)2); w.Write(l); break;
                case short s: w.Write((byte)3); w.Write(s); break;
                case double d: w.Write((byte)4); w.Write(d); break;
                case string s: w.Write((byte)5); w.Write(s); break;
                case DateTime t: w.Write((byte)6); w.Write(t.Ticks); break;
                case byte[] b: w.Write((byte)7); w.Write(b.Length); w.Write(b); break;
                case bool b: w.Write((byte)8); w.Write(b); break;
                case decimal m: w.Write((byte)9); w.Write(m); break;
                case float f: w.Write((byte)4); w.Write((double)f); break;
                case byte b: w.Write((byte)3); w.Write((short)b); break;
                default: w.Write((byte)5); w.Write(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)); break;
            }
        }

        public static object Read(BinaryReader r)
        {
            switch (r.ReadByte())
            {
                case 0: return DBNull.Value;
                case 1: return r.ReadInt32();
                case 2: return r.ReadInt64();
                case 3: return r.ReadInt16();
                case 4: return r.ReadDouble();
                case 5: return r.ReadString();
                case 6: return new DateTime(r.ReadInt64());
                case 7: return r.ReadBytes(r.ReadInt32());
                case 8: return r.ReadBoolean();
                case 9: return r.ReadDecimal();
                default: throw new SoDbException("Export stream is damaged");
            }
        }
    }

    /// <summary>
    /// An operating-system pipe: what is written to one end is read from the other, so an
    /// exporter and an importer can run side by side.
    /// </summary>
    public class StreamPipe
    {
        private readonly AnonymousPipeServerStream _writeTo = new AnonymousPipeServerStream(PipeDirection.Out);
        private readonly AnonymousPipeClientStream _readFrom;

        public StreamPipe()
        {
            _readFrom = new AnonymousPipeClientStream(PipeDirection.In, _writeTo.ClientSafePipeHandle);
        }

        public Stream GetWriteTo() => _writeTo;
        public Stream GetReadFrom() => _readFrom;
    }

    public static class ParallelWithAbort
    {
        /// <summary>
        /// Runs the actions side by side and throws the first failure as soon as it happens; the
        /// others end when the streams they share are closed by the failing one.
        /// </summary>
        public static void Invoke(params Action[] actions)
        {
            var tasks = actions.Select(a => Task.Run(a)).ToList();
            while (tasks.Count > 0)
            {
                var done = tasks[Task.WaitAny(tasks.ToArray())];
                if (done.IsFaulted)
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(done.Exception.InnerException).Throw();
                tasks.Remove(done);
            }
        }
    }
}
