/*
 * An amount as a double plus FromCurrency and ToCurrency strings, with no checks.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class List_ChangeCurrencyRequest
    {
        public Double Amount { get; set; }
        public String FromCurrency { get; set; }
        public String ToCurrency { get; set; }
    }
}
