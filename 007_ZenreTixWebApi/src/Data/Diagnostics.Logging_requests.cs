/*
 * Declares request bodies for logging diagnostics. One carries a view state string; the other
 * carries a set of independent logging switches.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class Diagnostics_LogViewStateRequest
    {
        public string ViewState { get; set; }
    }
    /// <summary>
    /// All eight flags default to false, so any flag left out of the JSON body arrives as off.
    /// </summary>
    public  class Diagnostics_ChangeLogSettingsRequest
    {
        public bool LogWarning { get; set; }
        public bool LogInformation { get; set; }
        public bool LogSuccessAudit { get; set; }
        public bool LogFailureAudit { get; set; }
        public bool LogToEventLog { get; set; }
        public bool LogToZenreTix { get; set; }
        public bool LogToFile { get; set; }
        public bool LogToTrace { get; set; }
    }

}
