/*
 * Declares request bodies for history calls. These read and save history entries by HistoryName
 * and Id, and fetch them by one name, by several names or by name-and-id pairs. Two more read and
 * set a length preference.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class ViewState_GetCurrentRequest
    {
        public string HistoryName { get; set; }
    }
    public  class ViewState_SaveCurrentRequest
    {
        public History Current { get; set; }
    }
    /// <summary>
    /// The next and previous lookups share the HistoryName-and-Id shape of the delete request
    /// below.
    /// </summary>
    public  class ViewState_GetNextCurrentRequest
    {
        public string HistoryName { get; set; }
        public int Id { get; set; }
    }
    public  class ViewState_GetPreviousCurrentRequest
    {
        public string HistoryName { get; set; }
        public int Id { get; set; }
    }
    public  class ViewState_DeleteHistoryRequest
    {
        public string HistoryName { get; set; }
        public int Id { get; set; }
    }
    public  class ViewState_GetHistoriesRequest
    {
    }
    public  class ViewState_GetHistoriesByNameRequest
    {
        public string HistoryName { get; set; }
    }
    public  class ViewState_GetHistoriesByNamesRequest
    {
        public string[] HistoryNames { get; set; }
    }
    /// <summary>
    /// Sends one HistoryName together with a History array. Each History also carries its own
    /// HistoryName, and nothing here makes the two agree.
    /// </summary>
    public  class ViewState_SaveHistoriesRequest
    {
        public string HistoryName { get; set; }
        public History[] History { get; set; }
    }
    public  class ViewState_GetHistoryLengthPrefValueRequest
    {
    }
    public  class ViewState_SetHistoryLengthPrefValueRequest
    {
        public int Length { get; set; }
    }
    public  class ViewState_SaveCurrentsRequest
    {
        public History[] Currents { get; set; }
    }
    /// <summary>
    /// Batches HistoryRequest items, each with its own entity name, id and new-record flag.
    /// </summary>
    public  class ViewState_GetHistoriesByNamesAndIdsRequest
    {
        public HistoryRequest[] Requests { get; set; }
    }

}
