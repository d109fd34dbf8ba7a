/*
 * Pairs New and Current ModuleLicense values with license counts: in use, free, added and total,
 * plus the new total and new free figures.
 */
using System;
using Newtonsoft.Json;

namespace ZenreTix.WebApi.Data
{
	[Serializable]
	public class ExtendedModuleLicense
	{
		public virtual ModuleLicense New { get; set; }

		public virtual ModuleLicense Current { get; set; }

		public virtual int NumberOfLicensesInUse { get; set; }

		public virtual int NumberOfLicensesFree { get; set; }

		public virtual int NumberOfLicensesAdded { get; set; }

		public virtual int NumberOfLicensesNewTotal { get; set; }

		public virtual int NumberOfLicensesNewFree { get; set; }

		public virtual int NumberOfLicensesTotal { get; set; }
	}
}
