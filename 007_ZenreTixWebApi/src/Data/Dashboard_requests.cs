/*
 * Dashboard call arguments are held as auto-property classes without checks. Ints default to 0,
 * and strings and arrays default to null. Most tile calls key on DashboardTileId.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Dashboard agent posts; each holds what the agent sets.
    public class Dashboard_GetDashboardsRequest
    {
        public int AssociateId { get; set; }
    }
    public class Dashboard_SetTileRequest
    {
        public int DashboardId { get; set; }
        public int TileId { get; set; }
        public int Position { get; set; }
    }
    public class Dashboard_GetDashboardTilesRequest
    {
        /// <summary>
        /// A null array and an empty array are different values; the property is null until
        /// assigned.
        /// </summary>
        public int[] DashboardTileIds { get; set; }
    }
    public class Dashboard_GetStandardDashboardTileFromChartIdRequest
    {
        public string ChartId { get; set; }
    }
    public class Dashboard_GetDataRequest
    {
        public int DashboardTileId { get; set; }
        public string Restrictions { get; set; }
    }
    public class Dashboard_CreateNewFromTemplateRequest
    {
        public int DashboardTileId { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public int SelectionId { get; set; }
        /// <summary>
        /// VisibleFor is an array that stays null unless the agent sets it.
        /// </summary>
        public VisibleFor[] VisibleFor { get; set; }
    }
    public class Dashboard_GetDataWithSelectionRequest
    {
        public int DashboardTileId { get; set; }
        public int SelectionId { get; set; }
        /// <summary>
        /// This class has the same properties as Dashboard_GetDataRequest, plus SelectionId.
        /// </summary>
        public string Restrictions { get; set; }
    }
}
