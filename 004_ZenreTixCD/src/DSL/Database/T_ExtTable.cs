/*
 * Names the ext_table table and its columns; the ExtDatasource column is the T_ExtDatasource table
 * string, and this table string itself reappears as a column in T_ExtField.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExtTable
	{
		public const string _Table = "ext_table";

		public const string ExtTableId = "id";
		public const string ExtDatasource = "ext_datasource";
		public const string ParentTable = "parent_table";
		public const string ChildTable = "child_table";
		public const string Name = "name";
		public const string Target = "target";
		public const string Priority = "priority";
		public const string LdapSearchBase2 = "ldap_search_base2";
		public const string LdapSearchFilter = "ldap_search_filter";
		public const string LdapSearchResult = "ldap_search_result";
		/// <summary>
		/// sql_query and sql_query2 are two columns; so are ldap_search_filter and
		/// ldap_search_result.
		/// </summary>
		public const string SqlQuery = "sql_query";
		public const string SqlQuery2 = "sql_query2";
		public const string PrimaryKey = "primary_key";
		public const string SqlLimit = "sql_limit";
	} // all
} // ns
