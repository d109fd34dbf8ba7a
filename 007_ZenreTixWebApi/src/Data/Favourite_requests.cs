/*
 * Request shapes for Favourite agent calls, plain auto-properties with no logic, so unset ints go
 * as 0 and strings as null. A favourite is addressed by table name, record id and associate id,
 * with ExtraInfo added on the add and toggle calls; the bulk variants take an int array of record
 * or favourite ids instead of one record id.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Favourite agent posts; each holds what the agent sets.
    public class Favourite_IsFavouriteRequest
    {
        public string TableName { get; set; }
        public int RecordId { get; set; }
        public int AssociateId { get; set; }
    }
    public class Favourite_AddFavouriteRequest
    {
        public string TableName { get; set; }
        public int RecordId { get; set; }
        public int AssociateId { get; set; }
        public string ExtraInfo { get; set; }
    }
    /// <summary>
    /// Same fields as AddFavouriteRequest, except RecordIds is an array that is null until
    /// assigned.
    /// </summary>
    public class Favourite_AddFavouritesRequest
    {
        public string TableName { get; set; }
        public int[] RecordIds { get; set; }
        public int AssociateId { get; set; }
        public string ExtraInfo { get; set; }
    }
    public class Favourite_GetFavouritesRequest
    {
        public string TableName { get; set; }
        public int AssociateId { get; set; }
    }
    public class Favourite_RemoveFavouriteRequest
    {
        public string TableName { get; set; }
        public int RecordId { get; set; }
        public int AssociateId { get; set; }
    }
    public class Favourite_RemoveAllFavouritesRequest
    {
        public string TableName { get; set; }
        public int AssociateId { get; set; }
    }
    public class Favourite_ToggleFavouriteRequest
    {
        public string TableName { get; set; }
        public int RecordId { get; set; }
        public int AssociateId { get; set; }
        public string ExtraInfo { get; set; }
    }
    /// <summary>
    /// Only favourite ids are held, with no table or associate.
    /// </summary>
    public class Favourite_RemoveFavouritesByIdRequest
    {
        public int[] FavouriteIds { get; set; }
    }
}
