/*
 * Describes the running server and its database: license, warnings, branch, build and version
 * details, expiry countdown, database type, name and version, and company. BuildType is held as a
 * string for JSON and exposed as a nullable enum.
 */
using System;
using ZenreTix;
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;


namespace ZenreTix.WebApi.Data
{
		[Serializable()]
	public class SoSystemInfoCarrier : Carrier {
		public SoSystemInfoCarrier() {
			// Assigning through the setter means a new instance serializes BuildType_String as
			// "Feature" rather than null.
			BuildType = NetServerBuildType.Feature;
		}
		
		public virtual LicenseInfo License { get; set; }
		
		public virtual string WarningEnglish { get; set; }
		
		public virtual string WarningResource { get; set; }
		
		public virtual string BranchName { get; set; }
		
		public virtual string BuildLabel { get; set; }
		
		public virtual string AssemblyVersion { get; set; }
		
		public virtual DateTime AccumulatedNextCheckDate { get; set; }
		
		public virtual string FileVersion { get; set; }
		
		public virtual string Description { get; set; }
		
		public virtual int DaysUntilNetServerExpiry { get; set; }
		
		/// <summary>
		/// Kept out of JSON, and only BuildType_String travels under the key "BuildType".
		/// </summary>
		[JsonIgnore]
		public NetServerBuildType? BuildType {
			get {
				NetServerBuildType val;
				// The parse is case-sensitive, so a null, empty or unmatched string reads back as
				// null rather than throwing. A numeric string parses even if no member has that
				// value.
				if (Enum.TryParse(BuildType_String, out val))
					return val;
				else return null;
				}
			// Setting null clears the string. Any other value is stored by its enum name, or by
			// its number if it has no name.
			set => BuildType_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("BuildType")]
		public string BuildType_String { get; set; }
		
		public virtual int DatabaseVersion { get; set; }
		
		public virtual bool IsUnicode { get; set; }
		
		public virtual string CompanyName { get; set; }
		
		public virtual int CompanyId { get; set; }
		
		public virtual string DatabaseType { get; set; }
		
		public virtual string DatabaseMinor { get; set; }
		
		public virtual string DatabaseName { get; set; }
		
		public virtual bool IsOnTravel { get; set; }
		
		public virtual bool IsSatellite { get; set; }
	}
}
