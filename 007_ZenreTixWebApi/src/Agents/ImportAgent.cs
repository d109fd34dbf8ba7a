/*
 * Posts import data to the server's import endpoints, one async method per endpoint. Each method
 * follows the shared AgentBase sequence: Merge the call's options, send the request object as
 * JSON, parse the JSON reply, then Finally. The preview and save calls send the same lines, column
 * definition, culture and context, so a caller can preview and then save with identical arguments.
 */
using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Client for the import endpoints under v1/Agents/Import/; each call posts its Import_...Request body.
    /// </summary>
    public class ImportAgent : AgentBase, IImportAgent
    {
        private string _basePath = "v1/Agents/Import/";

        /// <summary>
        /// An empty base URL here defers to httpClient.BaseAddress, so that address must end with a
        /// slash for the path to join correctly.
        /// </summary>
        public ImportAgent(HttpClient httpClient) : base("", httpClient)
        {
        }

        /// <summary>
        /// With httpClient omitted, the agent owns a fresh client and disposes it later.
        /// </summary>
        public ImportAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
        {
        }

        /// <summary>
        /// Returns the ImportLine array parsed from the reply. Culture and context are passed
        /// through as given, with no local validation.
        /// </summary>
        public async Task<ImportLine[]> PreviewImportAsync(ImportLine[] importLines, string[] columnDefinition, string culture, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "PreviewImport";
            var options = Merge(requestOptions);
            var req = new Import_PreviewImportRequest
            {
                ImportLines = importLines,
                ColumnDefinition = columnDefinition,
                Culture = culture,
                Context = context,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ImportLine[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// Differs from PreviewImportAsync only in the createSelection flag and in returning an int
        /// array, which is handed back exactly as the server's JSON lists it.
        /// </summary>
        public async Task<int[]> SaveImportAsync(ImportLine[] importLines, string[] columnDefinition, bool createSelection, string culture, string context, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "SaveImport";
            var options = Merge(requestOptions);
            var req = new Import_SaveImportRequest
            {
                ImportLines = importLines,
                ColumnDefinition = columnDefinition,
                CreateSelection = createSelection,
                Culture = culture,
                Context = context,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<int[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// countColumns is forwarded unchecked, so zero or negative values reach the server as they
        /// are.
        /// </summary>
        public async Task<ImportLine> CreateDefaultImportLineAsync(int countColumns, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateDefaultImportLine";
            var options = Merge(requestOptions);
            var req = new Import_CreateDefaultImportLineRequest
            {
                CountColumns = countColumns,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ImportLine>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }

        /// <summary>
        /// The restriction array, column names and erpActorType are serialized with the shared
        /// converters, so the enum value's JSON form follows those converters' format.
        /// </summary>
        public async Task<ImportErpData> CreateErpImportDataAsync(ArchiveRestrictionInfo[] restriction, string[] columns, int connectionId, ErpActorType erpActorType, RequestOptions requestOptions = null)
        {
            var url = _config.BaseUrl + _basePath + "CreateErpImportData";
            var options = Merge(requestOptions);
            var req = new Import_CreateErpImportDataRequest
            {
                Restriction = restriction,
                Columns = columns,
                ConnectionId = connectionId,
                ErpActorType = erpActorType,
            };
            try
            {
                var response = await SendRequestObject(HttpMethod.Post, url, req, options, _json).ConfigureAwait(false);
                return await ParseResponse<ImportErpData>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
