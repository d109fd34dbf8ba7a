/*
 * Wraps one ConsentPurpose object, which is null until assigned.
 */
namespace ZenreTix.WebApi.Data
{
    public class List_SaveConsentPurposeRequest
    {
        public ConsentPurpose ConsentPurpose { get; set; }
    }
}
