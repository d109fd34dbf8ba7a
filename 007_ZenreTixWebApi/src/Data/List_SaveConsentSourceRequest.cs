/*
 * Holds a single ConsentSource reference, which is null until set.
 */
namespace ZenreTix.WebApi.Data
{
    public class List_SaveConsentSourceRequest
    {
        public ConsentSource ConsentSource { get; set; }
    }
}
