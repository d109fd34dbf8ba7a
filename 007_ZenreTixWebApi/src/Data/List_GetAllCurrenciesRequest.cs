/*
 * Holds only an IncludeDeleted Boolean, which defaults to false.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class List_GetAllCurrenciesRequest
    {
        public Boolean IncludeDeleted { get; set; }
    }
}
