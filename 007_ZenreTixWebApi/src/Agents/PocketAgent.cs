/*
 * Client-side wrapper for the "Pocket" routes of a web API, covering startup data, device
 * registration, push-notification tags and sending, and marking notification events as handled.
 * Each method builds its route from _config.BaseUrl, "v1/Agents/Pocket/" and its own name, merges
 * the caller's options, and wraps its arguments in a dedicated request object. It then POSTs that
 * object through AgentBase. Methods with a result parse the reply into their return type, and the
 * rest only await the send. In every method Finally receives the caller's original options inside
 * a finally block, so it runs whether the call succeeds or throws.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Agents
{
/// <summary>
/// Holds no fields beyond the route prefix; configuration and serializer settings come from
/// AgentBase.
/// </summary>
public class PocketAgent : AgentBase, IPocketAgent
{
    /// <summary>
    /// Concatenated with no separator: BaseUrl "base/" yields
    /// "base/v1/Agents/Pocket/GetPocketStartupData", so BaseUrl must end in a slash.
    /// </summary>
    private string _basePath = "v1/Agents/Pocket/";
    
	/// <summary>
	/// HttpClient-only constructor; the overload below passes WebApiOptions and an optional client
	/// (null by default) to the base.
	/// </summary>
	public PocketAgent(System.Net.Http.HttpClient httpClient) : base("", httpClient) { }
    public PocketAgent(WebApiOptions options, System.Net.Http.HttpClient? httpClient = null) : base(options, httpClient) { }        


    /// <summary>
    /// Sends the wanted table names together with the client's current clock time in one request
    /// and returns a single PocketStartupData parsed from the reply.
    /// </summary>
    public async Task<Data.PocketStartupData> GetPocketStartupDataAsync(string[] tables, DateTime currentClientTime, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "GetPocketStartupData";
        var options = Merge(requestOptions);
        // The tables array goes out as given, null or empty included; nothing here filters or
        // checks it.
        var request = new Data.Pocket_GetPocketStartupDataRequest {
            Tables = tables,			CurrentClientTime = currentClientTime        };

        try
        {
            // ConfigureAwait(false) lets the continuation resume without the caller's
            // synchronization context; a failure here still runs the finally block.
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
            return await ParseResponse<Data.PocketStartupData>(response).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Posts the device description; nothing is parsed from the reply, so the task completing is
    /// the only result.
    /// </summary>
    public async Task RegisterDeviceForPushNotificationAsync(Data.PocketDeviceInfo deviceInfo, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "RegisterDeviceForPushNotification";
        var options = Merge(requestOptions);
        var request = new Data.Pocket_RegisterDeviceForPushNotificationRequest {
            DeviceInfo = deviceInfo        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Returns a PocketDeviceInfo array for one associate id, the same type
    /// RegisterDeviceForPushNotificationAsync posts.
    /// </summary>
    public async Task<Data.PocketDeviceInfo[]> GetRegisteredDevicesAsync(int associateId, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "GetRegisteredDevices";
        var options = Merge(requestOptions);
        var request = new Data.Pocket_GetRegisteredDevicesRequest {
            AssociateId = associateId        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
            return await ParseResponse<Data.PocketDeviceInfo[]>(response).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Tags travel as one string, not a list, and the device is named by its identifier string;
    /// GetPushNotificationTagsForDeviceAsync reads the tags back by the same identifier.
    /// </summary>
    public async Task SetPushNotificationTagsForDeviceAsync(string deviceIdentifier, string tags, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "SetPushNotificationTagsForDevice";
        var options = Merge(requestOptions);
        var request = new Data.Pocket_SetPushNotificationTagsForDeviceRequest {
            DeviceIdentifier = deviceIdentifier,			Tags = tags        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Same body shape as the device variant, but keyed by an associate id and sent to the
    /// "SetPushNotificationTagsForUser" route.
    /// </summary>
    public async Task SetPushNotificationTagsForUserAsync(int associateId, string tags, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "SetPushNotificationTagsForUser";
        var options = Merge(requestOptions);
        var request = new Data.Pocket_SetPushNotificationTagsForUserRequest {
            AssociateId = associateId,			Tags = tags        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Posts only the device identifier and returns the tag string from the reply.
    /// </summary>
    public async Task<string> GetPushNotificationTagsForDeviceAsync(string deviceIdentifier, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "GetPushNotificationTagsForDevice";
        var options = Merge(requestOptions);
        var request = new Data.Pocket_GetPushNotificationTagsForDeviceRequest {
            DeviceIdentifier = deviceIdentifier        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
            // The reply is parsed as a plain string, the same single-string form the setters send.
            return await ParseResponse<string>(response).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// One request carries every recipient id plus one message, so a single POST covers all
    /// recipients; the ids array is forwarded unchecked.
    /// </summary>
    public async Task SendPushNotificationAsync(int[] associateIds, Data.PocketNotificationMessage message, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "SendPushNotification";
        var options = Merge(requestOptions);
        var request = new Data.Pocket_SendPushNotificationRequest {
            AssociateIds = associateIds,			Message = message        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Takes no data of its own; it posts an empty request to "RunAppointmentAlarmBroker" and
    /// finishes when that POST does.
    /// </summary>
    public async Task RunAppointmentAlarmBrokerAsync(RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "RunAppointmentAlarmBroker";
        var options = Merge(requestOptions);
        // No properties are set; the route name alone selects the action.
        var request = new Data.Pocket_RunAppointmentAlarmBrokerRequest {                };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Sends an event type with one id; the task completes when the POST does, with no reply
    /// parsed.
    /// </summary>
    public async Task NotifyUsersAsync(NotificationEventType notificationEventType, int id, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "NotifyUsers";
        var options = Merge(requestOptions);
        var request = new Data.Pocket_NotifyUsersRequest {
            NotificationEventType = notificationEventType,			Id = id        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Same request shape as NotifyUsersAsync but sent to "NotificationHandled";
    /// NotificationsHandledAsync below covers several events in one call.
    /// </summary>
    public async Task NotificationHandledAsync(NotificationEventType notificationEventType, int id, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "NotificationHandled";
        var options = Merge(requestOptions);
        var request = new Data.Pocket_NotificationHandledRequest {
            NotificationEventType = notificationEventType,			Id = id        };

        try
        {
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



    /// <summary>
    /// Batch form of NotificationHandledAsync: the whole NotificationEvent array goes out in one
    /// request, so one POST covers every event in it.
    /// </summary>
    public async Task NotificationsHandledAsync(Data.NotificationEvent[] notificationEvents, RequestOptions? requestOptions = null) 
    {  
        var route = _config.BaseUrl + _basePath + "NotificationsHandled";
        var options = Merge(requestOptions);
        var request = new Data.Pocket_NotificationsHandledRequest {
            NotificationEvents = notificationEvents        };

        try
        {
            // Nothing is read from the reply; completion of the POST is the only signal.
            var response = await SendRequestObject(System.Net.Http.HttpMethod.Post, route, request, options, _json).ConfigureAwait(false);
        }        
        finally 
        { 
            Finally(requestOptions); 
        }		
    }



}


}
