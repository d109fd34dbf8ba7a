/*
 * Declares asynchronous queries for access rights: table rights looked up by table name and owner
 * or contact, function rights, and whether appointments may be created in diaries. Every method
 * takes optional RequestOptions, and the agent is disposable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    public interface ISentryAgent : System.IDisposable
    {
        /// <summary>
        /// Henter TableRight for en ny entry for en gitt enhet
        /// </summary>
        Task<TableRight> GetNewTableRightAsync(string tableName, RequestOptions requestOptions=null);

        /// <summary>
        /// Henter TableRight for en gitt kontakteier
        /// </summary>
        Task<TableRight> GetTableRightByOwnershipAsync(string tableName, int contactGroupId, int contactAssociateId, RequestOptions requestOptions=null);

        Task<string[]> GetFunctionRightsAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Takes one function right name and answers with a single bool instead of the full string
        /// array from GetFunctionRightsAsync.
        /// </summary>
        Task<bool> HasFunctionRightAsync(string functionRight, RequestOptions requestOptions=null);

        /// <summary>
        /// Takes an array of associate ids and returns one bool for the whole set, not one answer
        /// per associate.
        /// </summary>
        Task<bool> CanCreateAppointmentInAssociateDiariesAsync(int[] associateIds, RequestOptions requestOptions=null);

        Task<bool> CanCreateAppointmentInAllDiariesAsync(RequestOptions requestOptions=null);

        Task<TableRight> GetTableRightByContactOwnershipAsync(string tableName, int contactId, RequestOptions requestOptions=null);


    }


}
