/*
 * Holds five Marketing bodies of one or two scalar fields each: a token check, three shipment
 * lookups and an associate's blocks.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Marketing agent posts; each holds what the agent sets.
    public class Marketing_VerifyGoogleRecaptchaRequest
    {
        public string Token { get; set; }
        /// <summary>
        /// OptionalSecretKey may stay null, and the body sends Token either way.
        /// </summary>
        public string OptionalSecretKey { get; set; }
    }
    public class Marketing_CalculateMailingStatisticsRequest
    {
        public int ShipmentId { get; set; }
    }
    public class Marketing_GetPreviewMailingRequest
    {
        public int ShipmentAddrId { get; set; }
    }
    public class Marketing_GetPreviewMailingHeaderRequest
    {
        public int ShipmentId { get; set; }
    }
    public class Marketing_GetUserBlocksRequest
    {
        public int AssociateId { get; set; }
    }
}
