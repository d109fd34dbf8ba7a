/*
 * One table of the DatabaseModel: its names, number, flag sets, privacy and additional values, its
 * ordered fields and indexes, and the steps that created and last updated it. Field lookups go by
 * name, ignore case and give null when nothing matches. The primary key is found by position, so
 * the order of Fields matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.V1.DatabaseModel
{
    public class TableModel
    {
        /// <summary>
        /// Not serialized, since it would loop back through the model's Tables; DatabaseModel's
        /// OnDeserialized restores it after loading.
        /// </summary>
        [JsonIgnore]
        public DatabaseModel Database { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CppName { get; set; }
        public string NsName { get; set; }
        public int TableNumber { get; set; }
        public MDOFlags MDO { get; set; }
        public HDBFlags HDB { get; set; }
        public UdefFlags Udef { get; set; }
        public SentryFlags Sentry { get; set; }
        public ReplicationFlags Replication { get; set; }
        public string CsLanguage { get; set; }
        public string DisplayField { get; set; }
        public string RawDisplayField { get; set; }
        public bool NoPreviewPane { get; set; }
        public bool CanHaveCsExtraFields { get; set; }
        public bool CsDirectAccess { get; set; }
        public bool HasVisibleFor { get; set; }
        public bool OwnedByZenreTix { get; set; }
        public bool BulkImportFacade { get; set; }
        public bool HasAutoIncrementPK { get; set; }
        public string Privacy { get; set; }
        public Dictionary<string, string> AdditionalValues { get; set; }
        public List<FieldModel> Fields { get; set; } = new List<FieldModel>();
        public List<IndexModel> Indexes { get; set; } = new List<IndexModel>();
        public DictionaryStepInfo Created { get; set; }
        public DictionaryStepInfo Updated { get; set; }

        /// <summary>
        /// The fields that are columns in the database: CS virtual and meta fields are not.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<FieldModel> PhysicalFields => Fields.Where(f => !f.IsCsVirtual && f.CsMetaSubFields == null);

        /// <summary>
        /// Same lookup as FindField: case-insensitive, null when absent.
        /// </summary>
        public FieldModel this[string fieldName] => FindField(fieldName);

        public FieldModel FindField(string fieldName)
        {
            // The first match wins, so names differing only in case count as one field.
            return Fields.FirstOrDefault(f => string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The primary key is the table's first field.
        /// </summary>
        public FieldModel GetPK()
        {
            // Gives null when the table has no fields; inserting any field ahead of the first one
            // changes which field this returns.
            return Fields.FirstOrDefault();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
