/*
 * Declares asynchronous operations for targets: default TargetAssignment and TargetGroup objects,
 * and saving, deleting and fetching a group by id or by year and entity type. Every method takes
 * optional RequestOptions, and the agent is disposable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    public interface ITargetsAgent : System.IDisposable
    {
        Task<TargetAssignment> CreateDefaultTargetAssignmentAsync(RequestOptions requestOptions=null);

        Task<TargetGroup> CreateDefaultTargetGroupAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Saves an TargetGroup
        /// </summary>
        /// <seealso cref="TargetGroup"/>
        Task<TargetGroup> SaveTargetGroupAsync(TargetGroup targetGroup, RequestOptions requestOptions=null);

        /// <summary>
        /// Delete needs only the group id, while save takes and returns the whole TargetGroup.
        /// </summary>
        Task DeleteTargetGroupAsync(int targetGroupId, RequestOptions requestOptions=null);

        Task<TargetGroup> GetTargetGroupAsync(int targetGroupId, RequestOptions requestOptions=null);

        /// <summary>
        /// Recieves the target for the given year.
        /// </summary>
        Task<TargetGroup> GetTargetGroupForYearAsync(int targetYear, TargetEntityType entityType, RequestOptions requestOptions=null);


    }


}
