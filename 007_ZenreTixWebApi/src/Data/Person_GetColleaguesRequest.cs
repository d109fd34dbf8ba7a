/*
 * Empty request body; listing colleagues takes no parameters.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_GetColleaguesRequest
    {
    }
}
