using System;

namespace ZenreTix.Online.Core
{
	/// <summary>
	/// Scope of a module license: the whole installation, a site, or a single user.
	/// </summary>
	public enum ModuleLicenseType
	{
		System,
		Site,
		User
	}

	/// <summary>
	/// One known module license name, as declared in ModuleLicenseNames.
	/// </summary>
	public class ModuleLicenseNameInfo
	{
		public ModuleLicenseType Type { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Tooltip { get; set; }
		public bool Hidden { get; set; }
		public bool Unrestricted { get; set; }
	}
}
