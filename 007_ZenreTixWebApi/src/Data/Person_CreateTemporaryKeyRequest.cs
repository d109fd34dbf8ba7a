/*
 * Request body describing a temporary key by domain, target id and person id, with the DateTime at
 * which it expires.
 */
using System;

#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_CreateTemporaryKeyRequest
    {
        public TemporaryKeyDomain Domain { get; set; }
        public int TargetId { get; set; }
        public int PersonId { get; set; }
        public DateTime Expires { get; set; }
    }
}
