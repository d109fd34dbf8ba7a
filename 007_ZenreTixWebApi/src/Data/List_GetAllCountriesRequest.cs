/*
 * A single IncludeDeleted flag, which stays false unless it is set.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class List_GetAllCountriesRequest
    {
        public Boolean IncludeDeleted { get; set; }
    }
}
