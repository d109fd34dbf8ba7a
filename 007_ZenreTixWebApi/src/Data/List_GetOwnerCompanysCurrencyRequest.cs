/*
 * Declares no members, so instances carry no state at all.
 */
namespace ZenreTix.WebApi.Data
{
    public class List_GetOwnerCompanysCurrencyRequest
    {
    }
}
