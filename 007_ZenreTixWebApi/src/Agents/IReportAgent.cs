using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Client contract for report and label layout calls; disposing the agent ends its use, and
    /// every call takes optional per-request settings that may be left null.
    /// </summary>
    public interface IReportAgent : System.IDisposable
    {
        /// <summary>
        /// Returns a new unsaved ReportEntity filled with defaults, meant to be edited and then
        /// passed to SaveReportEntityAsync.
        /// </summary>
        Task<ReportEntity> CreateDefaultReportEntityAsync(RequestOptions requestOptions = null);

        /// <summary>
        /// Lagrer alle endringer i en ReportEntity
        /// </summary>
        Task<ReportEntity> SaveReportEntityAsync(ReportEntity reportEntity, RequestOptions requestOptions = null);

        /// <summary>
        /// Returns a new unsaved label layout with defaults; its id is what GenerateReportAsync
        /// takes as labelLayoutId.
        /// </summary>
        Task<ReportLabelLayoutEntity> CreateDefaultReportLabelLayoutEntityAsync(RequestOptions requestOptions = null);

        /// <summary>
        /// Lagrer alle endringer i en ReportLabelLayoutEntity
        /// </summary>
        Task<ReportLabelLayoutEntity> SaveReportLabelLayoutEntityAsync(ReportLabelLayoutEntity reportLabelLayoutEntity, RequestOptions requestOptions = null);

        /// <summary>
        /// Sletter ReportLabelLayoutEntity.
        /// </summary>
        Task DeleteReportLabelLayoutEntityAsync(int reportLabelLayoutEntityId, RequestOptions requestOptions = null);

        /// <summary>
        /// Henter inn en ReportEntity fra database
        /// </summary>
        Task<ReportEntity> GetReportEntityAsync(int reportEntityId, RequestOptions requestOptions = null);

        /// <summary>
        /// Creates a favorite from the report given by sourceId and returns it as a ReportEntity,
        /// which DeleteFavoriteAsync and UpdateFavoriteAsync then work on.
        /// </summary>
        Task<ReportEntity> CreateFavoriteAsync(int sourceId, string name, string description, RequestOptions requestOptions = null);

        /// <summary>
        /// Sletter en favoritt.
        /// </summary>
        Task DeleteFavoriteAsync(int reportEntityId, RequestOptions requestOptions = null);

        /// <summary>
        /// Sends the whole favorite entity and returns the stored result, so callers should keep
        /// the returned object.
        /// </summary>
        Task<ReportEntity> UpdateFavoriteAsync(ReportEntity reportEntity, RequestOptions requestOptions = null);

        /// <summary>
        /// Genererer en rapport.
        /// </summary>
        Task<string> GenerateReportAsync(int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions, RequestOptions requestOptions = null);

        /// <summary>
        /// Importerer en ny rapport
        /// </summary>
        Task<int> ImportReportAsync(string report, RequestOptions requestOptions = null);

        /// <summary>
        /// Sletter en rapport.
        /// </summary>
        Task<bool> DeleteReportAsync(int reportId, RequestOptions requestOptions = null);

        /// <summary>
        /// Reads one label layout by id, the counterpart to the save and delete calls above.
        /// </summary>
        Task<ReportLabelLayoutEntity> GetReportLabelLayoutEntityAsync(int reportLabelLayoutEntityId, RequestOptions requestOptions = null);


    }


}
