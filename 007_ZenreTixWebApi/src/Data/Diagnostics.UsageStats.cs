/*
 * Declares UsageStats, an empty serializable Carrier subclass with no members beyond its
 * constructor.
 */
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class UsageStats : Carrier {
        public UsageStats() {
        }

    }

}
