/*
 * A single Enable flag, which defaults to false when left unset.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class List_SetEmarketingStrictModeRequest
    {
        public Boolean Enable { get; set; }
    }
}
