/*
 * Maps the ext_datasource table and its columns to constants; the table string also appears as a
 * column name in T_ExtTable.
 */
using System;

using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExtDatasource
	{
		public const string _Table = "ext_datasource";

		public const string ExtDatasourceId = "id";
		public const string Name = "name";
		public const string Datatype = "datatype";
		public const string DatabaseType = "database_type";
		public const string Dbname = "dbname";
		/// <summary>
		/// hostname, port, path and unix_socket are four separate columns.
		/// </summary>
		public const string Hostname = "hostname";
		public const string Port = "port";
		public const string Path = "path";
		public const string Username = "username";
		public const string Password = "password";
		public const string Flags = "flags";
		/// <summary>
		/// next_update, update_interval, the two update counts, update_lock, last_update,
		/// update_completion_time and update_error_message are separate columns sharing the update
		/// wording.
		/// </summary>
		public const string NextUpdate = "next_update";
		public const string UpdateInterval = "update_interval";
		public const string UpdateCustomerCount = "update_customer_count";
		public const string UpdateCompanyCount = "update_company_count";
		public const string UpdateLock = "update_lock";
		public const string LastUpdate = "last_update";
		public const string UpdateCompletionTime = "update_completion_time";
		public const string UpdateErrorMessage = "update_error_message";
		public const string LastAccess = "last_access";
		/// <summary>
		/// sql_init is distinct from T_ExtTable's sql_query columns.
		/// </summary>
		public const string SqlInit = "sql_init";
		public const string UnixSocket = "unix_socket";
	} // all
} // ns
