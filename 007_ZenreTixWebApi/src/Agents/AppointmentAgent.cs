using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;
using System.Linq;

namespace ZenreTix.WebApi.Agents;

/// <summary>
/// Each public method posts one JSON request to the service path under _basePath and returns the
/// parsed response. The request body is either a typed request object, a raw value, or null when
/// the id travels in the query string.
/// </summary>
public class AppointmentAgent : AgentBase, IAppointmentAgent
{
    /// <summary>
    /// The trailing slash is needed because each method appends the operation name directly, so
    /// "CreateDefaultAppointmentEntity" becomes
    /// "v1/Agents/Appointment/CreateDefaultAppointmentEntity" after _config.BaseUrl.
    /// </summary>
    string _basePath = "v1/Agents/Appointment/";

    /// <summary>
    /// Passes an empty string as the first base argument, so the base URL comes from the base class
    /// and not from this constructor.
    /// </summary>
    public AppointmentAgent(HttpClient httpClient) : base("", httpClient) { }
    /// <summary>
    /// httpClient may be left null; the base class receives it as given.
    /// </summary>
    public AppointmentAgent(WebApiOptions options, HttpClient httpClient = null) : base(options, httpClient)
    {
    }

    /// <summary>
    /// Creates the appointment entity.
    /// @PermissionsNeeded:
    ///			Read:
    ///	      -  Access to attached project entities on AppointmentEntity.
    ///	     -  Access to attached contact person and contact entities on AppointmentEntity.
    ///	     -  Access to default appointment alarm data from AppointmentAlarm.
    ///	     -  Access to attached contact entity on SuggestedAppointmentEntity.
    ///	     -  Access to attached company on SuggestedAppointmentEntity.
    ///	     - Access to attached task specific CustomBehavior and data from appointment.
    /// </summary>
    /// <returns> A appointment entity.</returns>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> CreateDefaultAppointmentEntityAsync(RequestOptions requestOptions = null)
    {
        // The URL is built as _config.BaseUrl + _basePath + name with no separator added, so
        // BaseUrl must already end in whatever separator the server expects.
        var _url = _config.BaseUrl + _basePath + "CreateDefaultAppointmentEntity";
        // The merged options are used for the request, while Finally below receives the caller's
        // original requestOptions, which may be null.
        var _rOptions = Merge(requestOptions);

        try
        {
            // Every operation uses POST, even pure reads, and the server route is keyed on the
            // operation name. A null body means nothing from the caller is sent.
            var _result = await SendRequestObject(HttpMethod.Post, _url, null, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            // Runs whether the send or the parse throws, so per-call cleanup in Finally is not
            // skipped on a failed request.
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Saves an AppointmentEntity to ZenreTix. @PermissionsNeeded: Write: - Access to save AppointmentEntity data. - Access to save SuggestedAppointmentEntity data.
    /// </summary>
    /// <param name="appointmentEntity"> AppointmentEntity to save.</param>
    /// <returns> The AppointmentEntity that was saved.</returns>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> SaveAppointmentEntityAsync(global::ZenreTix.WebApi.Data.AppointmentEntity appointmentEntity, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "SaveAppointmentEntity";
        var _rOptions = Merge(requestOptions);

        try
        {
            // The entity is sent as the whole body, not wrapped in a request object, so its
            // serialized shape must match what the server expects for this path.
            var _result = await SendRequestObject(HttpMethod.Post, _url, appointmentEntity, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Deletes an appointment entity. Delete one or more associated appointments and related alarms. @PermissionsNeeded: Write: - Access to delete AppointmentEntity data. - Access to delete AppointmentEntity alarm data. - Access to delete SuggestedAppointmentEntity data.
    /// </summary>
    /// <param name="appointmentEntityId"> Id of the appointment entity to delete.</param>
    public async Task DeleteAppointmentEntityAsync(int appointmentEntityId, RequestOptions requestOptions = null)
    {
        // The id is passed as a query parameter. The trailing "?" must come before the parameter,
        // which is appended on the next line.
        var _url = _config.BaseUrl + _basePath + "DeleteAppointmentEntity" + "?";
        // The int is concatenated into the URL as is. A value such as 42 gives
        // "...DeleteAppointmentEntity?appointmentEntityId=42", with no further encoding needed for
        // an int.
        _url += "appointmentEntityId=" + appointmentEntityId;
        var _rOptions = Merge(requestOptions);

        // The same id is also sent in the JSON body as an anonymous object, so the server sees it
        // in both the query string and the body.
        var _args = new { appointmentEntityId };

        try
        {
            // No response body is parsed here; the caller only learns of success or failure
            // through the returned task and any exception.
            await SendRequestObject(HttpMethod.Post, _url, _args, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Creates a empty SuggestedAppointmentEntity. @PermissionsNeeded: Read: - Access to read default values from MasterData.
    /// </summary>
    /// <returns> A dereferenced SuggestedAppointmentEntity.</returns>
    public async Task<global::ZenreTix.WebApi.Data.SuggestedAppointmentEntity> CreateDefaultSuggestedAppointmentEntityAsync(RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateDefaultSuggestedAppointmentEntity";
        var _rOptions = Merge(requestOptions);

        try
        {
            // No request object is sent; the server builds the default suggested entity from its
            // own settings.
            var _result = await SendRequestObject(HttpMethod.Post, _url, null, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.SuggestedAppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Saves a SuggestedAppointmentEntity to ZenreTix. @PermissionsNeeded: Write: - Access to save SuggestedAppointmentEntity data. - Access to save SuggestedAppointmentEntity data.
    /// </summary>
    /// <param name="suggestedAppointmentEntity"> SuggestedAppointmentEntity to save.</param>
    /// <returns> The saved SuggestedAppointmentEntity.</returns>
    public async Task<global::ZenreTix.WebApi.Data.SuggestedAppointmentEntity> SaveSuggestedAppointmentEntityAsync(global::ZenreTix.WebApi.Data.SuggestedAppointmentEntity suggestedAppointmentEntity, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "SaveSuggestedAppointmentEntity";
        var _rOptions = Merge(requestOptions);

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, suggestedAppointmentEntity, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.SuggestedAppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Creates an default task list item.
    /// </summary>
    /// <returns> A new task list item with default values.</returns>
    public async Task<global::ZenreTix.WebApi.Data.TaskListItem> CreateDefaultTaskListItemAsync(RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateDefaultTaskListItem";
        var _rOptions = Merge(requestOptions);

        try
        {
            // The body is null, so the defaults come entirely from the server.
            var _result = await SendRequestObject(HttpMethod.Post, _url, null, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.TaskListItem>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Save a task list item. @PermissionsNeeded: Write:
    ///   -  Access to save task list item data to TaskList.
    /// </summary>
    /// <param name="taskListItem"> TaskListItem to save.</param>
    /// <returns> The saved task list item.</returns>
    public async Task<global::ZenreTix.WebApi.Data.TaskListItem> SaveTaskListItemAsync(global::ZenreTix.WebApi.Data.TaskListItem taskListItem, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "SaveTaskListItem";
        var _rOptions = Merge(requestOptions);

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, taskListItem, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.TaskListItem>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets a single appointment.
    /// </summary>
    /// <param name="appointmentId"> Appointment id.</param>
    /// <returns> The appointment.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment> GetAppointmentAsync(int appointmentId, RequestOptions requestOptions = null)
    {
        // Reads pass their single id in the query string with a null body, unlike most methods,
        // which wrap arguments in a request object.
        var _url = _config.BaseUrl + _basePath + "GetAppointment" + "?";
        _url += "appointmentId=" + appointmentId;
        var _rOptions = Merge(requestOptions);

        // Declared as object so the null can be passed where SendRequestObject takes a body.
        object _args = null;

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, _args, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Toggle activity status of appointment.
    /// </summary>
    /// <param name="appointmentId"> Appointment id.</param>
    /// <returns> AppointmentStatus of the new status.</returns>
    public async Task<AppointmentStatus> ToggleAppointmentStatusAsync(int appointmentId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "ToggleAppointmentStatus";
        var _rOptions = Merge(requestOptions);

        // Arguments go into a typed request class, so the JSON property names come from that
        // class's members, not from these parameter names.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_ToggleAppointmentStatusRequest()
        {
            AppointmentId = appointmentId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<AppointmentStatus>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Toggle activity status.
    /// </summary>
    /// <param name="activityIdentifier"> AppointmentId or AppointmentGuid.</param>
    /// <returns> ActivityStatus of the activity.</returns>
    public async Task<ActivityStatus> ToggleActivityAsync(string activityIdentifier, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "ToggleActivity";
        var _rOptions = Merge(requestOptions);

        // activityIdentifier is passed through as a string without being checked here; the
        // accepted forms are whatever the server parses.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_ToggleActivityRequest()
        {
            ActivityIdentifier = activityIdentifier
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<ActivityStatus>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Toggle status for a number of activities.
    /// </summary>
    /// <param name="activityIdentifier"> AppointmentId or AppointmentGuid.</param>
    /// <returns> AppointmentStatus with the toggled status, can be null if all the appointments dont have the same status.</returns>
    public async Task<ActivityStatus> ToggleActivitiesAsync(string[] activityIdentifier, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "ToggleActivities";
        var _rOptions = Merge(requestOptions);

        // The whole array is sent in one request. An empty or null array is forwarded unchanged,
        // and the server decides the result.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_ToggleActivitiesRequest()
        {
            ActivityIdentifier = activityIdentifier
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            // The result may be null when the server reports no common status for the set; callers
            // must handle that.
            return await ParseResponse<ActivityStatus>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Sets the AppointmentStatus on a number of activities.
    /// </summary>
    /// <param name="activityIdentifier"> Activity identifiers as appointmentIds.</param>
    /// <param name="activityStatus"> The AppointmentStatus to set on the activities.</param>
    public async Task SetActivityStatusAsync(string[] activityIdentifier, ActivityStatus activityStatus, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "SetActivityStatus";
        var _rOptions = Merge(requestOptions);

        // Both the identifiers and the target status go in one body, so the status applies to
        // every listed activity in a single call.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_SetActivityStatusRequest()
        {
            ActivityIdentifier = activityIdentifier,
            ActivityStatus = activityStatus
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Toggle and then set status for a number of activities.
    /// </summary>
    /// <param name="activityIdentifiers"> AppointmentId or AppointmentGuid.</param>
    /// <returns> Changed activity identifiers.</returns>
    public async Task<string[]> ToggleAndSetActivitiesAsync(string[] activityIdentifiers, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "ToggleAndSetActivities";
        var _rOptions = Merge(requestOptions);

        // The property is named ActivityIdentifiers, in the plural, unlike the singular array
        // property in the other toggle requests.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_ToggleAndSetActivitiesRequest()
        {
            ActivityIdentifiers = activityIdentifiers
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            // Returns only the identifiers the server reports as changed, which may be fewer than
            // were sent.
            return await ParseResponse<string[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets a single AppointmentEntity using id of the AppointmentEntity. @PermissionsNeeded:
    ///		Read:
    ///   -  Access to attached project entities on AppointmentEntity.
    ///   -  Access to attached contact person and contact entities on AppointmentEntity.
    ///   -  Access to default appointment alarm data from AppointmentAlarm.
    ///   -  Access to attached contact entity on SuggestedAppointmentEntity.
    ///   -  Access to attached company on SuggestedAppointmentEntity.
    ///   -  Access to attached task specific CustomBehavior and data from appointment.
    /// </summary>
    /// <param name="appointmentEntityId"> Id of the AppointmentEntity.</param>
    /// <returns> The AppointmentEntity.</returns>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> GetAppointmentEntityAsync(int appointmentEntityId, RequestOptions requestOptions = null)
    {
        // Query-string id with a null body, the same pattern as GetAppointmentAsync.
        var _url = _config.BaseUrl + _basePath + "GetAppointmentEntity" + "?";
        _url += "appointmentEntityId=" + appointmentEntityId;
        var _rOptions = Merge(requestOptions);

        object _args = null;

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, _args, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Create an AppointmentEntity object. Some of the default properties on the object will determined by the task type input. @PermissionsNeeded: Read:
    ///	-  Grant access to read from MasterData.
    ///	-  Grant access to read processstate field options.
    /// </summary>
    /// <param name="type"> The task type.</param>
    /// <returns> The AppointmentEntity.</returns>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> CreateDefaultAppointmentEntityByTypeAsync(TaskType type, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateDefaultAppointmentEntityByType";
        var _rOptions = Merge(requestOptions);

        // The task type is sent in the body, and the server picks the defaults based on it.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CreateDefaultAppointmentEntityByTypeRequest()
        {
            Type = type
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Accepts an appointment.
    /// </summary>
    public async Task AcceptAsync(int appointmentId, RecurrenceUpdateMode updateMode, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "Accept";
        var _rOptions = Merge(requestOptions);

        // UpdateMode tells the server how a recurring series is affected. It is sent unchanged for
        // every accept, reject, move and delete call.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_AcceptRequest()
        {
            AppointmentId = appointmentId,
            UpdateMode = updateMode
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Creates and accepts an appointment from an email item.
    /// </summary>
    public async Task CreateAndAcceptAsync(int emailItemId, RecurrenceUpdateMode updateMode, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateAndAccept";
        var _rOptions = Merge(requestOptions);

        // The id here is an email item id, not an appointment id; the server creates the
        // appointment from it.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CreateAndAcceptRequest()
        {
            EmailItemId = emailItemId,
            UpdateMode = updateMode
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Accept an appointment with email confirmation. @PermissionsNeeded: Read: - AccociateMailSettings record with write access. Write: - Access to save EmailEntity data. - Access to save to AssociateMailSettings. If access to writing emails are not available the appointment is accepted anyway.
    /// </summary>
    public async Task AcceptWithEmailConfirmationAsync(int appointmentId, RecurrenceUpdateMode updateMode, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "AcceptWithEmailConfirmation";
        var _rOptions = Merge(requestOptions);

        // According to the summary, the accept still goes through when writing the confirmation
        // email is not permitted, so success does not mean an email was sent.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_AcceptWithEmailConfirmationRequest()
        {
            AppointmentId = appointmentId,
            UpdateMode = updateMode
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Creates and accepts an appointment from an email item with email confirmation. @PermissionsNeeded: Read: - AccociateMailSettings record with write access. Write: - Access to save EmailEntity data. -Access to save to AssociateMailSettings. If access to writing emails are not available the appointment is accepted anyway.
    /// </summary>
    public async Task CreateAndAcceptWithEmailConfirmationAsync(int emailItemId, RecurrenceUpdateMode updateMode, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateAndAcceptWithEmailConfirmation";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CreateAndAcceptWithEmailConfirmationRequest()
        {
            EmailItemId = emailItemId,
            UpdateMode = updateMode
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Rejects an appointment.
    /// </summary>
    public async Task RejectAsync(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "Reject";
        var _rOptions = Merge(requestOptions);

        // rejectReason is sent as given, including null or empty.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_RejectRequest()
        {
            AppointmentId = appointmentId,
            RejectReason = rejectReason,
            UpdateMode = updateMode
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Rejects an appointment with email confirmation. @PermissionsNeeded: Read: - AccociateMailSettings record with write access. Write: - Access to save EmailEntity data.
    /// </summary>
    public async Task RejectWithEmailConfirmationAsync(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "RejectWithEmailConfirmation";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_RejectWithEmailConfirmationRequest()
        {
            AppointmentId = appointmentId,
            RejectReason = rejectReason,
            UpdateMode = updateMode
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Declines an invitation from an email item.
    /// </summary>
    public async Task DeclineInvitationFromEmailItemAsync(int emailItemId, string rejectReason, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "DeclineInvitationFromEmailItem";
        var _rOptions = Merge(requestOptions);

        // There is no UpdateMode here, unlike the other reject calls; only the email item and
        // reason are sent.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_DeclineInvitationFromEmailItemRequest()
        {
            EmailItemId = emailItemId,
            RejectReason = rejectReason
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets the organizer in an attendees list on a meeting.
    /// </summary>
    /// <returns> The name if the organizer.</returns>
    public async Task<string> GetOrganizerNameAsync(int motherAppointmentId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetOrganizerName";
        var _rOptions = Merge(requestOptions);

        // Takes the mother appointment id, so pass the series head rather than a single
        // occurrence.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetOrganizerNameRequest()
        {
            MotherAppointmentId = motherAppointmentId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<string>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Save an appointment entity.
    /// If
    ///	-  The entity is new.
    ///	-  The entity has a invitation we need to follow up on.
    ///	-  There is attached multiple participants that needs to have the invitation sent out.
    /// </summary>
    /// <returns> The saved appointment entity.</returns>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> SaveAsync(global::ZenreTix.WebApi.Data.AppointmentEntity appointmentEntity, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, global::ZenreTix.WebApi.Data.EMailConnectionInfo smtpEMailConnectionInfo, global::ZenreTix.WebApi.Data.EMailConnectionInfo imapEMailConnectionInfo, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "Save";
        var _rOptions = Merge(requestOptions);

        // The SMTP and IMAP connection details are carried in the body alongside the entity, so
        // they are serialized with this request.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_SaveRequest()
        {
            AppointmentEntity = appointmentEntity,
            UpdateMode = updateMode,
            SendEmailToParticipants = sendEmailToParticipants,
            SmtpEMailConnectionInfo = smtpEMailConnectionInfo,
            ImapEMailConnectionInfo = imapEMailConnectionInfo
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Deletes an appointment. Use <see cref="DeleteAppointmentEntityAsync(int, RequestOptions)"/> to delete associated appointments and related alarms.
    /// </summary>
    public async Task DeleteAsync(int appointmentId, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, global::ZenreTix.WebApi.Data.EMailConnectionInfo smtpEMailConnectionInfo, global::ZenreTix.WebApi.Data.EMailConnectionInfo imapEMailConnectionInfo, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "Delete";
        var _rOptions = Merge(requestOptions);

        // Deletes by appointment id with the same email options as SaveAsync. Associated
        // appointments and alarms are covered by DeleteAppointmentEntityAsync instead.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_DeleteRequest()
        {
            AppointmentId = appointmentId,
            UpdateMode = updateMode,
            SendEmailToParticipants = sendEmailToParticipants,
            SmtpEMailConnectionInfo = smtpEMailConnectionInfo,
            ImapEMailConnectionInfo = imapEMailConnectionInfo
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets a list of available date, recurrence rule and existing appointments for this date for the input appointment.
    /// </summary>
    /// <returns> A list off available date, recurrence rule and existing appointments in ZenreTix.</returns>
    public async Task<global::ZenreTix.WebApi.Data.RecurrenceInfo> CalculateDaysAsync(global::ZenreTix.WebApi.Data.AppointmentEntity appointmentEntity, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CalculateDays";
        var _rOptions = Merge(requestOptions);

        // The whole entity is sent so the server can compute recurrence from its current, unsaved
        // state.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CalculateDaysRequest()
        {
            AppointmentEntity = appointmentEntity
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.RecurrenceInfo>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Returns a list of potential and not valid reason messages based on input recurring dates.
    /// </summary>
    /// <returns> List of potential and not valid reason message.</returns>
    public async Task<global::ZenreTix.WebApi.Data.RecurrenceDate[]> ValidateDaysAsync(global::ZenreTix.WebApi.Data.AppointmentEntity appointmentEntity, DateTime[] dates, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "ValidateDays";
        var _rOptions = Merge(requestOptions);

        // The dates are sent alongside the entity; the server returns a RecurrenceDate entry with
        // validity details for the given dates.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_ValidateDaysRequest()
        {
            AppointmentEntity = appointmentEntity,
            Dates = dates
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.RecurrenceDate[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Creates an RecurrenceRuleItem which can be used as a default internal recurring date.
    /// </summary>
    /// <returns> An empty RecurrenceRuleItem.</returns>
    public async Task<global::ZenreTix.WebApi.Data.RecurrenceInfo> CreateDefaultRecurrenceAsync(RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateDefaultRecurrence";
        var _rOptions = Merge(requestOptions);

        // A request object with no properties is still sent, so the body is an empty JSON object
        // rather than null.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CreateDefaultRecurrenceRequest();

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.RecurrenceInfo>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Assigned an appointment to another resource and delete accordingly.
    /// Check the flags on AppointmentEntity for different behavior after assignment.
    /// NOTE! Only assignment of the appointment owner is currently implemented.
    /// </summary>
    /// <returns> Returns the appointmentEntity for the new assigned appointment.</returns>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> AssignToAsync(int appointmentId, global::ZenreTix.WebApi.Data.ParticipantInfo participant, RecurrenceUpdateMode updateMode, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "AssignTo";
        var _rOptions = Merge(requestOptions);

        // According to the summary, only a change of owner is handled; participant carries the new
        // assignee.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_AssignToRequest()
        {
            AppointmentId = appointmentId,
            Participant = participant,
            UpdateMode = updateMode
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Update a booking status to seen.
    /// NOTE! This will only work for through EmailManager and AppointmentManager.
    /// </summary>
    public async Task SetSeenAsync(int appointmentId, RecurrenceUpdateMode updateMode, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "SetSeen";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_SetSeenRequest()
        {
            AppointmentId = appointmentId,
            UpdateMode = updateMode
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Update a booking status to move.
    /// NOTE! This will only work for through EmailManager and AppointmentManager.
    /// </summary>
    /// <param name="updateMode"> The RecurrenceUpdateMode.</param>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> MoveAsync(int appointmentId, DateTime newStartTime, RecurrenceUpdateMode updateMode, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "Move";
        var _rOptions = Merge(requestOptions);

        // newStartTime is serialized as given, with no time zone conversion done here.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_MoveRequest()
        {
            AppointmentId = appointmentId,
            NewStartTime = newStartTime,
            UpdateMode = updateMode
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Accept a rejected appointment.
    /// </summary>
    /// <returns> AppointmentEntity.</returns>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> AcceptRejectedAsync(int appointmentId, RecurrenceUpdateMode updateMode, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "AcceptRejected";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_AcceptRejectedRequest()
        {
            AppointmentId = appointmentId,
            UpdateMode = updateMode
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Get a RecurrenceInfo from a defined recurrence rule for a given date.
    /// </summary>
    /// <param name="startDate"> The start date.</param>
    public async Task<global::ZenreTix.WebApi.Data.RecurrenceInfo> CreateDefaultRecurrenceByDateAsync(DateTime startDate, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateDefaultRecurrenceByDate";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CreateDefaultRecurrenceByDateRequest()
        {
            StartDate = startDate
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.RecurrenceInfo>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Cleans up Booking.Deleted on appointments without sys_booking_recurring_appointment.Deleted event.
    /// </summary>
    /// <returns> Number of rows deleted.</returns>
    public async Task<int> CleanUpBookingDeletedAsync(int[] appointmentIds, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CleanUpBookingDeleted";
        var _rOptions = Merge(requestOptions);

        // A null or empty array is passed to the server unchanged. The result is a row count, so 0
        // means nothing was cleaned.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CleanUpBookingDeletedRequest()
        {
            AppointmentIds = appointmentIds
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<int>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Cleans up sys_booking_recurring_appointment.Deleted on appointment with no Booking.Deleted event.
    /// </summary>
    /// <returns> Number of rows delete.</returns>
    public async Task<int> CleanUpRecurringBookingDeletedAsync(RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CleanUpRecurringBookingDeleted";
        var _rOptions = Merge(requestOptions);

        // No parameters are sent, so this call acts on whatever the server selects, not on a
        // caller-chosen set.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CleanUpRecurringBookingDeletedRequest();

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<int>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Create an AppointmentEntity object. Some of the default properties on the object will determined by the task type input and associate.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> CreateDefaultAppointmentEntityByTypeAndAssociateAsync(TaskType type, int associateId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateDefaultAppointmentEntityByTypeAndAssociate";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CreateDefaultAppointmentEntityByTypeAndAssociateRequest()
        {
            Type = type,
            AssociateId = associateId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// CanInsert for a list of associates.
    /// </summary>
    /// <returns> List of results.</returns>
    public async Task<bool[]> GetCanInsertForAssociatesAsync(int[] associateIds, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetCanInsertForAssociates";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetCanInsertForAssociatesRequest()
        {
            AssociateIds = associateIds
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<bool[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Checks if an appointment have participants attached with a email address.
    /// </summary>
    /// <returns> true if the appointment have participants with email</returns>
    public async Task<bool> GetAppointmentHaveParticipantsWithEmailAsync(int appointmentId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetAppointmentHaveParticipantsWithEmail";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetAppointmentHaveParticipantsWithEmailRequest()
        {
            AppointmentId = appointmentId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<bool>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Create an AppointmentEntity object. Some of the default properties on the object will determined by the task type input and associate.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> CreateDefaultAppointmentEntityFromSaleSuggestionAsync(int suggestedAppointmentId, int saleId, bool createNow, int ownerId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateDefaultAppointmentEntityFromSaleSuggestion";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CreateDefaultAppointmentEntityFromSaleSuggestionRequest()
        {
            SuggestedAppointmentId = suggestedAppointmentId,
            SaleId = saleId,
            CreateNow = createNow,
            OwnerId = ownerId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets the following suggestion. If at end then returns the first.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.SuggestedAppointment> GetNextSuggestedAppointmentBySaleAsync(int saleId, int currentAppointmentId, bool skipCompleteCheck, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetNextSuggestedAppointmentBySale";
        var _rOptions = Merge(requestOptions);

        // According to the summary, the server wraps around to the first suggestion after the last
        // one, so a non-null result does not mean progress.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetNextSuggestedAppointmentBySaleRequest()
        {
            SaleId = saleId,
            CurrentAppointmentId = currentAppointmentId,
            SkipCompleteCheck = skipCompleteCheck
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.SuggestedAppointment>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Find an sale and return a AppointmentEntity for the reopen suggestion in Appointment_PreSaleSteps.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> CreateDefaultReOpenAppointmentAsync(int saleId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateDefaultReOpenAppointment";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CreateDefaultReOpenAppointmentRequest()
        {
            SaleId = saleId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Create an AppointmentEntity object. Some of the default properties on the object will determined by the task type input and associate.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> CreateDefaultAppointmentEntityFromProjectSuggestionAsync(int suggestedAppointmentId, int projectId, bool createNow, int ownerId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateDefaultAppointmentEntityFromProjectSuggestion";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CreateDefaultAppointmentEntityFromProjectSuggestionRequest()
        {
            SuggestedAppointmentId = suggestedAppointmentId,
            ProjectId = projectId,
            CreateNow = createNow,
            OwnerId = ownerId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Saves an appointment entity for a follow up UID.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> CreateAppointmentForUIDAsync(global::ZenreTix.WebApi.Data.AppointmentEntity appointmentEntity, string uID, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CreateAppointmentForUID";
        var _rOptions = Merge(requestOptions);

        // UID is sent as given; GetAppointmentFromUIDAsync can later look the appointment up by
        // the same string.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CreateAppointmentForUIDRequest()
        {
            AppointmentEntity = appointmentEntity,
            UID = uID
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets the AppointmentEntity object belonging to the uid.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentEntity> GetAppointmentFromUIDAsync(string uID, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetAppointmentFromUID";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetAppointmentFromUIDRequest()
        {
            UID = uID
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Check if project have a project member with rights to some of the suggested appointments.
    /// </summary>
    /// <returns> True if a project member is found with the correct rights.</returns>
    public async Task<bool> CanAssignToProjectMemberAsync(int projectId, int suggestedAppointmentId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "CanAssignToProjectMember";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_CanAssignToProjectMemberRequest()
        {
            ProjectId = projectId,
            SuggestedAppointmentId = suggestedAppointmentId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<bool>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets the UID for an appointment. This can later be passed in to GetAppointmentFromUid to check back in the future.
    /// </summary>
    public async Task<string> GetUIDFromAppointmentIdAsync(int appointmentId, bool useMotherId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetUIDFromAppointmentId";
        var _rOptions = Merge(requestOptions);

        // useMotherId selects whether the UID is taken for the series head instead of the given
        // occurrence.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetUIDFromAppointmentIdRequest()
        {
            AppointmentId = appointmentId,
            UseMotherId = useMotherId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<string>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Updates an existing ioc appointment from an ics response.
    /// </summary>
    public async Task<bool> UpdateAppointmentFromIcsResponseAsync(string emailAddress, byte[] icsData, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "UpdateAppointmentFromIcsResponse";
        var _rOptions = Merge(requestOptions);

        // The ICS bytes go into the JSON body, where Newtonsoft.Json serializes a byte[] as a
        // base64 string by default.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_UpdateAppointmentFromIcsResponseRequest()
        {
            EmailAddress = emailAddress,
            IcsData = icsData
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<bool>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Validates a AppointmentEntity for issues that should/could give an error message when saving.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.StringDictionary> ValidateAppointmentEntityAsync(global::ZenreTix.WebApi.Data.AppointmentEntity appointmentEntity, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "ValidateAppointmentEntity";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_ValidateAppointmentEntityRequest()
        {
            AppointmentEntity = appointmentEntity
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            // Returns messages keyed in a StringDictionary rather than throwing, so an empty
            // result is how a passing validation shows up.
            return await ParseResponse<global::ZenreTix.WebApi.Data.StringDictionary>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Checks if an appointment entity will send an email when saved.
    /// </summary>
    /// <param name="appointment"> AppointmentEntity to validate.</param>
    /// <returns> True if something will send if saved, else false.</returns>
    public async Task<bool> WillSendEmailAsync(global::ZenreTix.WebApi.Data.AppointmentEntity appointment, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "WillSendEmail";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_WillSendEmailRequest()
        {
            Appointment = appointment
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<bool>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Accept an appointment with email confirmation. Using smtp email server.
    /// </summary>
    public async Task AcceptWithSmtpEmailConfirmationAsync(int appointmentId, RecurrenceUpdateMode updateMode, global::ZenreTix.WebApi.Data.EMailConnectionInfo smtpEMailConnectionInfo, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "AcceptWithSmtpEmailConfirmation";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_AcceptWithSmtpEmailConfirmationRequest()
        {
            AppointmentId = appointmentId,
            UpdateMode = updateMode,
            SmtpEMailConnectionInfo = smtpEMailConnectionInfo
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Rejects an appointment with email confirmation. Using an SMTP server.
    /// </summary>
    public async Task RejectWithSmtpEmailConfirmationAsync(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode, global::ZenreTix.WebApi.Data.EMailConnectionInfo smtpEMailConnectionInfo, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "RejectWithSmtpEmailConfirmation";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_RejectWithSmtpEmailConfirmationRequest()
        {
            AppointmentId = appointmentId,
            RejectReason = rejectReason,
            UpdateMode = updateMode,
            SmtpEMailConnectionInfo = smtpEMailConnectionInfo
        };

        try
        {
            await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary> List of appointments </summary>
    /// <param name="appointmentIds"> The ids of appointments </param>
    /// <returns> The published appointments. </returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetAppointmentListAsync(int[] appointmentIds, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetAppointmentList";
        var _rOptions = Merge(requestOptions);

        // The raw int array is the body, so the JSON is a bare array, not an object with an
        // AppointmentIds property as in GetPublishedAppointmentsAsync.
        var bodyArgs = appointmentIds;

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Get active logged in persons appointments. (Activities in Diary or Task displays only persons own appointments, i.e. Project appointment is not included.)
    /// </summary>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetMyAppointmentsAsync(DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetMyAppointments";
        var _rOptions = Merge(requestOptions);

        // count caps how many rows the server returns in the window from startTime to endTime.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetMyAppointmentsRequest()
        {
            StartTime = startTime,
            EndTime = endTime,
            Count = count
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets persons appointments.
    /// </summary>
    /// <param name="personId"> Person id.</param>
    /// <param name="includeProjectAppointments"> Include Project appointments?</param>
    /// <returns> The published appointments. </returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetPersonAppointmentsAsync(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetPersonAppointments";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetPersonAppointmentsRequest()
        {
            PersonId = personId,
            IncludeProjectAppointments = includeProjectAppointments,
            StartTime = startTime,
            EndTime = endTime,
            Count = count
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets Active logged in persons appointments.
    /// </summary>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetMyDiaryAsync(DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetMyDiary";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetMyDiaryRequest()
        {
            StartTime = startTime,
            EndTime = endTime,
            Count = count
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets Active logged in persons tasks.
    /// </summary>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetMyTasksAsync(int count, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetMyTasks";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetMyTasksRequest()
        {
            Count = count
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets persons diary.
    /// </summary>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetPersonDiaryAsync(int personId, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetPersonDiary";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetPersonDiaryRequest()
        {
            PersonId = personId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets persons tasks.
    /// </summary>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetPersonTasksAsync(int personId, int count, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetPersonTasks";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetPersonTasksRequest()
        {
            PersonId = personId,
            Count = count
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets persons appointments by ActivityType.
    /// </summary>
    /// <param name="personId"> Person id.</param>
    /// <param name="includeProjectAppointments"> Include Project appointments?</param>
    /// <returns> The published appointments. </returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetPersonAppointmentsByTypeAsync(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetPersonAppointmentsByType";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetPersonAppointmentsByTypeRequest()
        {
            PersonId = personId,
            IncludeProjectAppointments = includeProjectAppointments,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            AppointmentType = appointmentType
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets Project appointments. (Project Appointments only works for Diary and Task.)
    /// </summary>
    /// <param name="projectId"> Id of project.</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetProjectAppointmentsAsync(int projectId, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetProjectAppointments";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetProjectAppointmentsRequest()
        {
            ProjectId = projectId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets Project appointments for type. (Project Appointments only works for Diary and Task.)
    /// </summary>
    /// <param name="projectId"> Id of project.</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetProjectAppointmentsByTypeAsync(int projectId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetProjectAppointmentsByType";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetProjectAppointmentsByTypeRequest()
        {
            ProjectId = projectId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            AppointmentType = appointmentType
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Get contact appointments. (Diary entries that will be shown by looking at a Contact Card.)
    /// </summary>
    /// <param name="contactId"> Contact id.</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetContactAppointmentsAsync(int contactId, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetContactAppointments";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetContactAppointmentsRequest()
        {
            ContactId = contactId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Get contact appointments. (Diary entries that will be shown by looking at a Contact Card.)
    /// </summary>
    /// <param name="contactId"> Contact id.</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetContactAppointmentsByTypeAsync(int contactId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetContactAppointmentsByType";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetContactAppointmentsByTypeRequest()
        {
            ContactId = contactId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            AppointmentType = appointmentType
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets, Active logged in persons, project member appointments.
    /// </summary>
    /// <param name="personId"> Person id. (Person has to be a project member)</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetProjectMemberAppointmentsAsync(int personId, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetProjectMemberAppointments";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetProjectMemberAppointmentsRequest()
        {
            PersonId = personId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets, Active logged in persons, project member appointments.
    /// </summary>
    /// <param name="personId"> Person id. (Person has to be a project member)</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetProjectMemberAppointmentsByTypeAsync(int personId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetProjectMemberAppointmentsByType";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetProjectMemberAppointmentsByTypeRequest()
        {
            PersonId = personId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            AppointmentType = appointmentType
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets persons appointments filtered on a task. Only work if you have the right to see the task.
    /// </summary>
    /// <param name="personId"> Person id.</param>
    /// <param name="includeProjectAppointments"> Include Project appointments?</param>
    /// <param name="taskId"> The id of the task to filter on.</param>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetPersonAppointmentsByTaskAsync(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetPersonAppointmentsByTask";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetPersonAppointmentsByTaskRequest()
        {
            PersonId = personId,
            IncludeProjectAppointments = includeProjectAppointments,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskId = taskId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets persons appointments filtered on one or more tasks. Only work if you have the right to see the tasks.
    /// </summary>
    /// <param name="personId"> Person id.</param>
    /// <param name="includeProjectAppointments"> Include Project appointments?</param>
    /// <param name="taskIds"> The ids of the tasks to filter on.</param>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetPersonAppointmentsByTasksAsync(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int[] taskIds, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetPersonAppointmentsByTasks";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetPersonAppointmentsByTasksRequest()
        {
            PersonId = personId,
            IncludeProjectAppointments = includeProjectAppointments,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskIds = taskIds
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets persons appointments filtered on a taskheading. Only work if you have the right to see the taskheading.
    /// </summary>
    /// <param name="personId"> Person id.</param>
    /// <param name="includeProjectAppointments"> Include Project appointments?</param>
    /// <param name="taskHeadingId"> The id of the task heading to filter on.</param>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetPersonAppointmentsByTaskHeadingAsync(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskHeadingId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetPersonAppointmentsByTaskHeading";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetPersonAppointmentsByTaskHeadingRequest()
        {
            PersonId = personId,
            IncludeProjectAppointments = includeProjectAppointments,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskHeadingId = taskHeadingId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets Project appointments filter on a task. (Project Appointments only works for Diary and Task.)Only work if you have the right to see the task.
    /// </summary>
    /// <param name="projectId"> Id of project.</param>
    /// <param name="taskId"> The id of the task to filter on.</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetProjectAppointmentsByTaskAsync(int projectId, DateTime startTime, DateTime endTime, int count, int taskId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetProjectAppointmentsByTask";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetProjectAppointmentsByTaskRequest()
        {
            ProjectId = projectId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskId = taskId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets Project appointments filter on one or more tasks. (Project Appointments only works for Diary and Task.)Only work if you have the right to see the tasks.
    /// </summary>
    /// <param name="projectId"> Id of project.</param>
    /// <param name="taskIds"> The ids of the tasks to filter on.</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetProjectAppointmentsByTasksAsync(int projectId, DateTime startTime, DateTime endTime, int count, int[] taskIds, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetProjectAppointmentsByTasks";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetProjectAppointmentsByTasksRequest()
        {
            ProjectId = projectId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskIds = taskIds
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets Project appointments filter on a task heading. (Project Appointments only works for Diary and Task.)Only work if you have the right to see the task heading.
    /// </summary>
    /// <param name="projectId"> Id of project.</param>
    /// <param name="taskHeadingId"> The id of the task heading to filter on.</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetProjectAppointmentsByTaskHeadingAsync(int projectId, DateTime startTime, DateTime endTime, int count, int taskHeadingId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetProjectAppointmentsByTaskHeading";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetProjectAppointmentsByTaskHeadingRequest()
        {
            ProjectId = projectId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskHeadingId = taskHeadingId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets, Active logged in persons, project member appointments filter on a task. Only work if you have the right to see the task.
    /// </summary>
    /// <param name="personId"> Person id. (Person has to be a project member)</param>
    /// <param name="taskId"> The id of the task to filter on.</param>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetProjectMemberAppointmentsByTaskAsync(int personId, DateTime startTime, DateTime endTime, int count, int taskId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetProjectMemberAppointmentsByTask";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetProjectMemberAppointmentsByTaskRequest()
        {
            PersonId = personId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskId = taskId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets, Active logged in persons, project member appointments filter on one or more tasks. Only work if you have the right to see the tasks.
    /// </summary>
    /// <param name="personId"> Person id. (Person has to be a project member)</param>
    /// <param name="taskIds"> The ids of the tasks to filter on.</param>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetProjectMemberAppointmentsByTasksAsync(int personId, DateTime startTime, DateTime endTime, int count, int[] taskIds, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetProjectMemberAppointmentsByTasks";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetProjectMemberAppointmentsByTasksRequest()
        {
            PersonId = personId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskIds = taskIds
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets, Active logged in persons, project member appointments filter on a task heading. Only work if you have the right to see the task heading.
    /// </summary>
    /// <param name="personId"> Person id. (Person has to be a project member)</param>
    /// <param name="taskHeadingId"> The id of the task heading to filter on.</param>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetProjectMemberAppointmentsByTaskHeadingAsync(int personId, DateTime startTime, DateTime endTime, int count, int taskHeadingId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetProjectMemberAppointmentsByTaskHeading";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetProjectMemberAppointmentsByTaskHeadingRequest()
        {
            PersonId = personId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskHeadingId = taskHeadingId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets Contact appointments filter on a task. (Diary entries that will be shown by looking at a Contact Card.)Only work if you have the right to see the task.
    /// </summary>
    /// <param name="contactId"> Contact id.</param>
    /// <param name="taskId"> The id of the task to filter on.</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetContactAppointmentsByTaskAsync(int contactId, DateTime startTime, DateTime endTime, int count, int taskId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetContactAppointmentsByTask";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetContactAppointmentsByTaskRequest()
        {
            ContactId = contactId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskId = taskId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets Contact appointments filter on one or more tasks. (Diary entries that will be shown by looking at a Contact Card.)Only work if you have the right to see the tasks.
    /// </summary>
    /// <param name="contactId"> Contact id.</param>
    /// <param name="taskIds"> The ids of the tasks to filter on.</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetContactAppointmentsByTasksAsync(int contactId, DateTime startTime, DateTime endTime, int count, int[] taskIds, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetContactAppointmentsByTasks";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetContactAppointmentsByTasksRequest()
        {
            ContactId = contactId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskIds = taskIds
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets Contact appointments filter on a task heading. (Diary entries that will be shown by looking at a Contact Card.)Only work if you have the right to see the task heading.
    /// </summary>
    /// <param name="contactId"> Contact id.</param>
    /// <param name="taskHeadingId"> The id of the task heading to filter on.</param>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetContactAppointmentsByTaskHeadingAsync(int contactId, DateTime startTime, DateTime endTime, int count, int taskHeadingId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetContactAppointmentsByTaskHeading";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetContactAppointmentsByTaskHeadingRequest()
        {
            ContactId = contactId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count,
            TaskHeadingId = taskHeadingId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary> Get an appointment that has been published by AppointmentManager. </summary>
    /// <param name="appointmentId"> Appointment published by AppointmentManager. </param>
    /// <returns> The published appointment. </returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment> GetPublishedAppointmentAsync(int appointmentId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetPublishedAppointment";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetPublishedAppointmentRequest()
        {
            AppointmentId = appointmentId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary> Get a list of appointments that has been published by AppointmentManager. </summary>
    /// <param name="appointmentIds"> Appointment published by AppointmentManager. </param>
    /// <returns> The published appointment. </returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetPublishedAppointmentsAsync(int[] appointmentIds, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetPublishedAppointments";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetPublishedAppointmentsRequest()
        {
            AppointmentIds = appointmentIds
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Get Active logged in persons, published Appointments.
    /// </summary>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetMyPublishedAppointmentsAsync(RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetMyPublishedAppointments";
        var _rOptions = Merge(requestOptions);

        // This empty request object serializes as {} and selects the current user's published
        // appointments on the server side.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetMyPublishedAppointmentsRequest();

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Get Project published appointments.
    /// </summary>
    /// <returns> The published appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetPublishedProjectAppointmentsAsync(int projectId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetPublishedProjectAppointments";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetPublishedProjectAppointmentsRequest()
        {
            ProjectId = projectId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets appointments filter on a task heading. Only work if you have the right to see the task heading.
    /// </summary>
    /// <param name="taskHeadingId"> The id of the task heading to filter on.</param>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetAppointmentsByTaskHeadingAsync(int taskHeadingId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetAppointmentsByTaskHeading";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetAppointmentsByTaskHeadingRequest()
        {
            TaskHeadingId = taskHeadingId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets an associates diary.
    /// </summary>
    /// <param name="associateId"> Associate id.</param>
    /// <returns> The diary appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetAssociateDiaryAsync(int associateId, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetAssociateDiary";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetAssociateDiaryRequest()
        {
            AssociateId = associateId,
            StartTime = startTime,
            EndTime = endTime,
            Count = count
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Get a diary that can be filter on diary groups.
    /// </summary>
    /// <returns> The diary appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetDiaryByGroupAsync(int groupId, int groupType, DateTime startTime, DateTime endTime, int count, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetDiaryByGroup";
        var _rOptions = Merge(requestOptions);

        // groupType is a plain int whose meaning is defined by the server.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetDiaryByGroupRequest()
        {
            GroupId = groupId,
            GroupType = groupType,
            StartTime = startTime,
            EndTime = endTime,
            Count = count
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Sends status and type as raw ints and returns the updated Appointment.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.Appointment> UpdateAppointmentAsync(int id, DateTime startTime, DateTime endTime, int status, int type, int associateId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "UpdateAppointment";
        var _rOptions = Merge(requestOptions);

        // All six values are always sent, so the server receives every field, even ones the caller
        // meant to leave unchanged.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_UpdateAppointmentRequest()
        {
            Id = id,
            StartTime = startTime,
            EndTime = endTime,
            Status = status,
            Type = type,
            AssociateId = associateId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets associates' diary.
    /// </summary>
    /// <param name="associateIds"> Associate ids.</param>
    /// <returns> The diary appointments.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetAssociatesDiaryAsync(int[] associateIds, DateTime startTime, DateTime endTime, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetAssociatesDiary";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetAssociatesDiaryRequest()
        {
            // This call has no count limit, unlike GetAssociateDiaryAsync.
            AssociateIds = associateIds,
            StartTime = startTime,
            EndTime = endTime
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets appointment records from mother appointment id and recurring rule id.
    /// </summary>
    /// <param name="motherId"> Appoinment id of the mother (series head) appointment.</param>
    /// <param name="recurrenceRuleId"> Id of the recurrence rule associated to the mother appointment.</param>
    /// <returns> Array of appointments connected to the mother appointment id and the recurrence rule.</returns>
    public async Task<global::ZenreTix.WebApi.Data.Appointment[]> GetAppointmentRecordsAsync(int motherId, int recurrenceRuleId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetAppointmentRecords";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetAppointmentRecordsRequest()
        {
            MotherId = motherId,
            RecurrenceRuleId = recurrenceRuleId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.Appointment[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets active logged in users appointments. Built for syncing purposes, data retunred contains only id, appointment key, editvalue
    /// </summary>
    /// <returns> AppointmentSyncData array.</returns>
    public async Task<global::ZenreTix.WebApi.Data.AppointmentSyncData[]> GetMySyncAppointmentsAsync(DateTime startTime, DateTime endTime, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetMySyncAppointments";
        var _rOptions = Merge(requestOptions);

        // According to the summary, only sync fields (id, key, edit value) are returned, which
        // keeps the response small for syncing.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetMySyncAppointmentsRequest()
        {
            StartTime = startTime,
            EndTime = endTime
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.AppointmentSyncData[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets the day information for the given dates.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.DayInformationListItem[]> GetDayInformationListByDatesAndAssociateAsync(DateTime startDate, DateTime endDate, int associateId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetDayInformationListByDatesAndAssociate";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetDayInformationListByDatesAndAssociateRequest()
        {
            StartDate = startDate,
            EndDate = endDate,
            AssociateId = associateId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.DayInformationListItem[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets the Activity information for the given dates.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.ActivityInformationListItem[]> GetActivityInformationListByDatesAndAssociateAsync(DateTime startDate, DateTime endDate, int associateId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetActivityInformationListByDatesAndAssociate";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetActivityInformationListByDatesAndAssociateRequest()
        {
            StartDate = startDate,
            EndDate = endDate,
            AssociateId = associateId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.ActivityInformationListItem[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets the RedLetter information for the given dates.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.RedLetterInformationListItem[]> GetRedLetterInformationListByDatesAndAssociateAsync(DateTime startDate, DateTime endDate, int associateId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetRedLetterInformationListByDatesAndAssociate";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetRedLetterInformationListByDatesAndAssociateRequest()
        {
            StartDate = startDate,
            EndDate = endDate,
            AssociateId = associateId
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.RedLetterInformationListItem[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets all alarms for an associate (logged in user). @PermissionsNeeded: Read: - AlarmRoot, AlarmRootReceiver
    /// </summary>
    /// <param name="includeInvitations"> Get alarms from invitations.</param>
    /// <param name="includeAllAppointments"> Get alarms for all appointments, not just the ones you are owner for.</param>
    /// <param name="defaultAlarmLeadTimeInMinutes"> Y the default number of minutes to go back for new appointments.</param>
    /// <returns> A multi alarm data. A list of all alarms in the future for the current users.</returns>
    public async Task<global::ZenreTix.WebApi.Data.MultiAlarmData> GetAlarmsAsync(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetAlarms";
        var _rOptions = Merge(requestOptions);

        // defaultAlarmLeadTimeInMinutes applies to new appointments without an alarm, per the
        // parameter doc. For example, 15 means 15 minutes before the start.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetAlarmsRequest()
        {
            IncludeInvitations = includeInvitations,
            IncludeAllAppointments = includeAllAppointments,
            DefaultAlarmLeadTimeInMinutes = defaultAlarmLeadTimeInMinutes
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.MultiAlarmData>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Generate lead by making an appointment with type lead.
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.SalesActivity> GenerateLeadAsync(int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GenerateLead";
        var _rOptions = Merge(requestOptions);

        // All lead fields are forwarded as given, including null strings; any required-field
        // checks happen on the server.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GenerateLeadRequest()
        {
            AssociateIdForNewContact = associateIdForNewContact,
            LeadDescription = leadDescription,
            Relation = relation,
            RelationId = relationId,
            LeadContact = leadContact,
            LeadPersonFirstname = leadPersonFirstname,
            LeadPersonLastname = leadPersonLastname,
            LeadPersonEmail = leadPersonEmail,
            LeadPhoneNumber = leadPhoneNumber,
            CreatorsContact = creatorsContact,
            CreatorsFirstname = creatorsFirstname,
            CreatorsLastname = creatorsLastname
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.SalesActivity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Request for information by making an appoinment type request for info
    /// </summary>
    public async Task<global::ZenreTix.WebApi.Data.SalesActivity> RequestForInfoAsync(int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "RequestForInfo";
        var _rOptions = Merge(requestOptions);

        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_RequestForInfoRequest()
        {
            AssociateIdForNewContact = associateIdForNewContact,
            Channel = channel,
            Regarding = regarding,
            ContactName = contactName,
            PersonFirstname = personFirstname,
            PersonLastname = personLastname,
            EmailAddress = emailAddress,
            PhoneNumber = phoneNumber
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.SalesActivity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets a SuggestedAppointment.
    /// </summary>
    /// <returns> A suggested recurring appointment entity.</returns>
    public async Task<global::ZenreTix.WebApi.Data.SuggestedAppointment> GetSuggestedAppointmentAsync(int suggestedAppointmentId, RequestOptions requestOptions = null)
    {
        // The id is in the query string with a null body, matching the other single-item getters.
        var _url = _config.BaseUrl + _basePath + "GetSuggestedAppointment" + "?";
        _url += "suggestedAppointmentId=" + suggestedAppointmentId;
        var _rOptions = Merge(requestOptions);

        object _args = null;

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, _args, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.SuggestedAppointment>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets a SuggestedAppointment.
    /// </summary>
    /// <returns> A suggested recurring appointment entity.</returns>
    public async Task<global::ZenreTix.WebApi.Data.SuggestedAppointmentEntity> GetSuggestedAppointmentEntityAsync(int suggestedAppointmentEntityId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetSuggestedAppointmentEntity" + "?";
        _url += "suggestedAppointmentEntityId=" + suggestedAppointmentEntityId;  
        var _rOptions = Merge(requestOptions);

        object _args = null;

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, _args, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.SuggestedAppointmentEntity>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets a task list item by Id.
    /// </summary>
    /// <param name="taskListItemId"> The Id.</param>
    /// <returns> A task list item.</returns>
    public async Task<global::ZenreTix.WebApi.Data.TaskListItem> GetTaskListItemAsync(int taskListItemId, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetTaskListItem" + "?";
        _url += "taskListItemId=" + taskListItemId;
        var _rOptions = Merge(requestOptions);

        object _args = null;

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, _args, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.TaskListItem>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

    /// <summary>
    /// Gets a task list.
    /// </summary>
    /// <param name="includeDeleted"> If items marked as deleted shall be included in the result.</param>
    /// <returns> A list of all task list items in the system.</returns>
    public async Task<global::ZenreTix.WebApi.Data.TaskListItem[]> GetTaskListItemsAsync(bool includeDeleted, RequestOptions requestOptions = null)
    {
        var _url = _config.BaseUrl + _basePath + "GetTaskListItems";
        var _rOptions = Merge(requestOptions);

        // includeDeleted decides whether items marked deleted come back in the list.
        var bodyArgs = new global::ZenreTix.WebApi.Data.Appointment_GetTaskListItemsRequest()
        {
            IncludeDeleted = includeDeleted
        };

        try
        {
            var _result = await SendRequestObject(HttpMethod.Post, _url, bodyArgs, _rOptions, _json).ConfigureAwait(false);

            return await ParseResponse<global::ZenreTix.WebApi.Data.TaskListItem[]>(_result).ConfigureAwait(false);
        }
        finally
        {
            Finally(requestOptions);
        }
    }

}
