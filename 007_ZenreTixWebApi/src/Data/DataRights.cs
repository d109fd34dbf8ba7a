/*
 * Bundles column info, row entity names and a jagged grid of DataRight values.
 */
namespace ZenreTix.WebApi.Data;

[Serializable]
public class DataRights : Carrier
{
    public virtual RelationToOwner[] ColumnsInfo { get; set; }
    public virtual EntityName[] RowsInfo { get; set; }
    /// <summary>
    /// The sizes of this grid are not checked here against ColumnsInfo or RowsInfo.
    /// </summary>
    public virtual DataRight[][] Rights { get; set; }
}
