/*
 * Declares request bodies for three calls: adding usage rows in bulk, checking for usage of one
 * view state from a date, and listing usage between two dates with a search term.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class Diagnostics_AddWebAppUsageRequest
    {
        public WebAppUsage[] WebAppUsages { get; set; }
    }
    public  class Diagnostics_WebAppUsageExistsInPeriodRequest
    {
        public int AssociateId { get; set; }
        public string ViewState { get; set; }
        public DateTime FromDate { get; set; }
    }
    public  class Diagnostics_GetWebAppUsagesForPeriodRequest
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string SearchTerm { get; set; }
    }

}
