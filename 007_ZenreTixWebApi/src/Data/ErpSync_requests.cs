/*
 * Request shapes for ErpSync agent calls, each a set of public auto-properties with no logic or
 * base type, so unset ints go as 0, bools as false, and strings, arrays and carriers as null. Most
 * calls name an ERP connection by int id and pair it with CRM or ERP actor types, CRM record ids
 * or string ERP keys to say which records to read, link or sync. Some shapes repeat exactly, such
 * as ConnectActor and TryConnectActor, and only the class tells them apart. Three classes hold no
 * properties at all.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the ErpSync agent posts; each holds what the agent sets.
    public class ErpSync_GetConnectionRequest
    {
        public int ErpConnectionId { get; set; }
    }
    public class ErpSync_SaveConnectionRequest
    {
        public ErpConnection Connection { get; set; }
    }
    public class ErpSync_DeleteConnectionRequest
    {
        public int ErpConnectionId { get; set; }
    }
    public class ErpSync_GetConfigurationFieldsRequest
    {
        public int ErpConnectorId { get; set; }
    }
    public class ErpSync_GetErpConnectionConfigFieldsRequest
    {
        public int ErpConnectionId { get; set; }
    }
    public class ErpSync_ToggleErpConnectionActiveRequest
    {
        public int ErpConnectionId { get; set; }
    }
    public class ErpSync_TestConnectionByIdRequest
    {
        public int ErpConnectionId { get; set; }
    }
    /// <summary>
    /// Besides the connection id, the configuration to test is carried as a StringDictionary of
    /// field values.
    /// </summary>
    public class ErpSync_TestConnectionByConfigRequest
    {
        public int ErpConnectionId { get; set; }
        public StringDictionary ConfigFields { get; set; }
    }
    /// <summary>
    /// Only an array of connection ids is carried; the other fields found elsewhere are absent
    /// here.
    /// </summary>
    public class ErpSync_SaveErpConnectionSyncPrioritiesRequest
    {
        public int[] ErpConnectionIds { get; set; }
    }
    /// <summary>
    /// Direction is a plain int with no range enforced here; an unset value is 0.
    /// </summary>
    public class ErpSync_MoveErpFieldItemRequest
    {
        public int ErpFieldId { get; set; }
        public int Direction { get; set; }
        public int ErpConnectionId { get; set; }
        public ErpActorType ErpActorType { get; set; }
    }
    public class ErpSync_SupportsAdvancedSearchRequest
    {
        public int ErpConnectionId { get; set; }
        public ErpActorType ErpActorType { get; set; }
    }
    /// <summary>
    /// No connection id here, unlike most other ErpSync requests: just a CRM actor type and an
    /// entity id.
    /// </summary>
    public class ErpSync_GetConnectionsAndDisplayFieldsRequest
    {
        public CrmActorType CrmActorType { get; set; }
        public int EntityId { get; set; }
    }
    /// <summary>
    /// FieldKeys is a string array, null unless assigned.
    /// </summary>
    public class ErpSync_GetErpFieldValuesRequest
    {
        public int ErpConnectionId { get; set; }
        public CrmActorType CrmActorType { get; set; }
        public int EntityId { get; set; }
        public string[] FieldKeys { get; set; }
    }
    public class ErpSync_GetFieldsForNewErpActorRequest
    {
        public int ErpConnectionId { get; set; }
        public ErpActorType ErpActorType { get; set; }
    }
    public class ErpSync_GetConnectionListMappingsRequest
    {
        public int ErpConnectionId { get; set; }
    }
    public class ErpSync_SaveConnectionListMappingsRequest
    {
        public ErpConnectionListMappingContainer ListMapping { get; set; }
    }
    /// <summary>
    /// TryConnectActorRequest below has exactly these six fields; FieldValues is an array of
    /// ErpSyncFieldValue carriers.
    /// </summary>
    public class ErpSync_ConnectActorRequest
    {
        public int ErpConnectionId { get; set; }
        public int CrmRecordId { get; set; }
        public CrmActorType CrmActorType { get; set; }
        public string ErpKey { get; set; }
        public ErpActorType ErpActorType { get; set; }
        public ErpSyncFieldValue[] FieldValues { get; set; }
    }
    public class ErpSync_TryConnectActorRequest
    {
        public int ErpConnectionId { get; set; }
        public int CrmRecordId { get; set; }
        public CrmActorType CrmActorType { get; set; }
        public string ErpKey { get; set; }
        public ErpActorType ErpActorType { get; set; }
        public ErpSyncFieldValue[] FieldValues { get; set; }
    }
    /// <summary>
    /// Property names here put the kind last, as in ActorTypeCrm, unlike the CrmActorType names
    /// used elsewhere.
    /// </summary>
    public class ErpSync_GetFieldValuesFromCrmRequest
    {
        public int RecordId { get; set; }
        public CrmActorType ActorTypeCrm { get; set; }
    }
    public class ErpSync_GetFieldValuesFromErpRequest
    {
        public int ErpConnectionId { get; set; }
        public ErpActorType ActorTypeErp { get; set; }
        public string ErpKey { get; set; }
    }
    public class ErpSync_GetActorTypeMappingRequest
    {
        public int ErpConnectionId { get; set; }
        public ErpActorType ActorType { get; set; }
    }
    /// <summary>
    /// Same link fields as ConnectActor but without FieldValues; BreakActorLink below drops the ERP
    /// key and ERP actor type too.
    /// </summary>
    public class ErpSync_CreateActorLinkRequest
    {
        public int ErpConnectionId { get; set; }
        public int CrmRecordId { get; set; }
        public CrmActorType CrmActorType { get; set; }
        public string ErpKey { get; set; }
        public ErpActorType ErpActorType { get; set; }
    }
    public class ErpSync_BreakActorLinkRequest
    {
        public int ErpConnectionId { get; set; }
        public int CrmRecordId { get; set; }
        public CrmActorType CrmActorType { get; set; }
    }
    /// <summary>
    /// The connection id here is named ConnectionId, not ErpConnectionId, and ERP field values
    /// travel as a StringDictionary.
    /// </summary>
    public class ErpSync_CreateErpActorFromCrmRequest
    {
        public int ConnectionId { get; set; }
        public int CrmEntityId { get; set; }
        public ErpActorType ErpActorType { get; set; }
        public CrmActorType CrmActorType { get; set; }
        public StringDictionary ErpFieldKeyValues { get; set; }
    }
    public class ErpSync_SaveActorTypeMappingRequest
    {
        public ErpSyncActorTypeMapping Mapping { get; set; }
    }
    /// <summary>
    /// ListOwner is a string given next to the connection id.
    /// </summary>
    public class ErpSync_ValidateArchiveColumnConfigRequest
    {
        public string ListOwner { get; set; }
        public int ErpConnectionId { get; set; }
    }
    public class ErpSync_UpdateConnectionFieldsRequest
    {
        public int ErpConnectionId { get; set; }
    }
    public class ErpSync_GetCrmActorTypeRequest
    {
        public int ErpConnectionId { get; set; }
        public ErpActorType ErpActorType { get; set; }
    }
    public class ErpSync_GetErpSyncConnectionSummaryRequest
    {
        public int ErpSyncConnectionId { get; set; }
    }
    public class ErpSync_CanDeleteErpSyncConnectorEntityRequest
    {
        public int ErpSyncConnectorId { get; set; }
    }
    public class ErpSync_TestConnectorUrlRequest
    {
        public string Url { get; set; }
    }
    public class ErpSync_SaveDefaultValueInfoRequest
    {
        public ErpSyncDefaultValue ErpSyncDefaultValue { get; set; }
    }
    public class ErpSync_GetDefaultValueInfoRequest
    {
        public int ErpFieldId { get; set; }
    }
    /// <summary>
    /// This, ForceSyncAllRequest and GetEngineStatusRequest have no properties, so an instance
    /// holds no values.
    /// </summary>
    public class ErpSync_SyncAllRequest
    {
    }
    public class ErpSync_ForceSyncAllRequest
    {
    }
    /// <summary>
    /// The three ForceResync variants here share a connection id plus an int array of internal key
    /// ids.
    /// </summary>
    public class ErpSync_ForceResyncRequest
    {
        public int ErpConnectionId { get; set; }
        public int[] InternalKeyIds { get; set; }
    }
    public class ErpSync_ForceResyncNoBlankValuesRequest
    {
        public int ErpConnectionId { get; set; }
        public int[] InternalKeyIds { get; set; }
    }
    public class ErpSync_ForceResyncBatchTaskRequest
    {
        public int ErpConnectionId { get; set; }
        public int[] InternalKeyIds { get; set; }
    }
    /// <summary>
    /// The external variants name records by a string array of ERP keys plus an ERP actor type
    /// instead of internal ids.
    /// </summary>
    public class ErpSync_ForceResyncExternalRequest
    {
        public int ErpConnectionId { get; set; }
        public ErpActorType ErpActorType { get; set; }
        public string[] ExternalKeys { get; set; }
    }
    public class ErpSync_ForceResyncExternalNoBlankValuesRequest
    {
        public int ErpConnectionId { get; set; }
        public ErpActorType ErpActorType { get; set; }
        public string[] ExternalKeys { get; set; }
    }
    public class ErpSync_GetEngineStatusRequest
    {
    }
    /// <summary>
    /// Run is false unless set, so a request that never assigns it carries false.
    /// </summary>
    public class ErpSync_ChangeEngineStatusRequest
    {
        public bool Run { get; set; }
    }
    /// <summary>
    /// Interval is a TimeSpan; if never set it holds TimeSpan.Zero.
    /// </summary>
    public class ErpSync_ChangeEngineIntervalRequest
    {
        public TimeSpan Interval { get; set; }
    }
}
