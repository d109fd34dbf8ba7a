/*
 * Declares an asynchronous, disposable contract for dashboards and their tiles. It covers creating
 * default instances, saving them, deleting by integer id and reading single items or arrays. It
 * also places a tile on a dashboard, derives tiles from a chart id or a template, and fetches tile
 * data. Every method ends with an optional RequestOptions that defaults to null, so callers can
 * omit it.
 */
using ZenreTix.WebApi.Net;
using System;
using System.Threading.Tasks;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
namespace ZenreTix.WebApi.Agents
{
	/// <summary>
	/// Extends IDisposable, so callers can release an implementation with Dispose or a using block.
	/// </summary>
	public interface IDashboardAgent : System.IDisposable
	{
		/// <summary>
		/// Takes nothing besides options and yields a Dashboard, the same type SaveDashboardAsync
		/// takes and yields back.
		/// </summary>
		Task<Dashboard> CreateDefaultDashboardAsync
		(
			RequestOptions requestOptions = null
		);

		Task<Dashboard> SaveDashboardAsync
		(
			ZenreTix.WebApi.Data.Dashboard dashboard,
			RequestOptions requestOptions = null
		);

		Task DeleteDashboardAsync
		(
			int dashboardId,
			RequestOptions requestOptions = null
		);

		Task<DashboardTile> CreateDefaultDashboardTileAsync
		(
			RequestOptions requestOptions = null
		);

		Task<DashboardTile> SaveDashboardTileAsync
		(
			ZenreTix.WebApi.Data.DashboardTile dashboardTile,
			RequestOptions requestOptions = null
		);

		Task DeleteDashboardTileAsync
		(
			int dashboardTileId,
			RequestOptions requestOptions = null
		);

		Task<Dashboard> GetDashboardAsync
		(
			System.Int32 dashboardId,
			RequestOptions requestOptions = null
		);

		Task<Dashboard[]> GetDashboardsAsync
		(
			System.Int32 associateId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes a dashboard id, a tile id and a position, all Int32, and yields the Dashboard
		/// rather than the tile, so swapped arguments still compile.
		/// </summary>
		Task<Dashboard> SetTileAsync
		(
			System.Int32 dashboardId,
			System.Int32 tileId,
			System.Int32 position,
			RequestOptions requestOptions = null
		);

		Task<DashboardTile> GetDashboardTileAsync
		(
			System.Int32 dashboardTileId,
			RequestOptions requestOptions = null
		);

		Task<DashboardTile[]> GetDashboardTilesAsync
		(
			System.Int32[] dashboardTileIds,
			RequestOptions requestOptions = null
		);

		Task<DashboardTile> GetStandardDashboardTileFromChartIdAsync
		(
			System.String chartId,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Differs from GetDataWithSelectionAsync only by that method's extra selectionId; both
		/// take restrictions as one string and yield a TileData array.
		/// </summary>
		Task<TileData[]> GetDataAsync
		(
			System.Int32 dashboardTileId,
			System.String restrictions,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Takes an existing tile id plus caption, description, selection id and a VisibleFor
		/// array, and yields a new DashboardTile.
		/// </summary>
		Task<DashboardTile> CreateNewFromTemplateAsync
		(
			System.Int32 dashboardTileId,
			System.String caption,
			System.String description,
			System.Int32 selectionId,
			VisibleFor[] visibleFor,
			RequestOptions requestOptions = null
		);

		Task<TileData[]> GetDataWithSelectionAsync
		(
			System.Int32 dashboardTileId,
			System.Int32 selectionId,
			System.String restrictions,
			RequestOptions requestOptions = null
		);
	}
}
