/*
 * Request payload holding a single integer satellite id.
 */
namespace ZenreTix.WebApi.Data;

public class License_GetSatelliteLicensesRequest
{
    public int SatelliteId { get; set; }
}
