using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.V1.DatabaseModel
{
    /// <summary>
    /// A foreign key and the primary key it points to; a legacy complex relation has no single
    /// primary key, its flags tell ExpandRelation which ones it means.
    /// </summary>
    public class RelationModel
    {
        public FieldModel FromForeignKey { get; set; }
        public FieldModel ToPrimaryKey { get; set; }
        public LegacyRelation LegacyFlags { get; set; }
        public DictionaryStepInfo Created { get; set; }
    }

    /// <summary>
    /// One target of a relation: the primary key, and for a complex relation the field of the
    /// source table whose value selects this target.
    /// </summary>
    public class ExpandedRelationModel : RelationModel
    {
        public FieldModel RelationTypeField { get; set; }
        public int RelationTypeFieldValue { get; set; }

        public ExpandedRelationModel(RelationModel baseRelation)
            : this(baseRelation, baseRelation.ToPrimaryKey, null, 0)
        {
        }

        public ExpandedRelationModel(RelationModel baseRelation, FieldModel toPrimaryKey, FieldModel relationTypeField, int relationTypeFieldValue)
        {
            FromForeignKey = baseRelation.FromForeignKey;
            LegacyFlags = baseRelation.LegacyFlags;
            Created = baseRelation.Created;
            ToPrimaryKey = toPrimaryKey;
            RelationTypeField = relationTypeField;
            RelationTypeFieldValue = relationTypeFieldValue;
        }
    }
}
