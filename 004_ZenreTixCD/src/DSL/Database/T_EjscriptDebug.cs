/*
 * Names the ejscript_debug table and its columns; the key is "id", and DebugId is a separate
 * column, debug_id.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjscriptDebug
	{
		public const string _Table = "ejscript_debug";

		public const string EjscriptDebugId = "id";
		public const string DebugId = "debug_id";
		public const string StartedAt = "started_at";
		public const string Status = "status";
		public const string SkipCount = "skip_count";
		public const string Info = "info";
		/// <summary>
		/// The code_ prefix groups three columns: view, line_pos and run_until.
		/// </summary>
		public const string CodeView = "code_view";
		public const string CodeLinePos = "code_line_pos";
		public const string CodeRunUntil = "code_run_until";
		public const string VariableView = "variable_view";
	} // all
} // ns
