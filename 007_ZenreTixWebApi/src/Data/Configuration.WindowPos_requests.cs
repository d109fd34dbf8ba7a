/*
 * Declares request bodies for saving, deleting and fetching window position records. Each carries
 * one WindowPosSize, an array of them, or a single lookup id.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class Configuration_SaveWindowPosSizeRequest
    {
        public WindowPosSize WindowPosSize { get; set; }
    }
    public  class Configuration_DeleteWindowPosSizeRequest
    {
        public int WindowPosSizeId { get; set; }
    }
    /// <summary>
    /// Has no properties, so it serializes as an empty JSON object and nothing in the body picks
    /// the records.
    /// </summary>
    public  class Configuration_GetMyWindowPosSizesRequest
    {
    }
    public  class Configuration_GetWindowPosSizesOnPersonIdRequest
    {
        public int PersonId { get; set; }
    }
    public  class Configuration_GetWindowPosSizesOnAssociateIdRequest
    {
        public int AssociateId { get; set; }
    }
    public  class Configuration_SaveWindowPosSizesRequest
    {
        public WindowPosSize[] WindowPosSizes { get; set; }
    }

}
