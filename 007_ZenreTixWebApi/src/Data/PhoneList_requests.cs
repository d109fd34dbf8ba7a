/*
 * Holds the PhoneList bodies for searching, listing department, favorite and contact phones,
 * adding favorites, and reading or writing preferences.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the PhoneList agent posts; each holds what the agent sets.
    public class PhoneList_SearchRequest
    {
        public string SearchString { get; set; }
    }
    public class PhoneList_SearchWithPreferencesRequest
    {
        public string SearchString { get; set; }
        /// <summary>
        /// SearchWithPreferences is Search plus a PhoneListPreferences object, the same type that
        /// SetPreferences posts.
        /// </summary>
        public PhoneListPreferences Preferences { get; set; }
    }
    public class PhoneList_GetDepartmentPhonesRequest
    {
        public int DepartmentId { get; set; }
    }
    public class PhoneList_GetFavoritesPhonesRequest
    {
    }
    public class PhoneList_GetContactPhonesRequest
    {
        public int ContactId { get; set; }
    }
    public class PhoneList_AddToFavoritesRequest
    {
        /// <summary>
        /// ContactId defaults to 0 when unset, here and in GetContactPhones.
        /// </summary>
        public int ContactId { get; set; }
    }
    public class PhoneList_GetPreferencesRequest
    {
    }
    public class PhoneList_SetPreferencesRequest
    {
        public PhoneListPreferences Preferences { get; set; }
    }
}
