/*
 * An empty type with no members, so its instances hold no data.
 */
namespace ZenreTix.WebApi.Data
{
    public class Document_GetPluginListRequest
    {
    }
}
