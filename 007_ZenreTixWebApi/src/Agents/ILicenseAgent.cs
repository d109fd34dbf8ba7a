/*
 * Declares the asynchronous contract for reading licenses from the database, a license server or
 * file content, for validating and activating them, and for assigning third-party module licenses
 * to associates. Every member returns a Task with an optional RequestOptions defaulting to null,
 * and the interface extends IDisposable.
 */
namespace ZenreTix.WebApi.Agents
{
	public interface ILicenseAgent : System.IDisposable
	{
		/// <summary>
		/// Reads every owner's license from the database; the members below read one owner's
		/// license from the server or from the database by ownerName.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ExtendedLicenseInfo[]> GetLicenseForAllOwnersFromDBAsync(ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ExtendedLicenseInfo> GetLicenseFromLicenseServerAsync(string ownerName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<string> GetModuleLicenseHistoryFromLicenseServerAsync(ZenreTix.WebApi.Data.ExtendedLicenseInfo licenseInfo, ZenreTix.WebApi.Data.ExtendedModuleLicense moduleLicense, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Validate and Activate both take an ExtendedLicenseInfo and both report through a
		/// LicenseResult.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.LicenseResult> ValidateLicenseInfoAsync(ZenreTix.WebApi.Data.ExtendedLicenseInfo licenseInfo, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.LicenseResult> ActivateLicenseInfoAsync(ZenreTix.WebApi.Data.ExtendedLicenseInfo newLicense, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.CheckLicenseStatusResult> GetLicenseStatusFromLicenseServerAsync(string ownerName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ExtendedLicenseInfo> GetLicenseFromDBAsync(string ownerName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.LicenseResult> ChangeSerialNumberAsync(string newCompanyName, string newSerialNumber, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// License owners by associate id here and by satellite id on the next member.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.LicenseOwner[]> GetUserLicensesAsync(int associateId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.LicenseOwner[]> GetSatelliteLicensesAsync(int satelliteId, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.LicenseResult> RemoveLicenseFromDBAsync(string moduleOwner, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Get and Add both take raw file content as a string and return an ExtendedLicenseInfo.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ExtendedLicenseInfo> GetLicenseFromFileAsync(string fileContent, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<string> GetShopUrlAsync(string ownerName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.SelectableMDOListItem[]> GetUserLicensesMDOListAsync(ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ModuleLicense> GetModuleLicenseFromDBAsync(string ownerName, string moduleName, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ExtendedLicenseInfo> AddLicenseFromFileAsync(string fileContent, ZenreTix.WebApi.RequestOptions requestOptions = null);
		/// <summary>
		/// Third-party assignments are keyed by associateId and moduleOwner; assign and unassign
		/// take module license names and return the resulting ModuleLicenseLink array.
		/// </summary>
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ModuleLicenseLink[]> GetThirdPartyLicenseAssignmentsAsync(int associateId, string moduleOwner, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ModuleLicenseLink[]> AssignThirdPartyLicensesAsync(int associateId, string moduleOwner, string[] moduleLicenseNames, ZenreTix.WebApi.RequestOptions requestOptions = null);
		System.Threading.Tasks.Task<ZenreTix.WebApi.Data.ModuleLicenseLink[]> UnassignThirdPartyLicensesAsync(int associateId, string moduleOwner, string[] moduleLicenseNames, ZenreTix.WebApi.RequestOptions requestOptions = null);
	}
}
