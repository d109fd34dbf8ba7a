/*
 * Pairs a table-number field with the RecordId field found after it and the action. ToString gives
 * "table.field/recordfield: action".
 */
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
        public class UniversalRelationAction
        {
                public FieldModel TableNumber;
                public FieldModel RecordId;
                public RelationAction Action;

                public override string ToString ()
                {
                        return $"{TableNumber.Table.Name}.{TableNumber.Name}/{RecordId.Name}: {Action}";
                }
        }
}
