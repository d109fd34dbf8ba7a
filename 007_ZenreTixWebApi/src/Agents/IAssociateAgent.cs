/*
 * Declares an asynchronous, disposable contract for reading associates by id, person id, id list
 * or group, for reading and saving notes, and for logging off sets of associates; each call takes
 * optional RequestOptions defaulting to null.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    public interface IAssociateAgent : IDisposable
    {
        Task<Associate> GetAssociateAsync(Int32 associateId, RequestOptions requestOptions = null);

        Task<Associate> GetAssociateByPersonIdAsync(Int32 personId, RequestOptions requestOptions = null);

        Task<String[]> GetNoteAsync(Int32 associateId, RequestOptions requestOptions = null);

        /// <summary>
        /// A note is a String array in both GetNoteAsync and SaveNoteAsync, so a note that was read
        /// can be saved back unchanged.
        /// </summary>
        Task SaveNoteAsync(Int32 associateId, String[] note, RequestOptions requestOptions = null);

        Task<Associate[]> GetAssociateListAsync(Int32[] associateIds, RequestOptions requestOptions = null);

        Task<Associate[]> GetAssociatesByGroupAsync(Int32 groupId, Int32 type, RequestOptions requestOptions = null);

        Task LogOffWindowsUsersAsync(Int32[] associateIds, RequestOptions requestOptions = null);
    }
}
