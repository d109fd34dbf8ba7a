/*
 * License check outcome with a message and URL; the status is serialized as the string
 * LicenseStatus_String and read as an enum through LicenseStatus.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class CheckLicenseStatusResult
	{
		public CheckLicenseStatusResult()
		{
			// Assigning through the setter stores the enum's ToString text, so a new result
			// reports Ok until changed.
			LicenseStatus = ZenreTix.CD.Database.LicenseStatus.Ok;
		}

		[JsonProperty("LicenseStatus")]
		public string LicenseStatus_String { get; set; }

		[JsonIgnore()]
		public LicenseStatus? LicenseStatus
		{
			get
			{
				if (Enum.TryParse(LicenseStatus_String, out LicenseStatus enumValue))
				{
					return new LicenseStatus?(enumValue);
				}
				return null;
			}
			set
			{
				LicenseStatus_String = value.HasValue ? value.Value.ToString() : null;
			}
		}

		public virtual string Message { get; set; }

		public virtual string Url { get; set; }
	}
}
