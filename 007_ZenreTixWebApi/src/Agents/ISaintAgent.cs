using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Client contract for SAINT configurations and status monitors; disposing the agent ends its
    /// use.
    /// </summary>
    public interface ISaintAgent : System.IDisposable
    {
        /// <summary>
        /// Returns a new unsaved configuration with defaults, to be edited and passed to
        /// SaveSaintConfigurationAsync.
        /// </summary>
        Task<SaintConfiguration> CreateDefaultSaintConfigurationAsync(RequestOptions requestOptions = null);

        /// <summary>
        /// Returns the stored configuration, which callers should keep in place of the one they
        /// sent.
        /// </summary>
        Task<SaintConfiguration> SaveSaintConfigurationAsync(SaintConfiguration saintConfiguration, RequestOptions requestOptions = null);

        /// <summary>
        /// Returns a new unsaved status monitor with defaults, to be filled in before
        /// SaveStatusMonitorAsync.
        /// </summary>
        Task<StatusMonitor> CreateDefaultStatusMonitorAsync(RequestOptions requestOptions = null);

        /// <summary>
        /// Returns the stored monitor, so the returned object should replace the one sent.
        /// </summary>
        Task<StatusMonitor> SaveStatusMonitorAsync(StatusMonitor statusMonitor, RequestOptions requestOptions = null);

        /// <summary>
        /// Returns the default period settings, as one object rather than an array.
        /// </summary>
        Task<StatusMonitorPeriods> CreateDefaultStatusMonitorPeriodsAsync(RequestOptions requestOptions = null);

        /// <summary>
        /// Saves the single period set that GetStatusMonitorPeriodsAsync reads back.
        /// </summary>
        Task<StatusMonitorPeriods> SaveStatusMonitorPeriodsAsync(StatusMonitorPeriods statusMonitorPeriods, RequestOptions requestOptions = null);

        /// <summary>
        /// Henter SAINT-konfigurasjoner for alle SAINT-skjema
        /// </summary>
        /// <seealso cref="SaintConfiguration"/>
        Task<SaintConfiguration[]> GetSaintConfigurationsAsync(RequestOptions requestOptions = null);

        /// <summary>
        /// Henter SAINT-monitors for en gitt Id og hvilke SAINT-skjema som skal sjekkes
        /// </summary>
        Task<StatusMonitor[]> GetStatusMonitorsAsync(int id, string type, RequestOptions requestOptions = null);

        /// <summary>
        /// Henter en SAINT-monitor med en gitt Id
        /// </summary>
        Task<StatusMonitor> GetStatusMonitorAsync(int id, RequestOptions requestOptions = null);

        /// <summary>
        /// Regenererer alle monitor-items
        /// </summary>
        Task<BatchTaskInfo> RegenerateStatusMonitorsAsync(bool runAsBatch, RequestOptions requestOptions = null);

        /// <summary>
        /// Endrer rang på flere monitor som tilhører samme skjema på en gang.
        /// </summary>
        Task SetRankOnStatusMonitorsAsync(string type, int[] itemsIds, RequestOptions requestOptions = null);

        /// <summary>
        /// Regenerates one monitor by id and returns nothing, unlike the bulk call that can run as
        /// a batch.
        /// </summary>
        Task RegenerateStatusMonitorAsync(int statusMonitorId, RequestOptions requestOptions = null);

        /// <summary>
        /// With runAsBatch the work can be handed to a batch task, and the returned BatchTaskInfo
        /// describes that task.
        /// </summary>
        Task<BatchTaskInfo> RegenerateCountersAsync(bool runAsBatch, RequestOptions requestOptions = null);

        /// <summary>
        /// Henter perioder som hører til Saint-monitor
        /// </summary>
        /// <seealso cref="StatusMonitorPeriods"/>
        Task<StatusMonitorPeriods> GetStatusMonitorPeriodsAsync(RequestOptions requestOptions = null);
    }


}
