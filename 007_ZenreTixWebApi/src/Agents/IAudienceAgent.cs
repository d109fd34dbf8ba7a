/*
 * Declares an asynchronous, disposable contract for audience layouts and their settings. Layout
 * entities are created, saved, fetched and deleted by id. They can also be found by layout name,
 * for the current caller, or for a person id. Config parameters use the same three lookups, each
 * offered both as the full AudienceConfigParameter and as just its String value. Image getters and
 * setters for default project, person and flag pictures and for the logo are keyed by layout name.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    public interface IAudienceAgent : IDisposable
    {
        Task<AudienceLayoutEntity> CreateDefaultAudienceLayoutEntityAsync(RequestOptions requestOptions = null);

        /// <summary>
        /// Saving returns an AudienceLayoutEntity rather than nothing, while the delete call takes
        /// only the Int32 id.
        /// </summary>
        Task<AudienceLayoutEntity> SaveAudienceLayoutEntityAsync(AudienceLayoutEntity audienceLayoutEntity, RequestOptions requestOptions = null);

        Task DeleteAudienceLayoutEntityAsync(Int32 audienceLayoutEntityId, RequestOptions requestOptions = null);

        /// <summary>
        /// Config parameters are addressed by layout name plus parameter name. The save call takes
        /// the whole AudienceConfigParameter and the layout name separately.
        /// </summary>
        Task<AudienceConfigParameter> SaveConfigParameterAsync(String layoutName, AudienceConfigParameter configParameter, RequestOptions requestOptions = null);

        Task<String> GetConfigParameterValueAsync(String layoutName, String parameterName, RequestOptions requestOptions = null);

        Task<AudienceConfigParameter> GetConfigParameterAsync(String layoutName, String parameterName, RequestOptions requestOptions = null);

        Task DeleteConfigParameterAsync(String layoutName, String parameterName, RequestOptions requestOptions = null);

        /// <summary>
        /// The My variants take neither a layout name nor a person id, whereas the OnPerson
        /// variants take a person id in place of a layout name.
        /// </summary>
        Task<AudienceConfigParameter> GetMyConfigParameterAsync(String parameterName, RequestOptions requestOptions = null);

        Task<String> GetMyConfigParameterValueAsync(String parameterName, RequestOptions requestOptions = null);

        Task<String> GetConfigParameterValueOnPersonAsync(String parameterName, Int32 personId, RequestOptions requestOptions = null);

        Task<AudienceConfigParameter> GetConfigParameterOnPersonAsync(String parameterName, Int32 personId, RequestOptions requestOptions = null);

        Task<AudienceConfigParameter[]> GetConfigParametersByLayoutNameAsync(String layoutName, RequestOptions requestOptions = null);

        Task<AudienceConfigParameter[]> GetMyConfigParametersAsync(RequestOptions requestOptions = null);

        Task<AudienceConfigParameter[]> GetConfigParametersOnPersonAsync(Int32 personId, RequestOptions requestOptions = null);

        Task<AudienceLayoutEntity> GetAudienceLayoutEntityAsync(Int32 audienceLayoutEntityId, RequestOptions requestOptions = null);

        Task<AudienceLayoutEntity> GetAudienceLayoutByNameAsync(String layoutName, RequestOptions requestOptions = null);

        Task<AudienceLayoutEntity> GetMyAudienceLayoutAsync(RequestOptions requestOptions = null);

        Task<AudienceLayoutEntity> GetAudienceLayoutOnPersonAsync(Int32 personId, RequestOptions requestOptions = null);

        /// <summary>
        /// Image getters return raw bytes. returnContentType defaults to application/octet-stream,
        /// the generic binary MIME type, and comes before the optional request options, so passing
        /// request options by position means supplying a content type first.
        /// </summary>
        Task<Byte[]> GetDefaultProjectImageAsync(String layoutName, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        /// <summary>
        /// Image setters take the whole picture as one Byte array and return no value.
        /// </summary>
        Task SetDefaultProjectImageAsync(String layoutName, Byte[] image, RequestOptions requestOptions = null);

        Task SetDefaultPersonImageAsync(String layoutName, Byte[] image, RequestOptions requestOptions = null);

        Task<Byte[]> GetDefaultPersonImageAsync(String layoutName, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task SetDefaultCountryFlagAsync(String layoutName, Byte[] image, RequestOptions requestOptions = null);

        Task<Byte[]> GetDefaultCountryFlagAsync(String layoutName, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task<Byte[]> GetLogoImageAsync(String layoutName, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task SetLogoImageAsync(String layoutName, Byte[] image, RequestOptions requestOptions = null);
    }
}
