/*
 * Carries one plugin id as a plain settable Int32 with no default.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetPluginCapabilitiesRequest
    {
        public Int32 PluginId { get; set; }
    }
}
