/*
 * Request shapes for ForeignSystem agent calls, plain auto-properties with no logic, so unset
 * strings go as null and ints as 0. Most calls build a path from the application name down through
 * the device name and, where given, the device identifier, then narrow to key name, table name and
 * record id. Shapes that differ only by the DeviceIdentifier field come in pairs, such as GetKey
 * and GetKeyOnDeviceIdentifier. Save, add and delete requests carry the ForeignDevice or
 * ForeignKey carrier alongside these names.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the ForeignSystem agent posts; each holds what the agent sets.
    public class ForeignSystem_GetAppByNameRequest
    {
        /// <summary>
        /// This and the next request each hold only the application name.
        /// </summary>
        public string ApplicationName { get; set; }
    }
    public class ForeignSystem_GetApplicationDevicesRequest
    {
        public string ApplicationName { get; set; }
    }
    public class ForeignSystem_GetDeviceByNameRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
    }
    /// <summary>
    /// Get, add and delete by identifier share these three strings; the save variant below adds a
    /// ForeignDevice.
    /// </summary>
    public class ForeignSystem_GetDeviceByIdentifierRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
    }
    public class ForeignSystem_AddDeviceByIdentifierRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
    }
    public class ForeignSystem_SaveDeviceByIdentifierRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
        public ForeignDevice ForeignDevice { get; set; }
    }
    public class ForeignSystem_DeleteDeviceByIdentifierRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
    }
    /// <summary>
    /// GetKey and GetKeyValue below have identical fields, so only the class tells them apart;
    /// RecordId is 0 unless set.
    /// </summary>
    public class ForeignSystem_GetKeyRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string KeyName { get; set; }
        public string TableName { get; set; }
        public int RecordId { get; set; }
    }
    public class ForeignSystem_GetKeyValueRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string KeyName { get; set; }
        public string TableName { get; set; }
        public int RecordId { get; set; }
    }
    /// <summary>
    /// The same lookup as GetKey with DeviceIdentifier added.
    /// </summary>
    public class ForeignSystem_GetKeyOnDeviceIdentifierRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
        public string KeyName { get; set; }
        public string TableName { get; set; }
        public int RecordId { get; set; }
    }
    public class ForeignSystem_GetKeyValueOnDeviceIdentifierRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
        public string KeyName { get; set; }
        public string TableName { get; set; }
        public int RecordId { get; set; }
    }
    /// <summary>
    /// Add and save both pair a ForeignKey carrier with the three device naming strings, no table
    /// or record fields.
    /// </summary>
    public class ForeignSystem_AddForeignKeyRequest
    {
        public ForeignKey ForeignKey { get; set; }
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
    }
    public class ForeignSystem_SaveForeignKeyRequest
    {
        public ForeignKey ForeignKey { get; set; }
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
    }
    /// <summary>
    /// Removes by name, so no ForeignKey carrier is held, only the strings and int record id that
    /// identify it.
    /// </summary>
    public class ForeignSystem_DeleteForeignKeyOnNameRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
        public string KeyName { get; set; }
        public string TableName { get; set; }
        public int RecordId { get; set; }
    }
    /// <summary>
    /// Looks up by KeyValue rather than by record id; the next class adds DeviceIdentifier.
    /// </summary>
    public class ForeignSystem_GetKeyByValueRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string KeyName { get; set; }
        public string KeyValue { get; set; }
        public string TableName { get; set; }
    }
    public class ForeignSystem_GetKeyByValueAndIdentifierRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
        public string KeyName { get; set; }
        public string KeyValue { get; set; }
        public string TableName { get; set; }
    }
    /// <summary>
    /// Only an entity type string and an int id are held, with no application or device names.
    /// </summary>
    public class ForeignSystem_GetAllForeignKeysOnEntityRequest
    {
        public string EntityType { get; set; }
        public int EntityId { get; set; }
    }
    /// <summary>
    /// Device save and delete share the same two fields.
    /// </summary>
    public class ForeignSystem_SaveForeignDeviceRequest
    {
        public ForeignDevice ForeignDevice { get; set; }
        public string ApplicationName { get; set; }
    }
    public class ForeignSystem_DeleteForeignDeviceRequest
    {
        public ForeignDevice ForeignDevice { get; set; }
        public string ApplicationName { get; set; }
    }
    /// <summary>
    /// Holds the ForeignKey carrier and the full naming path as well, including table name and
    /// record id.
    /// </summary>
    public class ForeignSystem_DeleteForeignKeyRequest
    {
        public ForeignKey ForeignKey { get; set; }
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
        public string TableName { get; set; }
        public int RecordId { get; set; }
    }
    /// <summary>
    /// From here on, each key listing request adds one more narrowing field to the one before:
    /// application, device, identifier, table, then record id.
    /// </summary>
    public class ForeignSystem_GetDeviceKeysRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
    }
    public class ForeignSystem_GetApplicationKeysRequest
    {
        public string ApplicationName { get; set; }
    }
    public class ForeignSystem_GetDeviceKeysOnDeviceIdentifierRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
    }
    public class ForeignSystem_GetDeviceKeysOnDeviceIdentifierTableRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
        public string TableName { get; set; }
    }
    public class ForeignSystem_GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest
    {
        public string ApplicationName { get; set; }
        public string DeviceName { get; set; }
        public string DeviceIdentifier { get; set; }
        public string TableName { get; set; }
        public int RecordId { get; set; }
    }
}
