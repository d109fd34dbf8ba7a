/*
 * Declares an asynchronous, disposable contract for table rows addressed by table name. It covers
 * single-row read, insert, update and delete by integer id, plus bulk insert, truncate, upsert and
 * delete that each yield a MassOperationResult. Each method accepts optional RequestOptions that
 * default to null.
 */
using ZenreTix.WebApi.Net;
using System;
using System.Threading.Tasks;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
namespace ZenreTix.WebApi.Agents
{
	public interface IDatabaseTableAgent : System.IDisposable
	{
		Task<TableRecord> ReadRowAsync
		(
			System.String tableName,
			System.Int32 id,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Yields an Int32 and takes column values as a StringDictionary, the same shape
		/// UpdateRowAsync takes alongside an id.
		/// </summary>
		Task<System.Int32> InsertRowAsync
		(
			System.String tableName,
			ZenreTix.WebApi.Data.StringDictionary values,
			RequestOptions requestOptions = null
		);

		Task UpdateRowAsync
		(
			System.String tableName,
			System.Int32 id,
			ZenreTix.WebApi.Data.StringDictionary values,
			RequestOptions requestOptions = null
		);

		Task DeleteRowAsync
		(
			System.String tableName,
			System.Int32 id,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Bulk rows arrive as a jagged string array beside a columns array, unlike the
		/// StringDictionary used by the single-row methods.
		/// </summary>
		Task<MassOperationResult> InsertAsync
		(
			System.String tableName,
			System.String[] columns,
			System.String[][] data,
			RequestOptions requestOptions = null
		);

		Task<MassOperationResult> TruncateAsync
		(
			System.String tableName,
			RequestOptions requestOptions = null
		);

		/// <summary>
		/// Extends the bulk insert shape with a keys array, an UpsertNomatchAction and a
		/// returnRowStatus flag.
		/// </summary>
		Task<MassOperationResult> UpsertAsync
		(
			System.String tableName,
			System.String[] columns,
			System.String[] keys,
			System.String[][] data,
			UpsertNomatchAction nomatchAction,
			System.Boolean returnRowStatus,
			RequestOptions requestOptions = null
		);

		Task<MassOperationResult> DeleteAsync
		(
			System.String tableName,
			System.Int32[] iDs,
			RequestOptions requestOptions = null
		);
	}
}
