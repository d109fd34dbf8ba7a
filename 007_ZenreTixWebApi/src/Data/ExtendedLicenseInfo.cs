/*
 * Compares a New and a Current LicenseInfo, with a reason, whether it can be activated, per-module
 * license details and an accumulated next check date.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class ExtendedLicenseInfo
	{
		public virtual string Reason { get; set; }

		public virtual bool CanBeActivated { get; set; }

		public virtual LicenseInfo New { get; set; }

		public virtual LicenseInfo Current { get; set; }

		public virtual ExtendedModuleLicense[] ExtendedModuleLicenses { get; set; }

		public virtual System.DateTime AccumulatedNextCheckDate { get; set; }
	}
}
