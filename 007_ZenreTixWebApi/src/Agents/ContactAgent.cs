/*
 * Wraps the Contact agent of a web API in async methods that each make one HTTP POST to the
 * configured base URL plus _basePath plus an action name. Every method runs the same steps. It
 * builds the URI and passes the caller's RequestOptions through Merge. It sends a body with
 * SendRequestObject and the shared _json value. Methods with a result then hand the response to
 * ParseResponse for the return type. Finally gets the caller's original options in a finally
 * block, so it runs whether sending or parsing succeeds or throws.
 */
using ZenreTix.WebApi.Data;
using System;
using System.Threading.Tasks;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Keeps no state of its own beyond _basePath. Configuration, the HTTP client and the Merge,
    /// SendRequestObject, ParseResponse and Finally helpers come from AgentBase, and the class
    /// implements IContactAgent.
    /// </summary>
    public class ContactAgent : AgentBase, IContactAgent
    {
        /// <summary>
        /// The segment placed between the base URL and each action name. It ends in a slash so
        /// names can be appended directly. It is an instance field that is not readonly, so
        /// changing it moves every call made by this instance.
        /// </summary>
        private string _basePath = "v1/Agents/Contact/";
        
        /// <summary>
        /// Forwards only the client and an empty string to AgentBase; whatever setup follows from
        /// that is settled in the base class, not here.
        /// </summary>
        public ContactAgent(System.Net.Http.HttpClient httpClient) : base("", httpClient)
        {
        }
        
        /// <summary>
        /// Takes configuration as WebApiOptions. The client may be omitted, in which case AgentBase
        /// receives null for it.
        /// </summary>
        public ContactAgent(WebApiOptions options, System.Net.Http.HttpClient httpClient = null) : base(options, httpClient)
        {
        }
        
        public async Task<ContactEntity> CreateDefaultContactEntityAsync(RequestOptions requestOptions = null)
        {
            // The URI is plain concatenation with no separator added, so BaseUrl must end where
            // the path can begin. For example, a BaseUrl of X/ gives
            // X/v1/Agents/Contact/CreateDefaultContactEntity.
            var uri = _config.BaseUrl + _basePath + "CreateDefaultContactEntity";

            // Merge runs before the try block, so if it throws, Finally is not reached. The merged
            // result is used only for the send, while Finally gets the unmerged argument.
            var options = Merge(requestOptions);
            try
            {
                // A null body is sent, so the request carries nothing beyond the action name. The
                // verb is still POST, as it is for every method in this class.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, null, options, _json).ConfigureAwait(false);

                // The response body is read as a ContactEntity. ConfigureAwait(false) on both
                // awaits means the continuation does not return to the caller's synchronization
                // context.
                return await ParseResponse<ContactEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                // Runs on every exit path, including when SendRequestObject or ParseResponse
                // throws, and the exception still reaches the caller afterwards.
                Finally(requestOptions);
            }
        }
        
        public async Task<ContactEntity> SaveContactEntityAsync(ContactEntity contactEntity, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SaveContactEntity";

            var options = Merge(requestOptions);
            try
            {
                // Unlike most methods here, the entity itself is the body rather than a request
                // object wrapping it.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, contactEntity, options, _json).ConfigureAwait(false);

                // The caller gets the entity as read from the response; this method does not write
                // anything back into the argument object.
                return await ParseResponse<ContactEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task DeleteContactEntityAsync(int contactEntityId, RequestOptions requestOptions = null)
        {
            // The id becomes a query parameter and, as an int, needs no escaping: 17 gives
            // DeleteContactEntity?contactEntityId=17.
            var uri = _config.BaseUrl + _basePath + "DeleteContactEntity?contactEntityId=" + contactEntityId;

            var options = Merge(requestOptions);
            // The id is wrapped in ValueWrapper<int> for the body. The query string above already holds it,
            // so the two must stay in step if either changes.
            var request = new ValueWrapper<int>(contactEntityId);
            try
            {
                // The response is kept in a local but never parsed, so the method completes as
                // soon as the send does and yields no value.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<Contact> GetContactAsync(int contactId, RequestOptions requestOptions = null)
        {
            // Here the id travels only in the query string with a null body, while GetPersonsAsync
            // puts its contact id in a request object; keep each action's form as it is when
            // editing.
            var uri = _config.BaseUrl + _basePath + "GetContact?contactId=" + contactId;

            var options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, null, options, _json).ConfigureAwait(false);

                // Returns Contact, a different type from the ContactEntity that
                // GetContactEntityAsync returns, though both take a single id.
                return await ParseResponse<Contact>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<ContactActivity[]> GetMyActiveContactsAsync(DateTime activityStartTime, int[] contactCategories, ContactAction actionType, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetMyActiveContacts";

            var options = Merge(requestOptions);
            // All three arguments are set on one request object, so they travel together in the
            // body and none goes in the URI.
            var request = new Contact_GetMyActiveContactsRequest() { ActivityStartTime = activityStartTime, ContactCategories = contactCategories, ActionType = actionType };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<ContactActivity[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<ContactEntity> GetContactEntityAsync(int contactEntityId, RequestOptions requestOptions = null)
        {
            // Uses the same query-string form as GetContactAsync, with a null body, but parses a
            // ContactEntity.
            var uri = _config.BaseUrl + _basePath + "GetContactEntity?contactEntityId=" + contactEntityId;

            var options = Merge(requestOptions);
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, null, options, _json).ConfigureAwait(false);

                return await ParseResponse<ContactEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task UndeleteAsync(int id, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "Undelete";

            var options = Merge(requestOptions);
            // The id goes in the body rather than the query string, so the URI is only the base,
            // the path and Undelete.
            var request = new Contact_UndeleteRequest() { Id = id };
            try
            {
                // As with the other methods that return no value, the response is not parsed.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<Person[]> GetPersonsAsync(int contactId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetPersons";

            var options = Merge(requestOptions);
            // The contact id is sent in the body, so this URI has no query string.
            var request = new Contact_GetPersonsRequest() { ContactId = contactId };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<Person[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<ContactEntity> GetContactWithPersonsAsync(int contactId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetContactWithPersons";

            var options = Merge(requestOptions);
            var request = new Contact_GetContactWithPersonsRequest() { ContactId = contactId };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                // Takes a contact id yet returns a ContactEntity, the same type that
                // SaveContactEntityAsync accepts.
                return await ParseResponse<ContactEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<ContactEntity> GetMyContactAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetMyContact";

            var options = Merge(requestOptions);
            // An empty request object is sent instead of the null body used by
            // CreateDefaultContactEntityAsync; no caller identity appears among the arguments.
            var request = new Contact_GetMyContactRequest();
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<ContactEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<ContactEntity> GetMyBizCardAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetMyBizCard";

            var options = Merge(requestOptions);
            var request = new Contact_GetMyBizCardRequest();
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<ContactEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<ContactEntity> ChangeCountryAsync(ContactEntity contactEntity, int toCountryId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "ChangeCountry";

            var options = Merge(requestOptions);
            // Both the entity and the target country id go in one body. The returned entity comes
            // from the response and the argument is left as passed.
            var request = new Contact_ChangeCountryRequest() { ContactEntity = contactEntity, ToCountryId = toCountryId };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<ContactEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<Address> GetAddressAsync(int contactId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetAddress";

            var options = Merge(requestOptions);
            var request = new Contact_GetAddressRequest() { ContactId = contactId };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<Address>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<Address> GetAddressByCountryAsync(int contactId, int countryId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetAddressByCountry";

            var options = Merge(requestOptions);
            // Differs from GetAddressAsync only by adding CountryId to the body and using its own
            // action name.
            var request = new Contact_GetAddressByCountryRequest() { ContactId = contactId, CountryId = countryId };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<Address>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<PersonEntity> AddPersonAsync(int contactId, PersonEntity newPersonEntity, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "AddPerson";

            var options = Merge(requestOptions);
            // The contact id and the new person are sent together, and the returned PersonEntity
            // is read from the response.
            var request = new Contact_AddPersonRequest() { ContactId = contactId, NewPersonEntity = newPersonEntity };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<PersonEntity>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<DuplicateEntry[]> GetDuplicatesAsync(string name, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetDuplicates";

            var options = Merge(requestOptions);
            // The name is passed exactly as given, including null or empty, with no trimming or
            // check here.
            var request = new Contact_GetDuplicatesRequest() { Name = name };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<DuplicateEntry[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<int> CreateNewEntryAsync(DuplicateEntry duplicate, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "CreateNewEntry";

            var options = Merge(requestOptions);
            // Takes a DuplicateEntry, the element type GetDuplicatesAsync returns, and yields an
            // int read from the response.
            var request = new Contact_CreateNewEntryRequest() { Duplicate = duplicate };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<DuplicateRule[]> GetDuplicateRulesAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetDuplicateRules";

            var options = Merge(requestOptions);
            // Sends an empty request object because the action takes no inputs beyond the options.
            var request = new Contact_GetDuplicateRulesRequest();
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<DuplicateRule[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task SetDuplicateRulesStatusAsync(DuplicateRule[] rules, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SetDuplicateRulesStatus";

            var options = Merge(requestOptions);
            // The whole rules array is sent as one request; nothing here filters, checks or copies
            // it.
            var request = new Contact_SetDuplicateRulesStatusRequest() { Rules = rules };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task MergeAsync(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "Merge";

            // Merge here is the AgentBase helper for RequestOptions, not this method. MergeAsync
            // has a different name, so the call resolves to the helper.
            var options = Merge(requestOptions);
            // Both ids and both flags go in one body. Nothing is returned, so the outcome can only
            // be seen through later reads.
            var request = new Contact_MergeRequest() { SourceContactId = sourceContactId, DestinationContactId = destinationContactId, MergeIdenticalPersons = mergeIdenticalPersons, ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<int> CopyAsync(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "Copy";

            var options = Merge(requestOptions);
            // The destination name, department and copyPersons flag are sent as given, and the int
            // result is parsed from the response.
            var request = new Contact_CopyRequest() { SourceContactId = sourceContactId, DestinationContactName = destinationContactName, DestinationContactDepartment = destinationContactDepartment, CopyPersons = copyPersons };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<int>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<DuplicateEntry[]> GetNameDepartmentDuplicatesAsync(string name, string department, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetNameDepartmentDuplicates";

            var options = Merge(requestOptions);
            // Matches GetDuplicatesAsync with a department added; both strings are sent unchecked.
            var request = new Contact_GetNameDepartmentDuplicatesRequest() { Name = name, Department = department };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<DuplicateEntry[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<bool> IsNumberValidAsync(int contactId, string number, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "IsNumberValid";

            var options = Merge(requestOptions);
            // The bool result comes entirely from the response; no part of the validity check
            // happens in this method.
            var request = new Contact_IsNumberValidRequest() { ContactId = contactId, Number = number };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<bool>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<Address[]> GetQuoteVersionAddressesAsync(int quoteVersionId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetQuoteVersionAddresses";

            var options = Merge(requestOptions);
            var request = new Contact_GetQuoteVersionAddressesRequest() { QuoteVersionId = quoteVersionId };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<Address[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<Address> SaveQuoteVersionAddressAsync(int quoteVersionId, Address address, AddressType addressType, int countryId, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "SaveQuoteVersionAddress";

            var options = Merge(requestOptions);
            // The address, its type and a country id go in one body together with the quote
            // version id, and the saved Address is read back from the response.
            var request = new Contact_SaveQuoteVersionAddressRequest() { QuoteVersionId = quoteVersionId, Address = address, AddressType = addressType, CountryId = countryId };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<Address>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task DeleteExpiredAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "DeleteExpired";

            var options = Merge(requestOptions);
            // Takes nothing besides the options and sends an empty request object; no value is
            // returned.
            var request = new Contact_DeleteExpiredRequest();
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<ContactSummary> GetContactSummaryAsync(int contactId, int limit, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetContactSummary";

            var options = Merge(requestOptions);
            // The limit is passed through with no range check, so zero or negative values reach
            // the request unchanged.
            var request = new Contact_GetContactSummaryRequest() { ContactId = contactId, Limit = limit };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<ContactSummary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<StringDictionary> ValidateContactEntityAsync(ContactEntity contactEntity, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "ValidateContactEntity";

            var options = Merge(requestOptions);
            // Wraps the entity in a request object, unlike SaveContactEntityAsync, which sends it
            // bare, and reads a StringDictionary from the response.
            var request = new Contact_ValidateContactEntityRequest() { ContactEntity = contactEntity };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<StringDictionary>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<Contact[]> GetContactListAsync(int[] contactIds, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetContactList";

            var options = Merge(requestOptions);
            try
            {
                // The int array itself is the body, with no request object around it, and an empty
                // array is still sent.
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, contactIds, options, _json).ConfigureAwait(false);

                return await ParseResponse<Contact[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<Contact[]> GetMyContactsAsync(RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetMyContacts";

            var options = Merge(requestOptions);
            // Follows the same empty-request pattern as GetMyContactAsync, but the result is an
            // array of Contact.
            var request = new Contact_GetMyContactsRequest();
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<Contact[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
        
        public async Task<Contact[]> GetMyRecentContactsAsync(ContactSourceType sourceType, RequestOptions requestOptions = null)
        {
            var uri = _config.BaseUrl + _basePath + "GetMyRecentContacts";

            var options = Merge(requestOptions);
            // Only the source type is sent, and the result is a Contact array read from the
            // response.
            var request = new Contact_GetMyRecentContactsRequest() { SourceType = sourceType };
            try
            {
                var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, uri, request, options, _json).ConfigureAwait(false);

                return await ParseResponse<Contact[]>(response).ConfigureAwait(false);
            }
            finally
            {
                Finally(requestOptions);
            }
        }
    }
}
