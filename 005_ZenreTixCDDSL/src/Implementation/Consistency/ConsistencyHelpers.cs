/*
 * Builds an id filter: [7] gives " = 7" and [3, 4] gives " IN (3, 4)".
 */
using System.Linq;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.Implementation.Consistency
{
    public static class ConsistencyHelpers
    {
        public static string BatchCriteria(this int[] ids)
        {
            if (ids.Length == 1)
                return " = " + ids[0];
            else
                return " IN (" + string.Join(", ", ids) + ")";
        }
    }
}
