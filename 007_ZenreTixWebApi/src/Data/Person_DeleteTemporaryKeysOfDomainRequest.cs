/*
 * Request body naming a key domain and a person whose temporary keys are removed.
 */
#pragma warning disable 1591

namespace ZenreTix.WebApi.Data
{
    public class Person_DeleteTemporaryKeysOfDomainRequest
    {
        public TemporaryKeyDomain Domain { get; set; }
        public int PersonId { get; set; }
    }
}
