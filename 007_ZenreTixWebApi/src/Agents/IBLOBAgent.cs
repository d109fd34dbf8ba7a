/*
 * Declares an asynchronous, disposable contract for stored binary objects and for images tied to
 * projects, persons, products, contacts, countries, quote lines and chat topics. A BlobEntity is
 * handled by id through create-default, save, get and delete, while its bytes are read and written
 * separately through the stream methods. Per-owner images come as Get, Set and Change methods: Set
 * takes new bytes and Change takes a blob id. Every byte getter lets the caller name a return
 * content type.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    public interface IBLOBAgent : IDisposable
    {
        Task<BlobEntity> CreateDefaultBlobEntityAsync(RequestOptions requestOptions = null);

        Task<BlobEntity> SaveBlobEntityAsync(BlobEntity blobEntity, RequestOptions requestOptions = null);

        Task DeleteBlobEntityAsync(Int32 blobEntityId, RequestOptions requestOptions = null);

        Task<BlobEntity> GetBlobEntityAsync(Int32 blobEntityId, RequestOptions requestOptions = null);

        /// <summary>
        /// Metadata and content are split: SaveBlobEntityAsync handles the entity, while
        /// SetBlobStreamAsync and GetBlobStreamAsync move its bytes under the same Int32 id.
        /// </summary>
        Task SetBlobStreamAsync(Int32 blobEntityId, Byte[] stream, RequestOptions requestOptions = null);

        Task<Byte[]> GetBlobStreamAsync(Int32 blobEntityId, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task<Byte[]> GetProjectImageAsync(Int32 projectId, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task<Byte[]> GetPersonImageAsync(Int32 personId, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task SetProjectImageAsync(Int32 projectId, Byte[] image, RequestOptions requestOptions = null);

        Task SetPersonImageAsync(Int32 personId, Byte[] image, RequestOptions requestOptions = null);

        /// <summary>
        /// Change methods take a blob id rather than image bytes, alongside the owner's id.
        /// </summary>
        Task ChangeProjectImageAsync(Int32 projectId, Int32 blobId, RequestOptions requestOptions = null);

        /// <summary>
        /// Unlike the other image setters, this one is keyed by a description string instead of a
        /// project id.
        /// </summary>
        Task SaveProjectImageAsync(String description, Byte[] image, RequestOptions requestOptions = null);

        Task<BlobEntity> GetBlobEntityOnProjectAsync(Int32 projectId, RequestOptions requestOptions = null);

        Task<BlobEntity> GetBlobEntityOnPersonAsync(Int32 personId, RequestOptions requestOptions = null);

        Task<BlobEntity> GetBlobEntityOnCountryAsync(Int32 countryId, RequestOptions requestOptions = null);

        Task<BlobEntity> GetBlobEntityOnProductAsync(Int32 productId, RequestOptions requestOptions = null);

        Task ChangePersonImageAsync(Int32 personId, Int32 blobId, RequestOptions requestOptions = null);

        /// <summary>
        /// Takes a BlobLinkType together with the bytes and description, and returns an Int32.
        /// </summary>
        Task<Int32> SaveImageStreamAsync(BlobLinkType type, Byte[] image, String description, RequestOptions requestOptions = null);

        Task<Byte[]> GetProductImageAsync(Int32 productId, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task SetProductImageAsync(Int32 productId, Byte[] image, RequestOptions requestOptions = null);

        /// <summary>
        /// The product thumbnail has its own getter and setter, separate from the full product
        /// image.
        /// </summary>
        Task<Byte[]> GetProductThumbnailAsync(Int32 productId, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task SetProductThumbnailAsync(Int32 productId, Byte[] image, RequestOptions requestOptions = null);

        Task ChangeProductImageAsync(Int32 productId, Int32 blobId, RequestOptions requestOptions = null);

        Task<Byte[]> GetQuoteLineImageAsync(Int32 quoteLineId, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        /// <summary>
        /// App data is a String stored and read under a String key, not bytes.
        /// </summary>
        Task<String> GetAppDataAsync(String key, RequestOptions requestOptions = null);

        Task SetAppDataAsync(String key, String data, RequestOptions requestOptions = null);

        /// <summary>
        /// The WithSize getters put width and height before the content type; the signature sets no
        /// range for either.
        /// </summary>
        Task<Byte[]> GetPersonImageWithSizeAsync(Int32 personId, Int32 width, Int32 height, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task<Byte[]> GetProjectImageWithSizeAsync(Int32 projectId, Int32 width, Int32 height, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task<Byte[]> GetChatImageWithSizeAsync(Int32 chatTopicId, Int32 width, Int32 height, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task<Byte[]> GetContactImageAsync(Int32 contactId, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task SetContactImageAsync(Int32 contactId, Byte[] image, RequestOptions requestOptions = null);

        Task ChangeContactImageAsync(Int32 contactId, Int32 blobId, RequestOptions requestOptions = null);

        Task<BlobEntity> GetBlobEntityOnContactAsync(Int32 contactId, RequestOptions requestOptions = null);

        Task<Byte[]> GetContactImageWithSizeAsync(Int32 contactId, Int32 width, Int32 height, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        /// <summary>
        /// Batch output is read as bytes by batch task id, and CleanupBatchTaskAsync takes the same
        /// id and returns no value.
        /// </summary>
        Task<Byte[]> GetOutputFromBatchAsync(Int32 batchTaskId, String returnContentType = "application/octet-stream", RequestOptions requestOptions = null);

        Task CleanupBatchTaskAsync(Int32 batchTaskId, RequestOptions requestOptions = null);
    }
}
