/*
 * Declares the asynchronous contract for foreign applications, their devices and the foreign keys
 * that link local records to those devices. Lookups move down a hierarchy: applicationName, then
 * deviceName, optionally a deviceIdentifier, then a key given by keyName with tableName and either
 * recordId or keyValue. Every member returns a Task and accepts an optional RequestOptions
 * defaulting to null, and the interface extends IDisposable.
 */
namespace ZenreTix.WebApi.Agents
{
	public interface IForeignSystemAgent : System.IDisposable
	{
		/// <summary>
		/// Takes no input and returns a ForeignAppEntity, the type SaveForeignAppEntityAsync
		/// accepts.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignAppEntity> CreateDefaultForeignAppEntityAsync(ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignAppEntity> SaveForeignAppEntityAsync(ZenreTix.WebApi.Data.ForeignAppEntity foreignAppEntity, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Application entities are addressed by int id here and on the next member, and by name on
		/// GetAppByNameAsync.
		/// </summary>
		System.Threading.Tasks.Task DeleteForeignAppEntityAsync(int foreignAppEntityId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignAppEntity> GetForeignAppEntityAsync(int foreignAppEntityId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignAppEntity> GetAppByNameAsync(string applicationName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignDevice[]> GetApplicationDevicesAsync(string applicationName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Finds a device by application and device name; the next member also needs
		/// deviceIdentifier.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignDevice> GetDeviceByNameAsync(string applicationName, string deviceName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignDevice> GetDeviceByIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Add takes only the identifying strings, while Save also takes a ForeignDevice object;
		/// both return a ForeignDevice.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignDevice> AddDeviceByIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignDevice> SaveDeviceByIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, ZenreTix.WebApi.Data.ForeignDevice foreignDevice, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task DeleteDeviceByIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Returns the whole ForeignKey for a keyName on a given tableName and recordId;
		/// GetKeyValueAsync returns only its string value.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignKey> GetKeyAsync(string applicationName, string deviceName, string keyName, string tableName, int recordId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<string> GetKeyValueAsync(string applicationName, string deviceName, string keyName, string tableName, int recordId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Same as GetKeyAsync and GetKeyValueAsync, but narrowed to one deviceIdentifier.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignKey> GetKeyOnDeviceIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<string> GetKeyValueOnDeviceIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Add and Save take the ForeignKey plus the application, device and identifier it belongs
		/// to.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignKey> AddForeignKeyAsync(ZenreTix.WebApi.Data.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignKey> SaveForeignKeyAsync(ZenreTix.WebApi.Data.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task DeleteForeignKeyOnNameAsync(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Reverse lookup: finds a key from keyValue and tableName rather than from a recordId.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignKey> GetKeyByValueAsync(string applicationName, string deviceName, string keyName, string keyValue, string tableName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignKey> GetKeyByValueAndIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Takes an entityType string and entityId, not an application or device, and returns a
		/// StringDictionary rather than ForeignKey objects.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.StringDictionary> GetAllForeignKeysOnEntityAsync(string entityType, int entityId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Device by int id; the save and delete members below take the device object plus
		/// applicationName.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignDevice> GetForeignDeviceAsync(int foreignDeviceId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignDevice> SaveForeignDeviceAsync(ZenreTix.WebApi.Data.ForeignDevice foreignDevice, string applicationName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task DeleteForeignDeviceAsync(ZenreTix.WebApi.Data.ForeignDevice foreignDevice, string applicationName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Takes the ForeignKey object together with the full set of addressing strings and the
		/// record id.
		/// </summary>
		System.Threading.Tasks.Task DeleteForeignKeyAsync(ZenreTix.WebApi.Data.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Key lists narrow step by step: whole application, one device, one identifier, one table,
		/// then one recordId.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignKey[]> GetDeviceKeysAsync(string applicationName, string deviceName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignKey[]> GetApplicationKeysAsync(string applicationName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignKey[]> GetDeviceKeysOnDeviceIdentifierAsync(string applicationName, string deviceName, string deviceIdentifier, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignKey[]> GetDeviceKeysOnDeviceIdentifierTableAsync(string applicationName, string deviceName, string deviceIdentifier, string tableName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ForeignKey[]> GetDeviceKeysOnDeviceIdentifierTableRecordIdAsync(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId, ZenreTix.WebApi.RequestOptions requestOptions = null);
	}
}
