/*
 * Plain request classes for the BLOB agent calls, each a set of auto-properties with no logic.
 * Most name their target by one int id, which is 0 when unset. Image and data payloads are byte
 * arrays that the request holds by reference, not by copy, so changing the array after assigning
 * it changes what the request carries. Unset arrays and strings are null.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the BLOB agent posts; each holds what the agent sets.
    public class BLOB_SetBlobStreamRequest
    {
        public int BlobEntityId { get; set; }
        /// <summary>
        /// Despite its name, Stream is a byte array and not a stream object.
        /// </summary>
        public byte[] Stream { get; set; }
    }
    public class BLOB_GetBlobStreamRequest
    {
        public int BlobEntityId { get; set; }
    }
    public class BLOB_GetProjectImageRequest
    {
        public int ProjectId { get; set; }
    }
    public class BLOB_GetPersonImageRequest
    {
        public int PersonId { get; set; }
    }
    public class BLOB_SetProjectImageRequest
    {
        public int ProjectId { get; set; }
        /// <summary>
        /// The Set...Image requests pair an id with the full image bytes; the Change...Image
        /// requests pair an id with a BlobId int instead.
        /// </summary>
        public byte[] Image { get; set; }
    }
    public class BLOB_SetPersonImageRequest
    {
        public int PersonId { get; set; }
        public byte[] Image { get; set; }
    }
    public class BLOB_ChangeProjectImageRequest
    {
        public int ProjectId { get; set; }
        /// <summary>
        /// Sends a BlobId int in place of image bytes.
        /// </summary>
        public int BlobId { get; set; }
    }
    public class BLOB_SaveProjectImageRequest
    {
        /// <summary>
        /// Has no ProjectId, only a description and the image bytes.
        /// </summary>
        public string Description { get; set; }
        public byte[] Image { get; set; }
    }
    public class BLOB_GetBlobEntityOnProjectRequest
    {
        public int ProjectId { get; set; }
    }
    public class BLOB_GetBlobEntityOnPersonRequest
    {
        public int PersonId { get; set; }
    }
    public class BLOB_GetBlobEntityOnCountryRequest
    {
        public int CountryId { get; set; }
    }
    public class BLOB_GetBlobEntityOnProductRequest
    {
        public int ProductId { get; set; }
    }
    public class BLOB_ChangePersonImageRequest
    {
        public int PersonId { get; set; }
        public int BlobId { get; set; }
    }
    public class BLOB_SaveImageStreamRequest
    {
        /// <summary>
        /// A BlobLinkType value sent beside the bytes and the description.
        /// </summary>
        public BlobLinkType Type { get; set; }
        public byte[] Image { get; set; }
        public string Description { get; set; }
    }
    public class BLOB_GetProductImageRequest
    {
        public int ProductId { get; set; }
    }
    public class BLOB_SetProductImageRequest
    {
        public int ProductId { get; set; }
        public byte[] Image { get; set; }
    }
    public class BLOB_GetProductThumbnailRequest
    {
        public int ProductId { get; set; }
    }
    public class BLOB_SetProductThumbnailRequest
    {
        public int ProductId { get; set; }
        /// <summary>
        /// Has the same shape as SetProductImageRequest; only the class name tells the two calls
        /// apart.
        /// </summary>
        public byte[] Image { get; set; }
    }
    public class BLOB_ChangeProductImageRequest
    {
        public int ProductId { get; set; }
        public int BlobId { get; set; }
    }
    public class BLOB_GetQuoteLineImageRequest
    {
        public int QuoteLineId { get; set; }
    }
    public class BLOB_GetAppDataRequest
    {
        public string Key { get; set; }
    }
    public class BLOB_SetAppDataRequest
    {
        public string Key { get; set; }
        /// <summary>
        /// Data is a string, not bytes, and is keyed by a string Key.
        /// </summary>
        public string Data { get; set; }
    }
    public class BLOB_GetPersonImageWithSizeRequest
    {
        public int PersonId { get; set; }
        /// <summary>
        /// Width and Height are plain ints with no bound checked here; they are 0 when unset.
        /// </summary>
        public int Width { get; set; }
        public int Height { get; set; }
    }
    public class BLOB_GetProjectImageWithSizeRequest
    {
        public int ProjectId { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
    public class BLOB_GetChatImageWithSizeRequest
    {
        public int ChatTopicId { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
    public class BLOB_GetContactImageRequest
    {
        public int ContactId { get; set; }
    }
    public class BLOB_SetContactImageRequest
    {
        public int ContactId { get; set; }
        public byte[] Image { get; set; }
    }
    public class BLOB_ChangeContactImageRequest
    {
        public int ContactId { get; set; }
        public int BlobId { get; set; }
    }
    public class BLOB_GetBlobEntityOnContactRequest
    {
        public int ContactId { get; set; }
    }
    public class BLOB_GetContactImageWithSizeRequest
    {
        public int ContactId { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
    public class BLOB_GetOutputFromBatchRequest
    {
        /// <summary>
        /// The output request and the cleanup request below both take only the BatchTaskId.
        /// </summary>
        public int BatchTaskId { get; set; }
    }
    public class BLOB_CleanupBatchTaskRequest
    {
        public int BatchTaskId { get; set; }
    }
}
