/*
 * Pairs one expanded relation with its action. ToString shows the key shape used by ActionMapBase,
 * without lowercasing, followed by the action.
 */
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
        public class DirectRelationAction
        {
                public ExpandedRelationModel Relation;
                public RelationAction Action;

                public override string ToString ()
                {
                        return $"{Relation.FromForeignKey.Table.Name}.{Relation.FromForeignKey.Name}{(Relation.RelationTypeField == null ? "" : $" ({Relation.RelationTypeField.Name} = {Relation.RelationTypeFieldValue})")}: {Action}";
                }
        }
}
