using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.V1.DatabaseModel
{
    /// <summary>
    /// The whole database as the applied dictionary steps describe it: its tables and the step
    /// each dictionary has reached. Serialized by DatabaseModelExtensions.
    /// </summary>
    public class DatabaseModel
    {
        public List<TableModel> Tables { get; set; } = new List<TableModel>();
        public List<DictionaryStepInfo> DictionarySteps { get; set; } = new List<DictionaryStepInfo>();
        /// <summary>
        /// Only goes up; a removed table's number is never given out again. The first table (the
        /// sequence table) is number 0, its sequence row 0; table n has sequence row n + 10.
        /// </summary>
        public int NextTableNumber { get; set; } = 0;

        /// <summary>
        /// The version written beside the stored model; a stored model of another version is not read.
        /// </summary>
        public static string GetVersion()
        {
            return "1.0";
        }

        public TableModel this[string tableName] => FindTable(tableName);

        public TableModel FindTable(string tableName)
        {
            return Tables.FirstOrDefault(t => string.Equals(t.Name, tableName, StringComparison.OrdinalIgnoreCase));
        }

        public FieldModel FindField(string tableName, string fieldName)
        {
            return FindTable(tableName)?.FindField(fieldName);
        }

        /// <summary>
        /// Takes "table.field".
        /// </summary>
        public FieldModel FindField(string tableAndField)
        {
            var parts = tableAndField.Split('.');
            return parts.Length == 2 ? FindField(parts[0], parts[1]) : null;
        }

        public DictionaryStepInfo FindStep(string dictionaryName)
        {
            return DictionarySteps.FirstOrDefault(s => string.Equals(s.Name, dictionaryName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The links back to the owning model and table are not serialized; they are set again here.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            foreach (var table in Tables)
            {
                table.Database = this;
                foreach (var field in table.Fields)
                    field.Table = table;
            }
        }

        public override string ToString()
        {
            return string.Join(", ", DictionarySteps);
        }
    }
}
