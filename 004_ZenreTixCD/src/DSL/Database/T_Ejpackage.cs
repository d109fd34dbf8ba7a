/*
 * Names the ejpackage table and its ten columns as constants; the table string is reused unchanged
 * as a column name in T_EjpackageItem.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_Ejpackage
	{
		public const string _Table = "ejpackage";

		public const string EjpackageId = "id";
		public const string Name = "name";
		/// <summary>
		/// ej_version and package_version are separate columns.
		/// </summary>
		public const string EjVersion = "ej_version";
		public const string PackageVersion = "package_version";
		public const string Description = "description";
		public const string AttachmentId = "attachment_id";
		public const string UploadedAt = "uploaded_at";
		public const string UploadedBy = "uploaded_by";
		public const string InstallScript = "install_script";
		public const string Locked = "locked";
	} // all
} // ns
