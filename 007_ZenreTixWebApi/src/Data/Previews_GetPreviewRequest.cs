/*
 * Declares the request body for a preview lookup, carrying only a PreviewHint string.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class Previews_GetPreviewRequest
    {
        public string PreviewHint { get; set; }
    }

}
