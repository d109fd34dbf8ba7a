using ZenreTix.CD.DSL.Models;

namespace ZenreTix.CD.DSL.V1.StepModel
{
    public static class TableCreatorOperators
    {
        extension(ITableCreator c)
        {
            /// <summary>
            /// .Operators.NoNulls() after a field: the field just added takes no nulls, as notNull: true
            /// on its Add call gives.
            /// </summary>
            public ITableCreator Operators => c;

            public ITableCreator NoNulls()
            {
                ((CommandFromStepBuilder)c).LastField.NotNull = true;
                return c;
            }
        }
    }
}
