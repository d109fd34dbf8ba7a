/*
 * One index of a table: its fields in order, as FieldModel references, its three flags, additional
 * values, and the step that created it.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.V1.DatabaseModel
{
    public class IndexModel
    {
        public List<FieldModel> Fields { get; set; } = new List<FieldModel>();
        public bool IsUnique { get; set; }
        public bool IsClustered { get; set; }
        public bool IsFulltext { get; set; }
        public Dictionary<string, string> AdditionalValues { get; set; }
        public DictionaryStepInfo Created { get; set; }
    }
}
