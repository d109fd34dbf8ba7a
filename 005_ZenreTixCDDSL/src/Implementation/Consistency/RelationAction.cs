/*
 * Actions a map entry can assign: ZeroForeignKey, DeleteRecord or Ignore.
 */
namespace ZenreTix.CD.DSL.Implementation.Consistency
{
    public enum RelationAction
    {
        ZeroForeignKey,
        DeleteRecord,
        Ignore,
    }
}
