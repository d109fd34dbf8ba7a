/*
 * Const strings naming the ResourceOverride table and its columns. The table's own columns use
 * PascalCase strings like "ResourceName".
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_ResourceOverride
	{
		public const string _Table = "ResourceOverride";
		public const string ResourceOverrideId = "resourceoverride_id";
		public const string ResourceName = "ResourceName";
		public const string Culture = "Culture";
		public const string ResourceValue = "ResourceValue";
		public const string IsActive = "IsActive";
		/// <summary>
		/// The last five reuse the registered and updated column strings found in many of these
		/// classes.
		/// </summary>
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	}
}
