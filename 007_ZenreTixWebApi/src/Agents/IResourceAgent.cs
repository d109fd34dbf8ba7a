using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Class to access the system resources as configured in the multiple language support of ZenreTix CRM.
    /// </summary>
    public interface IResourceAgent : System.IDisposable
    {
        /// <summary>
        /// Sets/adds a resource substitution for the culture that are specified. If the culture
        /// that are specified are all ins uppercase it means default culture. The same for resourceValues.
        /// If the resource don't exist it will be added even if the culture ins't a valid culture.
        /// </summary>
        Task SetResourceSubstitutionAsync(string resourceName, string resourceValues, string culture, bool isActive, RequestOptions requestOptions = null);

        /// <summary>
        /// Deletes the resource substitution(s) with the resourceName. If the
        /// parameter culture is specified the resource substitution with the
        /// corresponding culture are the one deleted
        /// </summary>
        Task DeleteResourceSubstitutionAsync(string resourceName, string culture, RequestOptions requestOptions = null);

        /// <summary>
        /// Activates/Deactivates the resource substitution(s) with the resourceName. If the
        /// parameter culture is specified the resource substitution with the
        /// corresponding culture are the one updated
        /// </summary>
        Task ActivateResourceSubstitutionAsync(string resourceName, string culture, bool isActive, RequestOptions requestOptions = null);

        /// <summary>
        /// Gets the resource substitutions with the resourceName.
        /// If the parameter culture is specified only the resources for that culture is returned
        /// If the tags that are specified doesn't exist no exception are thrown.
        /// Just the resources that has been defined are returned
        /// </summary>
        /// <seealso cref="ResourceOverride"/>
        Task<ResourceOverride[]> GetResourceSubstitutionsAsync(string[] resourceNames, string culture, bool activeOnly, RequestOptions requestOptions = null);

        /// <summary>
        /// Verify if the resource substitutions are active or not
        /// </summary>
        /// <seealso cref="ResourceOverride"/>
        Task<ResourceOverride[]> IsResourceSubstitutionActiveAsync(string[] resourceNames, string culture, RequestOptions requestOptions = null);


    }


}
