/*
 * Declares the request body for a tooltip lookup, carrying only a TooltipHint string.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.WebApi;
using ZenreTix.WebApi.Data;
using System.Net.Http;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
    public  class Tooltips_GetTooltipRequest
    {
        public string TooltipHint { get; set; }
    }

}
