/*
 * Declares request bodies for associate calls. Each is a plain property bag with no logic, so
 * unset ints travel as 0 and unset arrays as null.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class Associate_GetAssociateByPersonIdRequest
    {
        public int PersonId { get; set; }
    }
    public  class Associate_GetNoteRequest
    {
        public int AssociateId { get; set; }
    }
    public  class Associate_SaveNoteRequest
    {
        public int AssociateId { get; set; }
        public string[] Note { get; set; }
    }
    public  class Associate_GetAssociatesByGroupRequest
    {
        public int GroupId { get; set; }
        /// <summary>
        /// Type here is a bare int, not the string-backed UserType form that Associate uses.
        /// </summary>
        public int Type { get; set; }
    }
    public  class Associate_LogOffWindowsUsersRequest
    {
        public int[] AssociateIds { get; set; }
    }

}
