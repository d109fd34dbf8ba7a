/*
 * One field of a TableModel, with plain, non-nullable values where BuilderFieldCommand has
 * nullable ones. It also records the steps that created and last updated the field. Its Relation
 * and the link back to its table tie it into the rest of the model.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.V1.DatabaseModel
{
    public class FieldModel
    {
        /// <summary>
        /// Left out of JSON because it would loop from table to fields and back to the table;
        /// DatabaseModel's OnDeserialized sets it again after loading.
        /// </summary>
        [JsonIgnore]
        public TableModel Table { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CppName { get; set; }
        public string NsName { get; set; }
        public DictFieldType Type { get; set; }
        public object DefaultValue { get; set; }
        public int MaxLength { get; set; }
        public bool NotNull { get; set; }
        public FieldSentryFlags Sentry { get; set; }
        public HashFlags Hash { get; set; }
        public SearchFlags Search { get; set; }
        public string EnumName { get; set; }
        public bool CsLangHide { get; set; }
        public string CsLangArray { get; set; }
        public string CsLangName { get; set; }
        public RelationModel Relation { get; set; }
        public string Privacy { get; set; }
        public Dictionary<string, string> AdditionalValues { get; set; }
        public bool OwnedByZenreTix { get; set; }
        public bool IsCsVirtual { get; set; }
        public string CsMetaIndexName { get; set; }
        public bool CsMetaIsFulltext { get; set; }
        public string[] CsMetaSubFields { get; set; }
        public DictionaryStepInfo Created { get; set; }
        public DictionaryStepInfo Updated { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
