/*
 * Maps the ExtApp table and its columns to constants; values mix PascalCase (the table and key),
 * camelCase and snake_case, so none can be derived from its constant name by one rule.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExtApp
	{
		public const string _Table = "ExtApp";

		/// <summary>
		/// The key is ExtApp_id with uppercase E and A, while T_ExtAppGroupLink and
		/// T_ExtAppHeadingLink use lowercase extapp_id for the same constant name.
		/// </summary>
		public const string ExtAppId = "ExtApp_id";
		public const string Name = "name";
		public const string Rank = "rank";
		public const string Tooltip = "tooltip";
		public const string Deleted = "deleted";
		public const string Path = "path";
		public const string Filename = "filename";
		public const string Parameters = "parameters";
		public const string Workdir = "workdir";
		public const string Icon = "icon";
		public const string AvailableInState = "availableInState";
		public const string ExecuteOnEvent = "executeOnEvent";
		public const string Navigation = "navigation";
		public const string ShowState = "showState";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string AppType = "appType";
		public const string WaitToFinish = "waitToFinish";
		public const string WindowName = "windowName";
		/// <summary>
		/// url1 and url2 are two columns differing only in the digit.
		/// </summary>
		public const string Url1 = "url1";
		public const string Url2 = "url2";
		public const string ConfigInfo = "configInfo";
	} // all
} // ns
