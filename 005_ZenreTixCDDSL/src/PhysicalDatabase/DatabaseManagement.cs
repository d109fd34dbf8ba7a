using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Implementation.Models;
using ZenreTix.CD.DSL.Implementation.PhysicalDatabase.Logging;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.Models;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
	/// <summary>
	/// Takes care of operations on a database level
	/// </summary>
	public abstract class DatabaseManagement : IDisposable, V1.IDatabaseManagement
	{
		#region common database enums
		public enum DatabaseContent
		{
			NoZenreTixDb = 0,	// What we found cannot be assigned to anyone
			Pre80 = 1,				// Too old database version
			ZenreTix80 = 2,		// Database from ZenreTix 8.0. Treat it as Pre80
			ZenreTixCdd = 3,		// ZenreTix CDD database
		};
		public enum DatabaseVariant
		{
			Unknown = 0,
			Central = 1,
			Satellite = 2,
			Travel = 3,
			Other = 4,
		};
		#endregion

		protected IDbConnection _connection;
		protected IDbTransaction _transaction;
		protected string _major;
		protected string _minor;
		protected string _prefix;
		/// <summary>
		/// Logical names from bare {table} placeholders and from ImpFromParameter are collected
		/// here to pick the tables for sequence recalculation after custom priming.
		/// </summary>
		private HashSet<string> _referredTables = new HashSet<string>();

		protected readonly LogHelper _logger;
		protected readonly ZenreTix.CD.DSL.ProgressHelper _progress;

		public const string PermissionTestDummyDictionary = "PermissionTestDummy";
		private const string SupportedOptionFields = "'DatabaseLanguage', 'MailClient', 'WordProcessor', 'Online'";

		/// <summary>
		/// These are the three spellings of one query parameter: as it appears in SQL text, as it
		/// is named in the provider's parameter list, and as it is looked up in the caller's object
		/// or dictionary.
		/// </summary>
		protected class SqlParamInfo
		{
			internal string NameInSql;        // Name in SQL statement for actual parameter          // Could be @Param0 or :Param0
			internal string NameInParamList;  // Name in parameter list. This name has no prefix     // could be Param0
			internal string NameInClass;      // Name in class / parameter dictionary                // could be @xyzzy
			public override string ToString()
			{
				return String.Format("{0}: {1} {2}", NameInClass, NameInSql, NameInParamList);
			}
		}

		/// <summary>
		/// This is an in-memory copy of a physical index. One list is shared by the applicators
		/// during an upgrade and is kept in step with every create, drop and rename.
		/// </summary>
		public class DatabaseIndex
		{
			internal string TableName { get; set; }
			internal string IndexName { get; set; }
			internal bool IsUnique { get; set; }
			internal bool IsClustered { get; set; }
			internal List<string> ColumnNames { get; set; }

			internal DatabaseIndex()
			{
				ColumnNames = new List<string>();
			}
		}

		#region Abstract methods
		protected abstract SqlParamInfo GetQueryParameterInfo(string parameterName);

		internal abstract void ModifyTable(DatabaseModel currentModel, BuilderModifyTableCommand modifyTableCommand, bool isUnicode, List<DatabaseIndex> databaseIndexes);
		internal abstract void RenameTable(DatabaseModel currentModel, BuilderRenameTableCommand renameTableCommand, List<DatabaseIndex> databaseIndexes);
		internal abstract void AddIndexes(DatabaseModel currentModel, string tableName, List<V1.Builder.BuilderCommand> indexCommands, List<DatabaseIndex> databaseIndexes);
		internal abstract void RenameIndex(IndexModel index, DatabaseIndex dbIndex, string newName);

		internal abstract string GenerateIndexName(List<DatabaseIndex> databaseIndexes, string tableName, List<string> columnNames);

		internal abstract string GetPhysicalTableName(string tableName);
		internal abstract string GetPhysicalFieldName(string fieldName);
		internal abstract string GetPhysicalDataType(DictFieldType? type, int? maxLength, bool hasAutoIncrementPK, bool isUnicode);
		internal abstract string GetPhysicalDefaultValue(DictFieldType? type, object defaultValue);
		internal abstract string GetPhysicalIndexName(string indexName);
		public abstract bool VerifyTableExists(string tableName);
		internal abstract List<DatabaseIndex> ReadDatabaseIndexes();
		protected abstract bool UpgradeFulltext(V1.DatabaseModel.DatabaseModel currentModel, List<DatabaseIndex> databaseIndexes);
		#endregion
		internal virtual string LimitStringLength(string input) { return input; }	// By default strings are not limited

		public string Major { get { return _major; } }		// Returns the major version of the database. Typically MSSQL, ORACLE or SYBASE
		public string Minor { get { return _minor; } }		// Returns the minor version of the database, sp3 or whatever
		public string Prefix { get { return _prefix; } }
		public ProgressHelper Progress { get { return _progress; } }	// Returns the object used for progress republishing
		public LogHelper Log { get { return _logger; } }		// Returns the object used for logging

		public override string ToString()
		{
			return _major+": "+_connection.ConnectionString;
		}

		public const string DbMSSQL = "MSSQL";
		public const string DbORACLE = "ORACLE";
		public const string DbSYBASE = "SYBASE";

		public static bool IsMsSql (string databaseMajor)
		{
			return StringComparer.OrdinalIgnoreCase.Equals (databaseMajor, DbMSSQL);
		}
		public static bool IsOracle (string databaseMajor)
		{
			return StringComparer.OrdinalIgnoreCase.Equals(databaseMajor, DbORACLE);
		}
		public static bool IsSybase (string databaseMajor)
		{
			return StringComparer.OrdinalIgnoreCase.Equals(databaseMajor, DbSYBASE);
		}
		public static DatabaseManagement CreateInstance (string major, string minor, string prefix, IDbConnection connection, IFileLogger logger = null, IProgressNotification progress = null)
		{
			// Matching is case-insensitive, but the major string is stored exactly as given.
			switch (major.ToUpperInvariant())
			{
				case DbMSSQL:
					return new SqlDatabaseManagement(major, minor, prefix, connection, logger, progress);

				case DbORACLE:
					return new OracleDatabaseManagement(major, minor, prefix, connection, logger, progress);

				case DbSYBASE:
					return new SybaseDatabaseManagement(major, minor, prefix, connection, logger, progress);

				default:
					throw new SoDbException("Major version " + major + " is not supported");
			}
		}
		public static DatabaseManagement CreateInstance (string prefix, IDbConnection connection, IFileLogger logger = null, IProgressNotification progress = null)
		{
			string major = DbMSSQL;
			// Any connection type whose name contains neither ORACLE nor SACONNECTION is treated
			// as MSSQL, and the minor version is left empty.
			if (connection.GetType().Name.ToUpper().Contains(DbORACLE))
				major = DbORACLE;
			else if (connection.GetType().Name.ToUpper().Contains("SACONNECTION"))	// Sybase ASA
				major = DbSYBASE;

			return CreateInstance (major, String.Empty, prefix, connection, logger, progress);
		}

		/// <summary>
		/// Initializes a new instance of the DatabaseManagement class.
		/// This constructor is typically invoked from a derived class.
		/// </summary>
		/// <param name="major">The major version of the database objects your instance will be manipulating</param>
		/// <param name="minor">The minor version of the database objects your instance will be manipulating</param>
		/// <param name="prefix">A string of alphanumeric characters to prefix all table names with. If your implementation does not support this, you should throw an exception.</param>
		/// <param name="connection">An open database connection that you can reuse for all database operations.</param>
		/// <param name="logger">An object that will handle all your diagnostic logging. Never throw any exceptions because of a null value here.</param>
		/// <param name="progress">An object that you can use to report progression of your operations to a human observer.</param>
		protected DatabaseManagement(string major, string minor, string prefix, IDbConnection connection, IFileLogger logger, IProgressNotification progress)
		{
			_major = major;
			_minor = minor;
			// The prefix is sanitized once here and used from then on.
			_prefix = prefix.SqlIdentifierSanitize();
			_connection = connection;
			_logger = new LogHelper(logger);
			_progress = new ProgressHelper(progress, false);
		}

		#region IDisposable interface
		/// <summary>
		/// Dispose all resources
		/// </summary>
		public void Dispose()
		{
		}
		#endregion

		#region Write upgrade info to database
		internal void WriteDictionaryStepInfo(BuilderDictionaryStepCommand stepInfo)
		{
			string buildVersion = "Unknown";

			try
			{
				var attribute = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyFileVersionAttribute>();
				if (attribute != null)
					buildVersion = attribute.Version;
			}
			catch {	}

			// For example, step 7 in state Beta is recorded with version "7(Beta)", together with
			// the file version of this assembly or "Unknown".
			WriteVersionInfo("DictionaryStep", stepInfo.Name, stepInfo.StepNumber.ToString() + "(" + stepInfo.State.ToString() + ")", "Build: " + buildVersion); 
		}
		internal void WriteImpFileInfo(string fileName, string comment)
		{
			// The version is a UTC timestamp to the second, so each import normally adds its own
			// row.
			WriteVersionInfo("ImpFile", fileName, DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), comment);
		}
		#endregion

		#region VersionInfo
		/// <summary>
		/// ProductVersion rows are upserted by (owner, code, version). If a row exists, only its
		/// Updated time is touched. If ProductVersion is missing, nothing is written at all.
		/// </summary>
		private void WriteVersionInfo(string owner, string code, string version, string comment)
		{
			if (VerifyTableExists("ProductVersion"))
			{
				string machineName = "Unknown";
				string userName = "Unknown";

				try
                {
					machineName = System.Environment.MachineName;
                }
				catch
                {}

				try
                {
					userName = System.Environment.UserName;
				}
				catch
                {}


				var values = new
				{
					ownerName = owner,
					codeName = code,
					version = version,
					comment = comment + " by " + userName + " at " + machineName,
					updatePath = "",
					registered = DateTime.UtcNow,
					registeredAssociate = 0,
					updated = DateTime.MinValue,
					updatedAssociate = 0,
					updatedCount = 0
				};

				int id = ExecuteScalar<int>(@"SELECT {ProductVersion.ProductVersion_id} FROM {ProductVersion} 
					WHERE {ProductVersion.OwnerName} = {@ownerName}
					AND {ProductVersion.CodeName} = {@codeName}
					AND {ProductVersion.Version} = {@version}", values);

				// The registered value is reused as the new Updated time.
				if (id != 0)
					// Update!
					ExecuteNonQuery("UPDATE {ProductVersion} SET {ProductVersion.Updated} = {@registered} WHERE {ProductVersion.ProductVersion_id} = " + id.ToString(), values);
				else
				{
					// Create
					int procuctVersionId = GetNextId(250);

					ExecuteNonQuery(@"INSERT INTO {ProductVersion} (
							{ProductVersion.ProductVersion_id},
							{ProductVersion.ownerName},
							{ProductVersion.codeName},
							{ProductVersion.version},
							{ProductVersion.comment},
							{ProductVersion.updatePath},
							{ProductVersion.registered},
							{ProductVersion.registered_associate_id},
							{ProductVersion.updated},
							{ProductVersion.updated_associate_id},
							{ProductVersion.updatedCount}
						) VALUES (" + procuctVersionId.ToString() + @", 
							{@ownerName}, 
							{@codeName},
							{@version},
							{@comment},
							{@updatePath},
							{@registered},
							{@registeredAssociate},
							{@updated},
							{@updatedAssociate},
							{@updatedCount})", values);
				}
			}
		}
		#endregion

		/// <summary>
		/// Take a look at the database and decide what is in there.
		/// </summary>
		/// <returns>A member of the DatabaseContent enumeration</returns>
		public DatabaseContent InspectDatabase()
		{
			// is there a DatabaseModel table? This is the easy case.
			if (VerifyTableExists("DatabaseModel"))
			{
				return DatabaseContent.ZenreTixCdd;
			}
			// Do we have a ConceptualDatabase table? Then it is ZenreTix, but an old one
			else if (VerifyTableExists("ConceptualDatabase"))
			{
				// check whether it has been upgraded to 8.0 which is the interim DSL version (used by Enterprise Server and MC Gateway)
				var name = ExecuteScalar<string>("SELECT {ConceptualDatabase.Name} FROM {ConceptualDatabase}", null);
				// A ConceptualDatabase table with no row, or with a NULL name, is treated as no
				// ZenreTix database.
				if (name != null)
				{
					if (name.Equals("zenretix80", StringComparison.OrdinalIgnoreCase))
						return DatabaseContent.ZenreTix80;
					return DatabaseContent.Pre80;
				}
			}

			// there does not seem to be a ZenreTix database here...
			return DatabaseContent.NoZenreTixDb;
		}
		/// <summary>
		/// Take a look at the database and decide what variant it is.
		/// </summary>
		/// <returns>A member of the DatabaseVariant enumeration</returns>
		public DatabaseVariant GetDatabaseVariant()
		{
			if (VerifyTableExists("TravelCurrent"))
			{
                var current_id = ExecuteScalar<int>("SELECT {travelcurrent.central_id} FROM {travelcurrent}");

                if (current_id == 0)
                    return DatabaseVariant.Central;

                // central_id combines a low 24-bit part with a high byte. Any non-zero low part
                // means Travel. For example, 5 gives Travel, and 16777216 (0x01000000) has a zero
                // low part and a high byte of 1, so it gives Satellite.
                if ((current_id & 0xFFFFFF) != 0)
                    return DatabaseVariant.Travel;

                // Masking with 0xFF after the shift keeps negative ids from producing a negative
                // high byte.
                if (((current_id >> 24) & 0xFF) < 126)
                    return DatabaseVariant.Satellite;

                return DatabaseVariant.Other;
			}
			else
				return DatabaseVariant.Unknown;
		}
        public int GetNumberOfSatellites ()
        {
            // 16777215 is 0xFFFFFF. Ids above it have a non-zero high byte and are counted here,
            // while ids below 16777216 are counted as travellers.
            if (VerifyTableExists("Satellite"))
                return ExecuteScalar<int>("SELECT COUNT(*) FROM {Traveller} WHERE {Traveller.travel_id} > 16777215");

            return 0;
        }

        public int GetNumberOfTravellers()
        {
            if (VerifyTableExists("Traveller"))
                return ExecuteScalar<int>("SELECT COUNT(*) FROM {Traveller} WHERE {Traveller.travel_id} < 16777216");

            return 0;
        }

        /// <summary>
        /// Kill all tables in the database that look like they could be ZenreTix tables
        /// </summary>
        public void KillDatabase()
		{
			using (_logger.Indent("DatabaseManagment", "Starting KillDatabase"))
			{
				_progress.Start("killTarget");
				_progress.Text("Kill database");

				// then find out what we have
				DatabaseContent content = InspectDatabase();
				// Nothing is dropped unless a ZenreTix schema is recognized.
				if (content == DatabaseContent.NoZenreTixDb)
				{
					// no model, no database, we are done.
					_progress.Finish();
					_logger.LogInformation("DatabaseManagment", "No ZenreTix content located; terminating");
					return;
				}

				DatabaseModel originalModel = null;
                List<DatabaseIndex> databaseIndexes = new List<DatabaseIndex>();
                var modelApplicator = new DatabaseModelApplicator(_logger);
				var ejExtraApplicator = new CommandFromEjExtraBuilder();

				#region Read model and apply ExtraTables
				// If this is a preCDD database, we need to build up the model
				if ((content == DatabaseContent.Pre80) || (content == DatabaseContent.ZenreTix80))
				{
					_logger.LogInformation("DatabaseManagment", "Pre-CDD database");

					var builder = new CommandFromCrmDictionaryBuilder();
					var dictBuilder = new CommandFromDictionaryTablesBuilder();

					var commandList = builder.BuildCommandList(this, "ZenreTix", true, false);
					var commandList2 = dictBuilder.BuildCommandList(this, true);

                    originalModel = new DatabaseModel();
					modelApplicator.Apply(commandList, originalModel);
					modelApplicator.Apply(commandList2, originalModel);
				}
				else if (content == DatabaseContent.ZenreTixCdd)
				{
					_logger.LogInformation("DatabaseManagment", "CDD database");
					originalModel = ReadDatabaseModel();

					if (VerifyTableExists("conceptualdatabase"))
					{
						var dictBuilder = new CommandFromDictionaryTablesBuilder();
						var commandList2 = dictBuilder.BuildCommandList(this, true);
						modelApplicator.Apply(commandList2, originalModel);
					}
				}

				// The extra tables are added to the model for every kind of database, so they are
				// dropped too.
				var commandList3 = ejExtraApplicator.BuildCommandList(this, true);
				modelApplicator.Apply(commandList3, originalModel);
				#endregion

				_progress.Estimate(originalModel.Tables.Count);
				foreach (TableModel table in originalModel.Tables)
				{
					_progress.Step(1);
					// RemoveTable skips tables that do not exist, so a partly deleted database can
					// be cleared again.
					RemoveTable(originalModel, new BuilderRemoveTableCommand { Name = table.Name }, databaseIndexes);
				}

				_progress.Finish("killTarget");
			}
		}

        /// <summary>
        /// Checks whether there are any dictionary steps that should be applied to currentModel
        /// </summary>
        /// <param name="currentModel">Model to evaluate against</param>
        /// <returns>true if there are upgrade steps; false if not</returns>
        public bool IsUpgradePending (DatabaseModel currentModel, UpgradeOptions options = null)
        {
            return StepLocator.FindAllSteps(currentModel, options).Any();
        }

        /// <summary>
        /// Checks whether there are any dictionary steps that should be applied to currentModel
        /// </summary>
        /// <param name="currentModel">Model to evaluate against</param>
        /// <returns>true if there are upgrade steps; false if not</returns>
        public List<DictionaryStep> PendingUpgrades (DatabaseModel currentModel, UpgradeOptions options = null)
        {
            return StepLocator.FindAllSteps(currentModel, options).ToList();
        }

		/// <summary>
		/// This method tests whether the SQL code we generate will support unicode. 
		/// A test field is generated and we try to insert a string with characters from several scripts into that field
		/// </summary>
		/// <returns></returns>
		public bool IsDatabaseUnicodeCapable ()
		{
			string createSql = String.Format("CREATE TABLE {{{0}}} ({{{0}.{1}}} {2})", "XXX_UNICODE_XXX", "XXX_FIELD", GetPhysicalDataType(DictFieldType.Text, 255, false, true));
			string insertSql = String.Format("INSERT INTO {{{0}}} VALUES ({{@testString}})", "XXX_UNICODE_XXX");
			string selectSql = String.Format("SELECT {{{0}.{1}}} FROM {{{0}}}", "XXX_UNICODE_XXX", "XXX_FIELD");
			string dropSql = String.Format("DROP TABLE {{{0}}}", "XXX_UNICODE_XXX");

			// Clean up
			if (VerifyTableExists("XXX_UNICODE_XXX"))
				ExecuteNonQuery(dropSql);

			// Any table left over from an interrupted run was dropped above, so the CREATE cannot
			// collide with it.
			ExecuteNonQuery(createSql);
			ExecuteNonQuery(insertSql, new { testString = "恭喜各位ВнимаהקודשÆØÅشاهدةţrşŞěšŹžďůäëö" });
			string result = ExecuteScalar<string>(selectSql);
			ExecuteNonQuery(dropSql);

			// The database counts as Unicode-capable only if the mixed-script string comes back
			// identical.
			return (result == "恭喜各位ВнимаהקודשÆØÅشاهدةţrşŞěšŹžďůäëö");
		}

        /// <summary>
        /// This method retrieves the isDatabaseUnicode flag from the database (from DatabaseModel or PhysicalDatabase)
        /// </summary>
        /// <returns></returns>
        public bool IsDatabaseUnicode()
        {
			// The flag is taken, in order, from DatabaseModel, then bit 0 of
			// PhysicalDatabase.Checksum, and finally a live round-trip test.
			if (VerifyTableExists("DatabaseModel"))
			{
				foreach (var row in ExecuteSelect("SELECT {DatabaseModel.IsDatabaseUnicode} FROM {DatabaseModel}"))
				{
					// The first row decides. An empty table falls through to PhysicalDatabase.
					return row.GetInt(0) != 0;
				}
			}

			if (VerifyTableExists("PhysicalDatabase"))
            {
				var cksum = ExecuteScalar<int>("SELECT {PhysicalDatabase.Checksum} FROM {PhysicalDatabase}");	// Use existing field until we have figured out how to implement the new field
				// For example, checksum 7 means Unicode and 6 does not.
				return (cksum & 1) != 0;
            }

			// The live test creates and drops a table, so this needs DDL rights.
			return IsDatabaseUnicodeCapable();
		}

		public void WriteIsDatabaseUnicode(bool isUnicode)
        {
			using (_logger.Indent("Unicode", "Writing IsDatabaseUnicode = " + isUnicode))
            {
				if (VerifyTableExists("DatabaseModel"))
				{
					ExecuteNonQuery("UPDATE {DatabaseModel} SET {DatabaseModel.IsDatabaseUnicode} = {@isUnicode}", new { isUnicode = isUnicode ? 1 : 0 });
				}

				if (VerifyTableExists("PhysicalDatabase"))
				{
					// Only bit 0 changes, so other bits are kept. For example, 6 becomes 7 when
					// set, and 7 becomes 6 when cleared.
					var cksum = ExecuteScalar<int>("SELECT {PhysicalDatabase.Checksum} FROM {PhysicalDatabase}");	// Use existing field until we have figured out how to implement the new field
					if (isUnicode)
						cksum |= 1;
					else
						cksum &= ~1;
					ExecuteNonQuery("UPDATE {PhysicalDatabase} SET {PhysicalDatabase.Checksum} = {@checksum}", new { checksum = cksum });
				}
			}
		}

        /// <summary>
        /// Updates the underlying database so it matches the specified model.
        /// </summary>
        /// <param name="databaseModel">A database model containing both table and field models.</param>
        /// <param name="options">An arbitraty collection of options that may be used when the upgrade logic is evaluated.</param>
        public DictionaryStepInfo[] AutoUpgrade(DatabaseModel databaseModel, UpgradeOptions options = null)
		{
            // Initial Build all steps into a list
            var dictionarySteps = new LinkedList<DictionaryStep>(StepLocator.FindAllSteps(databaseModel, options));
            return ApplyDictionarySteps(dictionarySteps, databaseModel, options);
		}

        /// <summary>
        /// Updates the underlying database so it matches the specified model. See the second variant of this method for
        /// a description of stopBeforeStep.
        /// </summary>
        /// <param name="databaseModel">A database model containing both table and field models.</param>
        /// <param name="options">An arbitraty collection of options that may be used when the upgrade logic is evaluated.</param>
        public DictionaryStepInfo[] AutoUpgrade(DatabaseModel databaseModel, UpgradeOptions options, (string stepName, int stepNumber) stopBeforeStep)
        {
            // Initial Build all steps into a list
            var dictionarySteps = new LinkedList<DictionaryStep>(StepLocator.FindAllSteps(databaseModel, options));
            return ApplyDictionarySteps(dictionarySteps, databaseModel, options, stopBeforeStep);
        }
        /// <summary>
        /// Tests whether the user has sufficient permissions to update the underlying database. Touches a few temporary dictionary steps
        /// </summary>
        public void TestPermissions ()
        {
            // TestPermissions creates a table, drops a column, and drops the table under a scratch
            // dictionary. A database that refuses any of these fails here, before the upgrade
            // changes anything.
            var dependencyStep = new BuilderDictionaryStepCommand
                                    {
                                        Name = PermissionTestDummyDictionary,
                                        State = ReleaseState.Beta,
                                        StepNumber = 1
                                    };

            var dependentStep = new BuilderDictionaryStepCommand
                                    {
                                        Name = dependencyStep.Name,
                                        State = ReleaseState.Beta,
                                        StepNumber = 2
                                    };
            var addOutOfRangeStep = new BuilderDictionaryStepCommand
            {
                Name = dependencyStep.Name,
                State = ReleaseState.Beta,
                StepNumber = int.MaxValue,
            };

            List<V1.Builder.BuilderCommand> dependentCommands = new List<V1.Builder.BuilderCommand>
                                                                        {
                                                                            dependencyStep,
                                                                            new BuilderAddTableCommand
                                                                                {
                                                                                    Name = "XYZZYTEST",
                                                                                    FieldCommands = new List<BuilderCommand>
                                                                                                        {
                                                                                                            new BuilderAddFieldCommand { Name="XYZZY", Type = DictFieldType.I4 },
                                                                                                            new BuilderAddFieldCommand { Name="DELETEME", Type=DictFieldType.Text, MaxLength = 100 }
                                                                                                        }
                                                                                },
                                                                        };

            List<V1.Builder.BuilderCommand> dependentCommands2 = new List<V1.Builder.BuilderCommand>
                                                                        {
                                                                            dependentStep,
                                                                            new BuilderModifyTableCommand { Name = "XYZZYTEST", FieldCommands = new List<BuilderCommand> { new BuilderDeleteFieldCommand {Name = "DELETEME"} }, IndexCommands = new List<BuilderCommand>() }
                                                                        };

            List<DatabaseIndex> databaseIndexes = new List<DatabaseIndex>();

            // Ready to go. Create the models we need
            PhysicalTableApplicator pta = new PhysicalTableApplicator(this, databaseIndexes);
            DatabaseModel baseModel = new DatabaseModel();

            // This first removes any test table left by an earlier run. Errors are ignored,
            // because the table is usually absent.
            try { pta.Apply(new List<V1.Builder.BuilderCommand>() { dependencyStep, new BuilderRemoveTableCommand { Name = "XYZZYTEST" } }, baseModel); } catch { }    // Remove that table if it exists; we ignore that any error

            try
            {
                pta.Apply(dependentCommands, baseModel);
                pta.Apply(dependentCommands2, baseModel);
                pta.Apply(new List<V1.Builder.BuilderCommand>() { addOutOfRangeStep, new BuilderRemoveTableCommand { Name = "XYZZYTEST" } }, baseModel);

            }
            catch (Exception ex)
            {
                // Any failure during the three applies is logged and rethrown as SoDbException.
                string quickException = BaseLogger.ExceptionToSimpleString(ex);
                string msg = "Error while trying to create/delete a dummy table to check for sufficient rights: \n" + quickException;
                Log.LogError("Rights", msg);
                throw new SoDbException(msg);
            }
        }

        /// <summary>
        /// Applies a list of DictionarySteps to currentModel and to the underlying database.  
        /// Only steps that are possible to apply after the current state of the database are applied
        /// </summary>
        /// <param name="dictionarySteps">The list of dictionarySteps to apply</param>
        /// <param name="databaseModel">Current state of database</param>
        /// <returns>An array of applied DictionarySteps</returns>
        public DictionaryStepInfo[] ApplyDictionarySteps(LinkedList<DictionaryStep> dictionarySteps, DatabaseModel databaseModel, UpgradeOptions options = null)
        {
            return InnerApplyDictionarySteps(dictionarySteps, databaseModel, options, ("", 0));
        }

        /// <summary>
        /// Applies a list of DictionarySteps to currentModel and to the underlying database.  
        /// Only steps that are possible to apply after the current state of the database are applied
        /// </summary>
        /// <param name="dictionarySteps">The list of dictionarySteps to apply</param>
        /// <param name="databaseModel">Current state of database</param>
        /// <param name="options">An optional dictionary of options that are passed to the individual steps</param>
        /// <param name="stopBeforeStep">It execution should stop before this step, the dictiory name and step number of that step can be specified here</param>
        /// <returns>An array of applied DictionarySteps</returns>
        public DictionaryStepInfo[] ApplyDictionarySteps(LinkedList<DictionaryStep> dictionarySteps, DatabaseModel databaseModel, UpgradeOptions options, (string stepName, int stepNumber) stopBeforeStep) 
        {
            return InnerApplyDictionarySteps(dictionarySteps, databaseModel, options, stopBeforeStep);
        }

        private DictionaryStepInfo[] InnerApplyDictionarySteps(LinkedList<DictionaryStep> dictionarySteps, DatabaseModel databaseModel, UpgradeOptions options, (string stepName, int stepNumber) stopBeforeStep)
        {
            int numSteps = 0;
            var appliedSteps = new List<DictionaryStepInfo>();

            // When a caller passes options, that same object is returned and its Options
            // dictionary is replaced by the merged one.
            options = PopulateOptions(options);

            try
            {
                using (_logger.Indent("AutoUpgrade", "AutoUpgrade starting"))
                {
                    TestPermissions();

                    // Read indexes from database
                    var databaseIndexes = ReadDatabaseIndexes();

                    // Create command builders
                    var stepCommandBuilder = new CommandFromStepBuilder();
                    var stepModelApplicator = new DatabaseModelApplicator(_logger);
                    var stepDependencyChecker = new DatabaseModelDependencyChecker(_logger);

                    // Create applicators. The databaseIndexes are shared between the applicators, so they always work on the same list
                    var physicalTableApplicator = new PhysicalTableApplicator(this, databaseIndexes);
                    var physicalIndexApplicator = new PhysicalIndexApplicator(this, databaseIndexes);
                    var sequenceApplicator = new SequenceApplicator(this);
                    var partnerCommandFilter = new PartnerTableCommandModifier();

                    int prevCount = dictionarySteps.Count;

                    _progress.Start("upgrade");
                    _progress.Estimate(dictionarySteps.Count);
                    DependencyProblem dependencyProblem = null;

                    // The loop ends when the list is empty or when prevCount reaches 0. prevCount
                    // is reset to the remaining count after each applied step and drops by one per
                    // postponement, so it reaches 0 only after every remaining step has been
                    // postponed once without any step succeeding in between. For example, with
                    // three blocked steps left it goes 3, 2, 1, 0 and the loop stops with the
                    // steps still queued.
                    while ((dictionarySteps.Count > 0) && (prevCount > 0))
                    {
                        var dictionaryStep = dictionarySteps.First.Value;
                        dictionarySteps.RemoveFirst();

                        dictionaryStep.SetOptions(options.Options);
                        dictionaryStep.SetDependencies(databaseModel, _logger, this);

                        List<BuilderCommand> stepCommandList = stepCommandBuilder.BuildCommandList(dictionaryStep);
                        stepCommandList = partnerCommandFilter.FilterCommands(stepCommandList, databaseModel);

                        using (_logger.Indent("AutoUpgrade", "Verifying that " + dictionaryStep + " can be applied to the DatabaseModel"))
                        {
                            // Will it work on the database model?
                            dependencyProblem = stepDependencyChecker.Test(stepCommandList, databaseModel);
                        }

                        if (dependencyProblem == null)
                        {
                            DictionaryAttribute dictAttr = dictionaryStep.GetAttribute();
                            // The stop marker is checked only after the dependency test passes, so
                            // a blocked step never triggers the early exit. With the default ("",
                            // 0) it matches only a dictionary with an empty name and step 0.
                            if (stopBeforeStep.stepName.Equals (dictAttr.DictionaryName, StringComparison.OrdinalIgnoreCase) && (stopBeforeStep.stepNumber == dictAttr.StepNumber))
                            {
                                // Thank you for breaking out early, we are close to the end anyway
                                dictionarySteps.Clear();
                                break;
                            }

                            _progress.Text(dictionaryStep.ToString());

                            prevCount = dictionarySteps.Count;
                            using (_logger.Indent("AutoUpgrade", "Upgrading to " + dictionaryStep))
                            {
                                // We can do this to the database model
                                using (_logger.Indent("AutoUpgrade", "Applying changes to DatabaseModel and physical database"))
                                {
                                    _progress.TextOnly = true;

                                    // Save away the dictionarystepinfo for later return
                                    BuilderDictionaryStepCommand dictCmd = stepCommandList[0] as BuilderDictionaryStepCommand;
                                    appliedSteps.Add(new DictionaryStepInfo { Name = dictCmd.Name, StepNumber = dictCmd.StepNumber, State = dictCmd.State });

                                    // The order within a step is: physical tables, then the
                                    // in-memory model, then sequence rows, then IMP data, then
                                    // indexes, then custom priming, and finally the ProductVersion
                                    // record. Custom priming therefore sees imported data with its
                                    // indexes in place.
                                    physicalTableApplicator.Apply(stepCommandList, databaseModel);
                                    stepModelApplicator.Apply(stepCommandList, databaseModel);
									sequenceApplicator.Apply(stepCommandList, databaseModel);

                                    numSteps++;

                                    // If the DictionaryStep supports using an ImpFile, and if there are any ImpFiles attached to the dictStep, 
                                    // process them before triggering the custom priming code. Custom priming code run on the updated state 
                                    // of the database, and they have the opportunity to fix/check/modify any details in the imported data
                                    ExecuteImpFilePriming(dictionaryStep, databaseModel, options.Options);

                                    // Indexes are created only after the priming data has been
                                    // imported.
                                    physicalIndexApplicator.Apply(stepCommandList, databaseModel);

                                    ExecuteCustomPriming(dictionaryStep, databaseModel, options.Options);

                                    // Log to database
                                    WriteDictionaryStepInfo(stepCommandList[0] as BuilderDictionaryStepCommand);

                                    _progress.TextOnly = false;
                                }

                                _progress.Step(1);
                            }
                        }
                        else
                        {
                            if (dependencyProblem.Fatal)
                            {
                                string msg = String.Format("Fatal error: {0}, upgrade terminated before executing step {1}", dependencyProblem.Reason, dictionaryStep);
                                _logger.LogError("AutoUpgrade", msg);
                                throw new SoDbException(msg);
                            }
                            else
                            {
                                _logger.LogInformation("AutoUpgrade", String.Format("Postponing dictionary step {0} because of dependencies: {1}", dictionaryStep, dependencyProblem.Reason));
                                dictionarySteps.AddLast(dictionaryStep);

                                // Move all steps associated with the same dictionary after this one, otherwise the state of the dictionary gets confused
                                var stepAttr = dictionaryStep.GetAttribute();
                                // Later steps of the same dictionary are moved behind the
                                // postponed one so they can never run before it. Taking a snapshot
                                // with ToArray is needed because the linked list is modified while
                                // iterating.
                                foreach (var s in dictionarySteps.Where(s => (s.GetAttribute().DictionaryName == stepAttr.DictionaryName) && (s.GetAttribute().StepNumber > stepAttr.StepNumber)).ToArray())
                                {
                                    dictionarySteps.Remove(s);
                                    dictionarySteps.AddLast(s);
                                }

                                // Only postponements use up prevCount. A successful step resets
                                // it, so a postponed step gets another chance after any progress
                                // is made.
                                prevCount--;
                            }
                        }
                    }
                    // Steps left over here could never satisfy their dependencies.
                    // dependencyProblem holds the reason of the last postponement, not necessarily
                    // the reason for each listed step.
                    if (dictionarySteps.Count > 0)
                    {
                        _progress.Fail();
                        string msg = String.Format("Failed to upgrade the database with the folllowing dictionary steps: {0}.{1}Reason: {2}.",
                            String.Join(", ", dictionarySteps), Environment.NewLine, dependencyProblem != null ? dependencyProblem.Reason : "Unknown");
                        _logger.LogError("AutoUpgrade", msg);
                        throw new SoDbException(msg);
                    }

                    // Travel prototypes and client caches are invalidated only when at least one
                    // step actually changed the schema.
                    if (numSteps > 0)
                    {
                        KillTravelPrototypes();
                        InvalidateWinClientCaches();
                    }

                    using (_logger.Indent("AutoUpgrade", "Applying fulltext indexes"))
                    {
                        ApplyFulltextIndexes(databaseModel, databaseIndexes);
                    }

                    SaveOptions (options);

                    _progress.Finish();
                }

                _logger.LogInformation("AutoUpgrade", String.Format("AutoUpgrade complete. Performed {0} dictionary steps", numSteps));
            }
            finally
            {
                // This runs even when a later step throws. Steps already counted are kept in the
                // stored model, so it stays in line with the physical changes that were made.
                if (numSteps > 0)
                {
                    using (_logger.Indent("AutoUpgrade", "Saving updated DatabaseModel to database"))
                    {
                        SaveDatabaseModel(databaseModel);
                    }
                }
            }
            return appliedSteps.ToArray();
		}

		/// <summary>
		/// Every row is removed, not only outdated ones.
		/// </summary>
		private void KillTravelPrototypes ()
        {
			ExecuteNonQuery("DELETE FROM {travelgenerateddatabase}");
        }

		private void InvalidateWinClientCaches()
        {
			// Every checksum is raised by one, so any cached checksum no longer matches.
			ExecuteNonQuery("UPDATE {CacheTables} SET {CacheTables.Checksum} = {CacheTables.Checksum} + 1");
        }

        private UpgradeOptions PopulateOptions (UpgradeOptions options)
        {
            var result = options ?? new UpgradeOptions() { Mode = UpgradeOptions.MajorMode.UpgradeAny };

			var options2 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

			if (VerifyTableExists("ProductVersion"))
            {
				foreach (var row in ExecuteSelect ("SELECT {productversion.codeName}, {productversion.version} FROM {productversion} WHERE {productversion.ownerName} = 'ZenreTix'" +
					" AND {productversion.codeName} IN (" + SupportedOptionFields + ")"))
                {
					// When several rows exist for one code, the row returned last wins. Keys
					// compare case-insensitively.
					options2[row.GetString(0)] = row.GetString(1);
				}
            }

			if (options != null && options.Options != null)
            {
				// Options passed in by the caller override those stored in the database.
				foreach (var o in options.Options)
					options2[o.Key] = o.Value;
            }

            result.Options = options2;
            return result;
        }
		private void SaveOptions(UpgradeOptions options)
        {
            foreach (var s in options.Options)
            {
				// The option value is stored in the version column, so a changed value adds a new
				// row rather than replacing the old one.
				WriteVersionInfo ("ZenreTix", s.Key, s.Value, "");
            }
        }

        // Holding variables for priming; these are set right before calling priming method (and are only used during AutoUpgrade)
        private ImpFileImporter _impImporterWhilePriming;
        // The remaining variables are used to get progress information from the custom priming
        private PropertyInfo _progressWhileCustomPriming;
        /// <summary>
        /// These are only set while a step's CustomPriming runs, so that CreateDbCommand can
        /// forward its progress text.
        /// </summary>
        private string _lastProgress;
        private object _progressSourceObject;

		private void ExecuteImpFilePriming(DictionaryStep step, DatabaseModel model, Dictionary<string, string> options)
		{
			// Set up the importer for IMP files
			_impImporterWhilePriming = new ImpFileImporter(this, model, true, true);

			// This runs for every step. Steps without IMP files return an empty array.
			var impactedTables = ResolveAndImportImpFiles(step, model, options);		// Always run, because we have doMetadataSkew on

			// Recalculate sequence numbers
			// At the point in time, the metadata is wrong (because the Sequence table is wrong), but when we run the UpdateAllIndexes,
			// the sequence numbers will be correct again.
			// This part should only be executed for AutoUpgrade, not for import
			if (model.FindField("sequence", "tablenumber") != null)
			{
				// Only tables that received imported rows have their sequence recalculated.
				if (impactedTables.Length > 0)
				{
					RecalculateSequenceNumbers(model, impactedTables);
				}
			}
		}

		private void ExecuteCustomPriming(DictionaryStep step, DatabaseModel model, Dictionary<string, string> options)
		{
			using (Log.Indent("CustomPriming", "Running custom priming code"))
			{
				try
				{
					// Reset variables that capture progress information from steps here

					_referredTables.Clear();

					// Only a public instance string property named ProgressText with no index
					// parameters is picked up. If there is none, the result is null and polling
					// does nothing.
					_progressWhileCustomPriming = step.GetType().GetProperty("ProgressText", BindingFlags.Instance | BindingFlags.Public, null, typeof (string), new Type[0], null);
					_progressSourceObject = step;
					_lastProgress = "";

					step.CustomPriming();

					_progressWhileCustomPriming = null;
					_progressSourceObject = null;
					_lastProgress = "";
				}
				catch (Exception ex)
				{
					var dsex = new SoDbException(String.Format("Crash in CustomPriming in {0}; options are {1}", step, String.Join ("; ", options.Select(o => o.Key + ": " + o.Value))), ex);
					Log.LogException("AutoUpgrade", dsex);
					throw dsex;
				}
			}

			// From here on ImpFromParameter cannot be used until the next step creates a new
			// importer.
			_impImporterWhilePriming = null;

			// Recalculate sequence numbers
			// First, check if the table even has a sequence number, then if any custom priming has been performed
			if (model.FindField("sequence", "tablenumber") != null)
			{
				// Tables are recalculated only for steps that declare custom priming. The list
				// then holds every table named in SQL issued during that priming.
				if (step.HasCustomPriming)
				{
					RecalculateSequenceNumbers(model, _referredTables.ToArray());
				}
			}
		}

		private void CheckForProgressText ()
        {
            if (_progressWhileCustomPriming != null)
            {
                try
                {
                    // A new message is forwarded only when its text changes, and any exception
                    // from the step's getter is ignored.
                    string msg = _progressWhileCustomPriming.GetValue(_progressSourceObject) as string;
                    if ((msg != null) && (msg != _lastProgress))
                    {
                        _lastProgress = msg;
                        _progress.Text(msg);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Loads IMP files from embedded resources that are part of the Step assembly. 
        /// The resource name in the assembly should be of this form: ImpFiles.ccc.Files.ddd.file.imp
        /// where ccc is the dictionary name and ddd is the step number. From this identification, 
        /// the runtime will figure out what environment the import files are correct for.
        /// </summary>
        /// <param name="step">The Step descriptor for the search. The namespace for this will appear as ImpFiles.ccc.Files.ddd</param>
        /// <returns>An array of table names of tables that had data imported into them</returns>
        private string[] ResolveAndImportImpFiles(DictionaryStep step, DatabaseModel model, Dictionary<string, string> options)
        {
            using (_logger.Indent("AutoUpgrade", "Importing priming data files"))
            {
                var streams = new List<ImpFileImporter.StreamInfo>();
                try
                {
                    var files = step.ImpFileNames();
                    HashSet<string> unresolvedFiles = new HashSet<string>();
                    files.ForEach(f => unresolvedFiles.Add(f));

                    if ((files == null) || (files.Count == 0))
                    {
                        _logger.LogInformation("ImpFile", "No IMP files in dictionary step");
                        return new string[0];
                    }

                    // TryGetValue sets language to null when the key is missing, and the check
                    // below then falls back to "US".
                    string language = "";
                    options.TryGetValue("DatabaseLanguage", out language);

                    // Default to US English if there is nothing better
                    if (String.IsNullOrWhiteSpace(language))
                        language = "US";

                    // Now create a list of embedded manifest resources that are interesting to us
                    string
                        langvariant = null, langDir = null, impLangspace = null
                        ;
                    langvariant = "[" + language + "]";
                    langDir = Path.Combine("[Language]", langvariant);

                    DictionaryAttribute attr = step.GetAttribute();
                    if (attr == null)
                        throw new SoDbException(String.Format("[Database] attribute missing from Step class {0}", step.GetType().Name));

                    Assembly a = step.GetType().Assembly;
                    string[] all = a.GetManifestResourceNames();

					// For dictionary "crm", step 7, language "US" and file "a.imp", the resource
					// names tried are "...ImpFiles.crm._7.Files.US.a.imp" and then
					// "...ImpFiles.crm._7.Files.a.imp". Matching uses EndsWith, ignores case, and
					// takes the first hit.
					string impBasespace = "ImpFiles." + attr.DictionaryName + "._" + attr.StepNumber.ToString() + ".Files";
					impLangspace = impBasespace + "." + language;

					foreach (var file in files) 
					{
                        //Is there an embedded Imp file in the same language?
						string found = all.Where(r => r.EndsWith(impLangspace + "." + file, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
						if (found == null)
						{
                            // If not, is there a base file for all languages?
							found = all.Where(r => r.EndsWith(impBasespace + "." + file, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
						}
						if (found != null)
						{
                            streams.Add(new ImpFileImporter.StreamInfo { Stream = a.GetManifestResourceStream(found), Name = found });
							unresolvedFiles.Remove(file);
						}

                    }

                    // Now make a list of places where we need to look for files that couldn't be resolved as embedded resources
                    var pathsToTry = new HashSet<string>();
                    string cwd = Environment.CurrentDirectory;
                    pathsToTry.Add(cwd);

					// Also include the directory of this assembly
					var bindir = System.Reflection.Assembly.GetExecutingAssembly().Location;     // returns the executing assembly, NOT the running EXE
                    if (String.IsNullOrWhiteSpace(bindir))
                        bindir = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;     // less accurate, but better than nothing

					if (!String.IsNullOrWhiteSpace(bindir))
                    {
                        if (bindir.StartsWith("file:///"))		// This can happen with CodeBase
                            bindir = bindir.Substring(8);

						pathsToTry.Add(bindir = Path.GetDirectoryName(bindir));
					}

                    // For each root the search order is
                    // <root>/<dictionary>/<step>/[Language]/[US], <root>/<dictionary>/<step>,
                    // <root>/Init/[Language]/[US], and <root>/Init. The roots are the current
                    // directory and this assembly's directory, and a HashSet removes the second
                    // when it is the same as the first.
                    var trials1 = pathsToTry.SelectMany (root => new List<string>
                            {
                                Path.Combine (Path.Combine (root, attr.DictionaryName), attr.StepNumber.ToString() ),
                                Path.Combine (root, "Init" ),
                            }).ToList();

                    // extend paths with language variant sub-dir
                    List<string> pathsToTry2 = trials1;
                    if (langDir != null)
                        pathsToTry2 = trials1.SelectMany(t => new string[] {Path.Combine (t, langDir), t}).ToList();

					// Now see if we can locate remaining files here
					List<string> remainingFiles = unresolvedFiles.Select (f =>
												{
													// Rooted names are returned as they are, without
													// checking that they exist.
													if (Path.IsPathRooted(f))
														return f;

													var triedPaths = new List<string>();
													string found2 = null;
													// Start in the local directory
													foreach (var p in pathsToTry2)
													{
														try
														{
															string pathToTry = Path.Combine(p, f);
															triedPaths.Add(pathToTry);

															if (Directory.Exists(p) && File.Exists(pathToTry))
															{
																found2 = Path.GetFullPath(pathToTry);
																break;
															}

														}
														catch { } // Ignore illegal paths, rights errors
													}

													// A single unresolved file stops the whole step, and
													// the message lists every path that was tried.
													if (found2 == null)
													{
														var ex = new SoDbException("Unable to find {0} in current or Init directory: \nCWD is {1} \nBINDIR is {2}; tried the following paths: \n\t{3}", 
															f, cwd, bindir, String.Join("\n\t", triedPaths));
														_logger.LogException("ImpFile", ex);
														throw ex;
													}
													else
														return found2;
												}).ToList();

					streams.AddRange (remainingFiles.Select (f => new ImpFileImporter.StreamInfo { Stream = File.OpenRead (f), Name = f }));

					_impImporterWhilePriming.ImportFiles(streams);

                    _logger.LogInformation("ImpFile", string.Format("{0:N0} IMP files in dictionary step, {1:N0} tables affected", streams.Count, _impImporterWhilePriming.ImpactedTables.Count));

                    var retval = _impImporterWhilePriming.ImpactedTables.ToArray();
                    // Clearing the set makes each step report only the tables it imported into
                    // itself.
                    _impImporterWhilePriming.ImpactedTables.Clear();

                    return retval;
                }
                finally
                {
                    // All streams, embedded and on disk, are closed here even if the import
                    // throws. Close errors are ignored.
                    streams.ForEach(s => { try { s.Stream.Close(); } catch { } }); // Cleanup streams
                }
            }
        }

        /// <summary>
        /// Processes an IMP string that is passed directly to the method
        /// </summary>
        /// <param name="impFormatLines">One single string where lines are separated by \n (or \r\n)</param>
        public void ImpFromParameter(string impFormatLines)
        {
			// This is only valid during custom priming, while _impImporterWhilePriming is set. The
			// text is read as UTF-8, and the tables it fills are added to _referredTables so their
			// sequences are recalculated.
			using (var reader = new MemoryStream(Encoding.UTF8.GetBytes(impFormatLines)))
			{
				_impImporterWhilePriming.ImportFiles(new List<ImpFileImporter.StreamInfo> { new ImpFileImporter.StreamInfo { Name = "DynamicFromDictionaryStep", Stream = reader } });
				foreach (var table in _impImporterWhilePriming.ImpactedTables)
				{
					_referredTables.Add(table);
				}
			}
        }

		/// <summary>
		/// Recalculates the sequence table's the next_id and max values as required
		/// </summary>
		/// <param name="model"></param>
		/// <param name="tablesToProcess">Specify a list of tables to care of - use null to process all tables</param>
		public void RecalculateSequenceNumbers(DatabaseModel model, string[] tablesToProcess = null)
		{
			// This is true when the model has no sequence.tablenumber field. In that case sequence
			// rows are addressed by id = TableNumber + 10, so table number 5 uses id 15. Otherwise
			// they are addressed by table name.
			bool containsCddFields = model.FindField("sequence", "tablenumber") == null;
			// A null argument means all tables in the model. Duplicates collapse, and names match
			// case-insensitively.
			var processSet = new HashSet<string>(tablesToProcess != null ? tablesToProcess.Distinct() : model.Tables.Select (t => t.Name), StringComparer.OrdinalIgnoreCase);	// Make a lookup table

			_progress.Start("recalc", processSet.Count);
			foreach (var table in model.Tables.Where(t => processSet.Contains(t.Name)))
			{
				// The first field of each table is treated as its id column.
				_logger.LogInformation("DatabaseManagment", "Checking sequence on " + table.Name + "." + table.Fields[0].Name);
				_progress.Text(table.Name);

				// MAX + 1 gives the next free id, so ids 1..41 give 42. An empty table returns
				// NULL, ExecuteScalar turns that into 0, and the value is raised to 1.
				int maxId = ExecuteScalar<int>("SELECT MAX({" + table.Name + "." + table.Fields[0].Name + "}) + 1 FROM {" + table.Name + "}");
				if (maxId == 0)
					maxId = 1;

				int nextId = 0;
				if (containsCddFields)
					nextId = ExecuteScalar<int>("SELECT {Sequence.Next_id} FROM {Sequence} WHERE {Sequence.id} = {@sequenceId}", new {sequenceId = table.TableNumber + 10});
				else
					nextId = ExecuteScalar<int>("SELECT {Sequence.Next_id} FROM {Sequence} WHERE {Sequence.TableName} = {@name}", new {name = table.Name});

				// Only rows that differ are written, so a repeated run changes nothing.
				if (nextId != maxId)
				{
					_logger.LogInformation("DatabaseManagment", String.Format("Updating sequence.next_id on {0} from {1} to {2}", table.Name, nextId, maxId));

					// Update next_id to max+1
					if (containsCddFields)
						ExecuteNonQuery("UPDATE {Sequence} SET {Sequence.Next_id} = {@newMax} WHERE {Sequence.id} = {@sequenceId}", new {newMax = maxId, sequenceId = table.TableNumber + 10});
					else
						ExecuteNonQuery("UPDATE {Sequence} SET {Sequence.Next_id} = {@newMax} WHERE {Sequence.TableName} = {@name}", new {newMax = maxId, name = table.Name.ToUpperInvariant()});
				}

				_progress.Step (1);
			}

			_progress.Finish();
		}

		/// <summary>
		/// Reads the DatabaseModel table from the database, and converts it to a DatabaseModel class.
		/// This will fail if the DatabaseModel class does not exist or if the model is unreadable.
		/// </summary>
		/// <returns>A DatabaseModel instance, or null if the source is not present.</returns>
		public DatabaseModel ReadDatabaseModel()
		{
			if (VerifyTableExists("DatabaseModel"))
			{
				_logger.LogInformation("DatabaseManagment", "Reading database model");
				DataTable table =
					ExecuteSelectAndCache(
						"SELECT {DatabaseModel.ModelVersion}, {DatabaseModel.ModelData} FROM {DatabaseModel}");

				// An existing but empty DatabaseModel table is an error, unlike a missing table,
				// which returns null.
				if (table.Rows.Count == 0)
				{
					throw new Exception("No rows in DatabaseModel table");
				}

				string dbVersion = table.Rows[0].ItemArray[0] as string;

				byte[] zippedData = table.Rows[0].ItemArray[1] as byte[];

                // Only the first row is read, and its version must match the current model version
                // exactly. Any other version throws rather than being converted.
                if (DatabaseModel.GetVersion().Equals(dbVersion))
				{
					// read model
					var pickledData = zippedData.UnzipString();

					return pickledData.DeserializeDatabaseModel();
				}
				else
				{
					throw new Exception(String.Format("Unable to interpret database model {0}", dbVersion));
				}
			}

			return null;
		}

		/// <summary>
		/// Access the database DatabaseModel table to read the entire database model. Then apply the EjExtraFields
		/// model to this last. Intended for use when you need an updated DatabaseModel.
		/// </summary>
		/// <returns></returns>
		public DatabaseModel ReadDatabaseModelWithServiceExtraItems()
		{
			// The result includes the extra items. SaveDatabaseModel rejects any model that
			// carries a step named "CS Extra Tables/Fields".
			DatabaseModel currentModel = ReadDatabaseModel();      // Read CDP model

			var ejExtraApplicator = new CommandFromEjExtraBuilder();
			var modelApplicator = new DatabaseModelApplicator(_logger);
			var commandList = ejExtraApplicator.BuildCommandList(this, true);
			modelApplicator.Apply(commandList, currentModel);

			return currentModel;
		}

        /// <summary>
        /// Takes a model object and writes it to the database. As we assume that the schema here is correct, this will always cause a DatabaseModel 
        /// Creates the DatabaseModel table if necessary. Note that this method will NOT perform an ALTER TABLE DatabaseModel ... statement 
        /// to modify the model. It may attempt to delete all DatabaseModels currently in the target table and replace it with the new version.
        /// </summary>
        /// <param name="model"></param>
        public void SaveDatabaseModel(DatabaseModel model)
		{
			if (model.DictionarySteps.Any (s => s.Name == "CS Extra Tables/Fields"))
				throw new SoDbException("You are trying to save a model that includes Service ExtraTables/ExtraFields; this is not allowed");

            var data = model.Serialize().ZipString();			// data field
            var id = ExecuteScalar<int>("SELECT {DatabaseModel.DatabaseModel_id} FROM {DatabaseModel}"); // required for update

            string sqlStatement;
			bool isUnicode = true;
			// The insert always uses id 1. The Unicode flag is written only on insert, and an
			// update leaves the stored flag unchanged.
			if (id == 0)	// no rows? insert is required
			{
				sqlStatement = @"INSERT INTO {DatabaseModel} ({DatabaseModel.DatabaseModel_id}, {DatabaseModel.ModelData}, {DatabaseModel.ModelVersion}, {DatabaseModel.IsDatabaseUnicode})
						VALUES ({@id}, {@data}, {@version}, {@isDatabaseUnicode})";
				// No DatabaseModel row exists yet, so this falls through to PhysicalDatabase or to
				// the live test, which creates and drops a scratch table.
				isUnicode = IsDatabaseUnicode();
            }
			else
			{
				sqlStatement = @"UPDATE {DatabaseModel} SET {DatabaseModel.DatabaseModel_id} = {@id}, {DatabaseModel.ModelData} = {@data}, {DatabaseModel.ModelVersion} = {@version}";
			}

			ExecuteNonQuery(sqlStatement, new { id = 1, data = data, version = DatabaseModel.GetVersion(), isDatabaseUnicode = isUnicode ? 1 : 0 });
		}


		public CompanyInfo GetCompanyInfo()
		{
			CompanyInfo info = new CompanyInfo();

			try
			{
				// Fetch info from DB
				var res = ExecuteSelect ("select cm.{Company.SerialNo}, c.{Contact.Name}, c.{Contact.Department} from {Company} cm left join {Contact} c on cm.{Company.OwnerContactId} = c.{Contact.Contact_id}");
				// If several Company rows exist, the last row read wins.
				foreach (var row in res)
				{
					info.SerialNumber = row.GetString(0);
					info.CompanyName = row.GetString(1);
					info.CompanyDepartment = row.GetString(2);
				}

				switch (InspectDatabase())
				{
					case DatabaseContent.ZenreTixCdd:
						info.DictionarySteps = string.Join("; ", ReadDatabaseModel().DictionarySteps);
						break;
					case DatabaseContent.ZenreTix80:
						info.DictionarySteps = "ZenreTix 8.0";
						break;
					case DatabaseContent.Pre80:
						info.DictionarySteps = "ZenreTix pre 8.0";
						break;
				}
			}
			catch
			{
				// we might get here if the schema is very old, since we don't have the additional company information
				info.CompanyName = "Unknown";
				info.SerialNumber = "Unknown";
				_logger.LogWarning("DatabaseExport", "Unable to read COMPANY table, too old version?");
			}

			return info;
		}
		#region Sequence table maintenance
		internal virtual void AddTableToSequence(string tableName, int tableNumber, bool sequenceHasCddFields)
		{
			string correction1 = sequenceHasCddFields ? ", {sequence.tablename}, {sequence.tablenumber}" : "";
			string correction2 = sequenceHasCddFields ? ", {@tableName}, {@tableNumber}" : "";

			// This is a very ugly method of implementing a sequence
			// Why? It is to account for race conditions and dead locks in using select / update statements. It also deals with the case where the database
			// is newly created, and the Sequence record is missing.
			int sequenceId = 0;

			// Row id 0 is the counter that hands out sequence ids. This uses its own transaction
			// on the connection, separate from _transaction, and commits straight away.
			using(var t = _connection.BeginTransaction())
			{
				using (var cmd = CreateDbCommand ())
				{
					cmd.Transaction = t;
					ConvertSql (cmd, "UPDATE {sequence} SET {sequence.next_id} = {sequence.next_id} + 1 WHERE {sequence.id} = 0");
					cmd.ExecuteNonQuery();

					ConvertSql (cmd, "SELECT {sequence.next_id} - 1 FROM {sequence} WHERE {sequence.id} = 0");
					// If row 0 is missing, the UPDATE touches nothing, the SELECT yields no value
					// and Convert.ToInt32 gives 0.
					sequenceId = Convert.ToInt32 (cmd.ExecuteScalar());

					t.Commit ();
				}
			}
			// For example, if the counter stood at 42, it now reads 43 and this table gets row 42
			// with next_id 1. When the counter was missing (sequenceId 0), the inserted row is row
			// 0 itself with next_id 11, so later sequence ids start at 11.
			ExecuteNonQuery("INSERT INTO {sequence} ({sequence.id}, {sequence.next_id}" + correction1 + ") VALUES ({@id}, {@nextId}" + correction2 + ")",
				new { id = sequenceId, nextId = sequenceId == 0 ? 11 : 1, tableName = tableName.SqlIdentifierSanitize ().ToUpperInvariant (), tableNumber = tableNumber });
		}

		internal virtual void RemoveTableFromSequence(string tableName)
		{
			// Names are sanitized and upper-cased here exactly as in AddTableToSequence. Both
			// sides must normalize the same way, or the row will not match.
			ExecuteNonQuery("DELETE FROM {sequence} WHERE {sequence.tablename} = {@tableName}",
				new { tableName = tableName.SqlIdentifierSanitize ().ToUpperInvariant () });
		}

		internal virtual void RenameTableInSequence(string oldName, string newName)
		{
			ExecuteNonQuery("UPDATE {sequence} SET {sequence.TableName} = {@newName} WHERE {sequence.TableName} = {@oldName}",
				new { oldName = oldName.SqlIdentifierSanitize().ToUpperInvariant (), newName = newName.SqlIdentifierSanitize ().ToUpperInvariant () });
		}

        /// <summary>
        /// Fetches the sequence table keys, names, and table numbers. Names are always lower invariant, and 28 chars
        /// as per the sequence table. 
        /// </summary>
        /// <returns>A dictionary (name, id, tableNumber)</returns>
        public Dictionary<string, Tuple<int, int>> GetSequenceIds()
		{
			try
			{
				// Keys are lower-cased, so two rows whose names differ only in case make
				// ToDictionary throw. That error is wrapped below.
				return ExecuteSelect("SELECT {sequence.id}, {sequence.TableName}, {sequence.TableNumber} FROM {sequence}")
				.ToDictionary(r => r.GetString(1).ToLowerInvariant(),
							  r => new Tuple<int, int>(r.GetInt(0), r.GetInt(2)));
			}
			catch (Exception ex)
			{
				throw new SoDbException("There may be duplicates in the sequence table, failed to crate dictionary of sequences.", ex);
			}
		}

		#endregion
		/// <summary>
		/// Increments the .next_id value by numberOfNewIds, and returns the first value reserved
		/// </summary>
		/// <param name="tableName">Logical name</param>
		/// <param name="numberOfNewIds"></param>
		/// <returns></returns>
		public int GetNextId(string tableName, int numberOfNewIds = 1)
		{
			int result = 0;
			// When BeginTransaction is active the reservation joins it and is committed or rolled
			// back with it. Otherwise a private transaction is committed here.
			var t = _transaction != null ? _transaction : _connection.BeginTransaction();
			try
			{
				using (var cmd = CreateDbCommand())
				{
					cmd.Transaction = t;
					// The UPDATE comes before the SELECT so the row is locked before it is read.
					// If next_id is 100 and 5 ids are requested, next_id becomes 105 and 100 is
					// returned, which reserves 100..104. Table names are stored upper-case, so the
					// name is upper-cased to match.
					ConvertSql(cmd, "UPDATE {sequence} SET {sequence.next_id} = {sequence.next_id} + {@numNew} WHERE {sequence.tablename} = {@tableName}",
						new { tableName = tableName.ToUpperInvariant(), numNew = numberOfNewIds });
					cmd.ExecuteNonQuery();

					ConvertSql (cmd, "SELECT {sequence.next_id} - {@numberOfNewIds} FROM {sequence} WHERE {sequence.tablename} = {@tableName}", new { tableName = tableName.ToUpperInvariant(), numberOfNewIds = numberOfNewIds});
					result = Convert.ToInt32(cmd.ExecuteScalar());
				}
				if (t != _transaction)
					t.Commit();
			}
			catch
			{
				if (t != _transaction)
					t.Rollback();
				throw;
			}

			return result;
		}

		/// <summary>
		/// Increments the .next_id value by numberOfNewIds, and returns the first value reserved
		/// </summary>
		/// <param name="sequenceId">Logical id, based on table number. Systemdefaults id=9, sequence id = 10, travelgenerateddatabase id=11.</param>
		/// <param name="numberOfNewIds"></param>
		/// <returns></returns>
		internal int GetNextId(int sequenceId, int numberOfNewIds = 1)
		{
			int result = 0;
			// This behaves like the name-based overload, but addresses the row by sequence id
			// instead of table name.
			var t = _transaction != null ? _transaction : _connection.BeginTransaction();
			try
			{
				using (var cmd = CreateDbCommand())
				{
					cmd.Transaction = t;
					ConvertSql(cmd, "UPDATE {sequence} SET {sequence.next_id} = {sequence.next_id} + {@numNew} WHERE {sequence.id} = {@sequenceId}",
						new { sequenceId = sequenceId, numNew = numberOfNewIds });
					cmd.ExecuteNonQuery();

					ConvertSql(cmd, "SELECT {sequence.next_id} - {@numberOfNewIds} FROM {sequence} WHERE {sequence.id} = {@sequenceId}", new { sequenceId = sequenceId, numberOfNewIds = numberOfNewIds});
					result = Convert.ToInt32(cmd.ExecuteScalar());
				}
				if (t != _transaction)
					t.Commit();
			}
			catch
			{
				if (t != _transaction)
					t.Rollback();
				throw;
			}

			return result;
		}

		#region sql generation, execution, and analysis support methods

		// Simple functions to ease management of the transaction

		/// <summary />
		public void BeginTransaction()
		{
			// Starting a transaction while one is open commits the open one first. Transactions
			// therefore never nest.
			if (_transaction != null)
				CommitTransaction();
			_transaction = _connection.BeginTransaction();
		}

		/// <summary />
		public void CommitTransaction ()
		{
			if (_transaction != null)
				_transaction.Commit();
			_transaction = null;
		}

		/// <summary />
		public void RollbackTransaction ()
		{
			if (_transaction != null)
				_transaction.Rollback();
			_transaction = null;
		}

		/// <summary>
		/// Executes an SQL statement that does not either a scalar value nor a data set.
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="parameters"></param>
		public void ExecuteNonQuery(string sql, object parameters = null)
		{
			ExecuteNonQueryWithCount(sql, parameters);
		}

		public int ExecuteNonQueryWithCount(string sql, object parameters = null)
		{
			using (var cmd = CreateDbCommand())
			{
				ConvertSql (cmd, sql, parameters);

				try
				{
					cmd.Transaction = _transaction;
					return cmd.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					_logger.LogError("DatabaseManagment", cmd.CommandText);
					_logger.LogException("DatabaseManagment", ex);
					throw;
				}
			}
		}

		/// <summary>
		/// Executes an SQL select statement that returns tabular data. 
		/// 
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public DataTable ExecuteSelectAndCache(string sql, object parameters = null)
		{
			using (var cmd = CreateDbCommand())
			{
				ConvertSql (cmd, sql, parameters);

				cmd.Transaction = _transaction;
				using (var reader = cmd.ExecuteReader())
				{
					var tab = new DataTable("Data");
					tab.Load(reader);

					return tab;
				}
			}
		}

		/// <summary>
		/// Executes an SQL select statement that returns a scalar value.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="sql"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public T ExecuteScalar<T>(string sql, object parameters = null)
		{
			using (var cmd = CreateDbCommand())
			{
				ConvertSql (cmd, sql, parameters);

				cmd.Transaction = _transaction;
				using (var reader = cmd.ExecuteReader())
				{
					// If there is no row, or the first column is NULL, the result is default(T),
					// which is 0 for int and null for string. Callers such as WriteVersionInfo and
					// SaveDatabaseModel rely on 0 meaning "not found".
					if (reader.Read())
					{
						if (reader.IsDBNull(0))
							return default(T);
						else if (typeof (T) == typeof (int))
							return (T) (object) Convert.ToInt32 (reader.GetValue (0));
						else if (typeof (T) == typeof (long))
							return (T) (object) Convert.ToInt64 (reader.GetValue (0));
						else
						return (T)reader.GetValue(0);
					}
					else
						return default(T);
				}
			}
		}


		/// <summary>
		/// This is lazy: the SQL runs only when enumeration starts. The command and reader are
		/// disposed when enumeration ends, including an early return or break out of a foreach.
		/// </summary>
		internal IEnumerable<IDataRecord> ExecuteSelect(string sql, object parameters = null)
		{
			using (var cmd = CreateDbCommand())
			{
				ConvertSql (cmd, sql, parameters);

				cmd.Transaction = _transaction;
				using (IDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						// The same reader object is yielded for every row. A record is valid only
						// until the next MoveNext, so values must be read inside the loop.
						yield return reader;
					}
				}
			}
		}

		public IDbCommand CreateDbCommand()
		{
			// Every database call polls the ProgressText of the running custom priming step. This
			// is how its progress reaches the progress helper.
			CheckForProgressText();

			var cmd = _connection.CreateCommand();
			// Oracle.DataAccess binds by position unless its command is told to bind by name.
			if (IsOracle(Major)) cmd.GetType().GetProperty("BindByName")?.SetValue(cmd, true);
			// The timeout is 86,400 seconds, which allows long-running schema changes and imports.
			cmd.CommandTimeout = 60 * 60 * 24;		// 24 hour command timeout

			return cmd;
		}

		/// <summary>
		/// Modifies a command by filling in required information into the Command.CommandText and Command.Parameters properties.
		/// The supplied parameters are converted to come with the correct parameter names for the underlying provider.
		/// </summary>
		/// <remarks>
		/// Embed table names in curly braces: {sequence}, or in curly braces with a field name
		/// as well {sequence.id}.
		/// 
		/// Parameters are mapped from the parameters object by the local method LookupParameter, 
		/// either from a class or from a dictionary. Providing a class is more
		/// convenient, but dictionaries are more dynamic and may fit better in some situations.
		/// 
		/// Some functions are supported:
		/// {sequence.$nextid} will be replaced with a unique number, using mechanisms that are 
		/// guaranteed to be unique within the database.
		/// </remarks>
		/// <param name="cmd"></param>
		/// <param name="sql"></param>
		/// <param name="parameters"></param>
		public void ConvertSql(IDbCommand cmd, string sql, object parameters = null)
		{
			cmd.Parameters.Clear();

			StringBuilder newSql = new StringBuilder();
			StringBuilder curWord = new StringBuilder();
			bool inWord = false;
			bool lastWasEnd = false;
            Dictionary<string, SqlParamInfo> foundParams = new Dictionary<string, SqlParamInfo>();

			foreach (char c in sql)
			{
				// A second opening brace straight after the first, with nothing collected yet, is
				// emitted as a literal brace. Callers that build SQL with String.Format must write
				// {{{0}}} to pass a single placeholder through. For example, String.Format("DROP
				// TABLE {{{0}}}", "T") gives "DROP TABLE {T}", and that placeholder is then
				// replaced by the physical table name.
				if (c == '{')
				{
					if ((inWord) && (curWord.Length == 0))
					{
						newSql.Append(c);
						inWord = false;
					}
					else
						inWord = true;
				}
				else if (c == '}')
				{
					// The first closing brace seen outside a placeholder is swallowed and later
					// ones are emitted, so a literal }} in the text comes out as one }.
					if (!inWord && lastWasEnd)
						newSql.Append(c);	// literal }}
					else if (inWord)
					{
						var word = curWord.ToString();
						// Named parameters are keyed by their placeholder text, so {@id} used twice in
						// one statement produces a single command parameter; a ? marker is bound by
						// position and gets one parameter per occurrence, in the order of the text.
						if (word.StartsWith("@"))
						{
							var paramInfo = GetQueryParameterInfo(word);
							foundParams[paramInfo.NameInSql == "?" ? word + "#" + foundParams.Count : word] = paramInfo;		// '@Yyz'  => @MssqlYyz
							newSql.Append (paramInfo.NameInSql);
						}
						else
						{
							string[] parts = word.Split('.');
							if (parts.Length == 1)
							{
								// Table only
								newSql.Append(GetPhysicalTableName(word));
								// Bare table placeholders are recorded here. This is how
								// ExecuteCustomPriming learns which tables a custom priming step
								// touched, even tables it only read.
								_referredTables.Add(word);
							}
							else if (parts.Length == 2)
							{
								// {table.$nextid} reserves an id from the sequence table while the
								// SQL text is being built, before this command runs, and inlines
								// it as a literal number.
								if (parts[1].ToLower() == "$nextid")
                                {
									newSql.Append(GetNextId(parts[0]).ToString());
                                }
								else
								{
									// Only the field part is translated and the table part is
									// dropped. A qualifier must therefore be written outside the
									// braces, as in "c.{Contact.Name}".
									newSql.Append(GetPhysicalFieldName(parts[1]));
								}
							}
							else
								throw new SoDbException("{0} is not a valid table or field specification in {1}", word, sql);

						}
						inWord = false;
						curWord.Clear();
					}
					else
						lastWasEnd = true;

				}
				else if (inWord)
					curWord.Append(c);
				else
					newSql.Append(c);
			}

			if (inWord)
				throw new SoDbException("}} expected at end of {0}", sql);

			cmd.CommandText = newSql.ToString();

			// Every referenced parameter must be found in the parameters object, otherwise
			// LookupParameter throws. Values that are supplied but never referenced are ignored.
			foreach (SqlParamInfo paramInfo in foundParams.Values)
			{
				cmd.AddParameter(paramInfo.NameInParamList, PostProcessParameter(LookupParameter(paramInfo.NameInClass, parameters)));
			}

			if (IsOracle(Major))
			{
				// In Oracle, select statements without ORDER BY or GROUP BY get an always-true comparison
				// appended to the where part: 'guid' = 'guid'

				string com = cmd.CommandText.ToUpper().Trim();
				int selectWord = LocateWord(com, "SELECT");
				int whereWord = LocateWord(com, "WHERE");
				int fromWord = LocateWord(com, "FROM");
				int wStart = LocateWord(com, "ORDER");
				int wGroup = LocateWord(com, "GROUP");
				// This applies only when SELECT is found within the first 10 characters and
				// neither ORDER nor GROUP occurs as a word. For example, "SELECT a FROM t" becomes
				// "SELECT a FROM t WHERE 'g' = 'g'", where g is a new Guid.
				if ((selectWord > -1 && selectWord < 10) && (wStart == -1 && wGroup == -1))
				{
					// AND is used only when a WHERE word appears after FROM. A WHERE that appears
					// only before FROM, or not at all, gets a new WHERE clause.
					string and = whereWord > -1 && whereWord > fromWord ? "AND" : "WHERE";
					// A new Guid is created on every call, so no two converted statements have the
					// same text.
					var guid = Guid.NewGuid();
					cmd.CommandText += string.Format(@" {1} '{0}' = '{0}'", guid, and);
				}
			}
		}

		/// <summary>
		/// The search is case-sensitive, so callers pass upper-cased text. A hit counts only when
		/// the characters around it trim away to nothing, so FROM inside FROMDATE or X_FROM is
		/// skipped and the search continues.
		/// </summary>
		private int LocateWord (string text, string targetWord)
        {
			int pos = 0;
			for (; ; )
			{
				pos = text.IndexOf(targetWord, pos);
				if (pos == -1)
					return -1;

				int wordStart = Math.Max(0, pos - 1);
				if (text.Substring(wordStart, Math.Min(targetWord.Length + 1 + (pos - wordStart), text.Length - pos)).Trim() == targetWord)
					return pos;

				pos++;
			}
		}

		/// <summary>
		/// Method designed to be overridden by database-specific code if parameters need special care.
		/// By default, the parameter is passed unchanged.
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns>The parameter that is willing to be passed directly to Command.Parameters.Add()</returns>
		protected virtual object PostProcessParameter(object parameter)
		{
			return parameter;
		}

		/// <summary>
		/// Finds a parameter in a dictionary or an anonymous object. Only immediate properties and fields are considered.
		/// </summary>
		/// <param name="paramName">Parameter name to look for</param>
		/// <param name="parameters">Class with fields or properties to look in, or Dictionary of string, object key/value pairs.</param>
		/// <returns></returns>
		private object LookupParameter(string paramName, object parameters)
		{
			// This throws only when a parameter is actually referenced. SQL without {@...}
			// placeholders may pass null.
			if (parameters == null)
				throw new SoDbException("Parameter {0} is referenced, but no parameter class has been passed in", paramName);

			// Fetch as Dictionary<string, object>
			Dictionary<string, object> dict = parameters as Dictionary<string, object>;
			if (dict != null)
			{
				object outval;
				if (!dict.TryGetValue(paramName, out outval))
					throw new Exception($"Unable to find {paramName} in the parameter dictionary");
				return outval;
			}

			var parametersType = parameters.GetType();

			// Fields are searched before properties, including non-public ones, and names must
			// match exactly. Anonymous objects match through their properties.
			foreach (FieldInfo info in parametersType.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
				if (info.Name == paramName)
					return info.GetValue(parameters);

			foreach (PropertyInfo info in parametersType.GetProperties(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
				if (info.Name == paramName)
					return info.GetValue(parameters);

			throw new Exception($"Unable to find {paramName} in {parametersType.Name}");
		}

		/// <summary>
		/// Reads a single row from a database table, and stores it in a dictionary. Useful for testing and unit tests
		/// </summary>
		/// <param name="tableName">Logical name of the table to extract the row from</param>
		/// <param name="wherePart">A where part for the sql part, based on any random logic. Use numbered parameters, and provide the parameters object as a dictionary</param>
		/// <param name="parameters">Any parameters required by the where part.</param>
		/// <returns>A dictionary with column name as key and values in the corresponding element</returns>
		public Dictionary<string, object> GetTableRow(DatabaseModel model, string tableName, string wherePart, object parameters)
		{
			var table = model.FindTable(tableName);

            if (table == null)
				throw new SoDbException("GetTableRow: Unable to find table {0} in model {1}", tableName, model);

			FieldModel[] fields = table.PhysicalFields.ToArray();	    // Fetch proper set of fields from the table

			string csvFields = String.Format("SELECT {0} FROM {{{1}}} WHERE {2}", String.Join(", ", fields.Select (f => String.Format ("{{{0}.{1}}}", tableName, f.Name))), tableName, wherePart);

			var e = ExecuteSelect(csvFields, parameters);
			if (e == null)
				return null;

			foreach (var row in e)
			{
				// Only the first row is returned, with case-insensitive column names. When nothing
				// matches, the result is null.
				return Enumerable.Range(0, fields.Length).ToDictionary(i => fields[i].Name, i => row.GetValue(i), StringComparer.OrdinalIgnoreCase);
			}

			return null;
		}

		/// <summary>
		/// Updates or inserts a row in a table
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="values"></param>
		/// <returns></returns>
		public bool InsertOrUpdateRow(DatabaseModel model, string tableName, Dictionary<string, object> values)
		{
			if (values == null || values.Count == 0)
            {
				throw new SoDbException("Values dictionary must not be empty");
			}

			var table = model.FindTable(tableName);

			if (table == null)
				throw new SoDbException("GetTableRow: Unable to find table {0} in model {1}", tableName, model);

			// Only values whose key names a physical field are kept. For MSSQL, a DBNull in a Blob
			// field is passed as SqlBinary.Null.
			FieldModel[] fields = table.PhysicalFields.ToArray();	    // Fetch proper set of fields from the table

			// Force selection of only table-resident fields
            var transformedValues = fields.Where(f => values.ContainsKey(f.Name)).ToDictionary (f => f.Name, f => f.Type == DictFieldType.Blob && values[f.Name] == DBNull.Value && IsMsSql (Major) ? (object) System.Data.SqlTypes.SqlBinary.Null : values[f.Name]);


			// Check that key is specified
			if (!transformedValues.ContainsKey(fields[0].Name))
				throw new SoDbException("Values dictionary must at least contain the primary key {0} of table {1}", fields[0], table);

			int existingRows = ExecuteScalar <int>(string.Format ("SELECT {{{0}}} FROM {{{1}}} WHERE {{{0}}} = {{@id}}", tableName + "." + fields[0].Name, tableName), new { id = values[fields[0].Name] });
			if (existingRows != 0)
			{
				// update
				string sql = string.Format ("UPDATE {{{0}}} SET {1} WHERE {{{0}.{2}}} = {{@{2}}}", tableName, String.Join (", ", transformedValues.Select (f => string.Format ("{{{0}.{1}}} = {{@{1}}}", tableName, f.Key))), fields[0].Name);
				ExecuteNonQuery (sql, transformedValues);

				// The return value is false after an update and true after an insert.
				return false;
			}
			else
			{
				// insert

				string sql = string.Format ("INSERT INTO {{{0}}} ({1}) VALUES ({2})", tableName, String.Join (", ", transformedValues.Select (v => string.Format ("{{{0}.{1}}}", tableName, v.Key))), String.Join (", ", transformedValues.Select (v => string.Format ("{{@{0}}}", v.Key))));
				ExecuteNonQuery (sql, transformedValues);

				return true;
			}

		}

		#endregion
        #region operations related to database model
        internal virtual void AddTable(BuilderAddTableCommand addCommand, bool isUnicode)
		{
			_logger.LogInformation("AddTable", "Create table '" + addCommand.Name + "'");

			StringBuilder createStatement = new StringBuilder();
			createStatement.Append(string.Format("CREATE TABLE {0} (", GetPhysicalTableName(addCommand.Name)));

			bool hasAutoIncrementPK = addCommand.HasAutoIncrementPK ?? false;

			int fieldCount = 0;
			foreach (BuilderCommand command in addCommand.FieldCommands)
			{
				var addFieldCommand = command as BuilderAddFieldCommand;
				if (addFieldCommand != null)
				{
					// Only add-field commands produce columns, and other field commands are
					// skipped.
					if (fieldCount++ > 0)
						createStatement.Append(", ");

					createStatement.Append(string.Format("{0} {1}", GetPhysicalFieldName(addFieldCommand.Name),
						GetPhysicalDataType(addFieldCommand.Type, addFieldCommand.MaxLength, hasAutoIncrementPK, isUnicode)));

					if (addFieldCommand.DefaultValue != null)
					{
						createStatement.Append(string.Format(" DEFAULT {0}", GetPhysicalDefaultValue(addFieldCommand.Type, addFieldCommand.DefaultValue)));
					}

					// It is important to explicitly write whether NULL is OK, because MS SQL defaults to NULL, Oracle defaults to NOT NULL
					if (addFieldCommand.NotNull == true)
						createStatement.Append(" NOT NULL");
					else
						createStatement.Append(" NULL");
				}
			}
			createStatement.Append(")");
			ExecuteNonQuery(createStatement.ToString());
		}

		internal virtual void RemoveTable(DatabaseModel currentModel, BuilderRemoveTableCommand removeTableCommand, List<DatabaseIndex> databaseIndexes)
		{
			using (_logger.Indent("RemoveTable", removeTableCommand.ToString()))
			{

				// An absent table is a no-op, and the index list is pruned only when a DROP
				// happens.
				if (this.VerifyTableExists(removeTableCommand.Name))
				{
					ExecuteNonQuery(String.Format("DROP TABLE {0}", GetPhysicalTableName(removeTableCommand.Name)));
					RemoveTableFromDatabaseIndexes(databaseIndexes, removeTableCommand.Name);
				}
			}
		}

        /// <summary>
        /// An added field as a column definition: name, type, default and NULL or NOT NULL. A NOT NULL
        /// field without a default gets its type's implicit one: it fills the rows already there and stays
        /// on the column as its DEFAULT.
        /// </summary>
        internal string ColumnDefinition(BuilderAddFieldCommand add, bool isUnicode)
        {
            var defaultValue = add.DefaultValue ?? (add.NotNull == true ? PhysicalTypes.ImplicitDefault(add.Type) : null);
            return string.Format("{0} {1}{2} {3}", GetPhysicalFieldName(add.Name), GetPhysicalDataType(add.Type, add.MaxLength, false, isUnicode),
                defaultValue == null ? "" : " DEFAULT " + GetPhysicalDefaultValue(add.Type, defaultValue), add.NotNull == true ? "NOT NULL" : "NULL");
        }

        /// <summary>
        /// Drops the field's indexes, then the field with the database's drop clause.
        /// </summary>
        internal void DeleteField(string tableName, string fieldName, string drop, List<DatabaseIndex> databaseIndexes)
        {
            foreach (var index in FindIndexContainingColumn(databaseIndexes, tableName, fieldName))
                DropIndex(index, databaseIndexes);
            ExecuteNonQuery(string.Format("ALTER TABLE {0} {1} {2}", GetPhysicalTableName(tableName), drop, GetPhysicalFieldName(fieldName)));
        }

        /// <summary>
        /// Gives the column's NULL rows the default, before the column is made NOT NULL.
        /// </summary>
        internal void FillNulls(string table, string column, object defaultValue)
        {
            ExecuteNonQuery(string.Format("UPDATE {0} SET {1} = {{@value}} WHERE {1} IS NULL", table, column), new { value = GetDefaultValueForImport(PhysicalTypes.DefaultParameter(defaultValue)) });
        }

		public static bool IsCsExtraTable (string tableName)
        {
			// Extra tables start with y_ in the database
			return tableName.ToLowerInvariant().StartsWith("y_");
        }

		public static bool IsCsExtraField (string fieldName)
        {
			// Extra fields start with x_ in the database
			return fieldName.ToLowerInvariant().StartsWith("x_");
		}

		protected internal static void RemoveTableFromDatabaseIndexes (List<DatabaseIndex> databaseIndexes, string tableName)
		{
			databaseIndexes.RemoveAll(di => di.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase));
		}

		protected internal static void RenameTableInDatabaseIndexes (List<DatabaseIndex> databaseIndexes, string tableName, string newTableName)
		{
			foreach (var item in databaseIndexes.Where(di => di.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase)))
			{
				item.TableName = newTableName;
			}
		}

		protected internal static void RenameFieldInDatabaseIndexes (List<DatabaseIndex> databaseIndexes, string tableName, string fieldName, string newFieldName)
		{
			foreach (var item in databaseIndexes.Where(di => di.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase)))
			{
				for (int i=0; i<item.ColumnNames.Count; i++)
				{
					if (item.ColumnNames[i].Equals(fieldName, StringComparison.OrdinalIgnoreCase))
						item.ColumnNames[i] = newFieldName;
				}
			}
		}

		protected internal static DatabaseIndex[] FindIndex (List<DatabaseIndex> databaseIndexes, string tableName, List<string> columnNames)
		{
			if (String.IsNullOrEmpty(tableName))
				throw new ArgumentException("TableName cannot be empty");

			if (columnNames.Count == 0)
				throw new ArgumentException("An index must have at least one column");

			// Columns must match as a set, ignoring case and order. For example, (a, b) matches an
			// index on (B, A), but not one on (a, b, c).
			return databaseIndexes.Where(di => di.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase) && 
				(columnNames.Count == di.ColumnNames.Count) && columnNames.All (f => di.ColumnNames.Contains(f, StringComparer.OrdinalIgnoreCase))).ToArray();
		}

		protected internal static DatabaseIndex[] FindIndexContainingColumn(List<DatabaseIndex> databaseIndexes, string tableName, string columnName)
		{
			if (String.IsNullOrEmpty(tableName))
				throw new ArgumentException("TableName cannot be empty");

			return databaseIndexes.Where(di => di.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase) && 
				di.ColumnNames.Contains(columnName, StringComparer.OrdinalIgnoreCase)).ToArray();
		}

		protected internal virtual void DropIndex(DatabaseIndex databaseIndex, List<DatabaseIndex> databaseIndexes)
		{
			try
			{
				ExecuteNonQuery(String.Format("DROP INDEX {0}.{1}", GetPhysicalTableName(databaseIndex.TableName), GetPhysicalIndexName(databaseIndex.IndexName)));
			}
			catch
			{
				// Drop errors are only logged.
				_logger.LogWarning("DropIndex", "Physical index errors are ignored, continuing with next operation");
			}
			// The entry leaves the shared list even when the physical drop failed.
			databaseIndexes.Remove(databaseIndex);
		}

        internal void RemoveIndexes(string tableName, List<BuilderCommand> indexCommands, List<DatabaseIndex> databaseIndexes)
        {
            foreach (BuilderCommand command in indexCommands)
            {
                var removeIndexCommand = command as BuilderDeleteIndexCommand;

                if (removeIndexCommand != null)
                {
                    // Name is ignored
                    DatabaseIndex[] indexes = FindIndex(databaseIndexes, tableName, removeIndexCommand.Fields);

                    foreach (var index in indexes)
                    {
                        DropIndex(index, databaseIndexes);
                    }
                }
            }
        }

        /// <summary>
        /// Creates each added index the table does not have yet, fulltext ones aside, through the
        /// database's createIndex. A table has one clustered index; a second one is made non-clustered.
        /// </summary>
        internal void AddIndexes(string tableName, List<BuilderCommand> indexCommands, List<DatabaseIndex> databaseIndexes, Action<DatabaseIndex> createIndex)
        {
            foreach (var add in indexCommands.OfType<BuilderAddIndexCommand>().Where(i => i.IsFulltext != true && FindIndex(databaseIndexes, tableName, i.Fields).Length == 0))
            {
                var index = new DatabaseIndex { TableName = tableName, IndexName = GenerateIndexName(databaseIndexes, tableName, add.Fields), IsUnique = add.IsUnique == true,
                    IsClustered = add.IsClustered == true && !databaseIndexes.Any(di => di.IsClustered && di.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase)) };
                index.ColumnNames.AddRange(add.Fields);
                createIndex(index);
                databaseIndexes.Add(index);
            }
        }

        /// <summary>
        /// The catalogue's index rows, one per column in key order, table and index name first and
        /// column name last, as one DatabaseIndex each; newIndex reads the index's own flags.
        /// </summary>
        internal static List<DatabaseIndex> ReadIndexRows(IEnumerable<IDataRecord> rows, Func<IDataRecord, DatabaseIndex> newIndex)
        {
            var result = new List<DatabaseIndex>();
            DatabaseIndex current = null;
            foreach (var r in rows)
            {
                if (current == null || current.TableName != r.GetString(0) || current.IndexName != r.GetString(1))
                {
                    result.Add(current = newIndex(r));
                    current.TableName = r.GetString(0);
                    current.IndexName = r.GetString(1);
                }
                current.ColumnNames.Add(r.GetString(r.FieldCount - 1));
            }
            return result;
        }

        public void RenameIndexesAsNeeded(Func <IndexModel, bool> evaluateIndex)
        {
			var currentModel = ReadDatabaseModelWithServiceExtraItems();	// Read CDP model
			var databaseIndexes = ReadDatabaseIndexes();

            var outerIndexes = currentModel.Tables.SelectMany(t => t.Indexes.Where(i => evaluateIndex(i))).ToArray();
            foreach (var i in outerIndexes)
            {
                var tableName = i.Fields[0].Table.Name;
                var columnNames = i.Fields.Select(f => f.Name).ToList();

                var found = FindIndex(databaseIndexes, tableName, columnNames);
                var expectedName = GenerateIndexName(databaseIndexes, tableName, columnNames);
                // FindIndex always returns an array. Tables with no match or with several matching
                // indexes are left untouched.
                if (found != null)
                {
                    if (found.Length == 1)	// Exactly one index found; now check the index name as well
                    {
                        if (found[0].IndexName != expectedName)
                        {
                            RenameIndex(i, found[0], expectedName);
                        }
                    }
                }
            }
        }

        #endregion
        #region misc database methods

        /// <summary>
        /// Returns the number of rows in a table
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public virtual long GetRowCount(string tableName)
		{
			return ExecuteScalar<long> (String.Format("select count(*) from {0}", GetPhysicalTableName(tableName)));
		}
		#endregion
		#region Bulk import methods
		internal virtual string ConvertToDbString(string value)
		{
			// Single quotes are doubled, so O'Hara becomes N'O''Hara'.
			StringBuilder sb = new StringBuilder("N'"); // assume unicode
			sb.Append(value.Replace("'", "''"));
			sb.Append("'");
			return sb.ToString();
		}

		/// <summary>
		/// Imports data row by row from any IDataReader that can provide data for the fields in the target table.
		/// </summary>
		/// <param name="tableName">The table to import data into</param>
		/// <param name="dataReader">A data reader to copy the data from</param>
		public virtual void BulkImport(string tableName, IDataReader dataReader)
		{
			using (IDbCommand cmd = CreateDbCommand())
			{
				// Parameter names are derived from p0, p1 and so on, one per reader column, in
				// column order.
				SqlParamInfo[] paramInfos = new SqlParamInfo[dataReader.FieldCount];
				for (int i=0; i<dataReader.FieldCount; i++)
					paramInfos[i] = GetQueryParameterInfo ("p" + i.ToString());

				// Import by inserting row by row
				// INSERT INTO tablename (fieldname1, fieldname2, ...) VALUES (?, ?, ...)
				StringBuilder insert = new StringBuilder();
				insert.AppendFormat("INSERT INTO {0} (", GetPhysicalTableName(tableName));
				for (int i=0; i<dataReader.FieldCount; i++)
				{
					if (i>0)
						insert.Append (", ");

					insert.Append(GetPhysicalFieldName(dataReader.GetName(i)));
				}
				
				insert.Append(") VALUES (");
				for (int i=0; i<dataReader.FieldCount; i++)
				{
					if (i>0)
						insert.Append (", ");
					insert.Append(paramInfos[i].NameInSql);

				}
				
				insert.Append(")");

				cmd.CommandText = insert.ToString();
				cmd.Transaction = _transaction;
				// The statement is prepared once. Only the parameter values are rebuilt for each
				// row.
				cmd.Prepare();

				while (dataReader.Read())
				{
					cmd.Parameters.Clear ();

					for (int i=0; i<dataReader.FieldCount; i++)
						cmd.AddParameter(paramInfos[i].NameInParamList, dataReader.GetValue(i));

					cmd.ExecuteNonQuery();
				}

			}
		}

		/// <summary>
		/// So far, this only handles Oracle's broken empty string <> null thing
		/// </summary>
		/// <param name="rawValue"></param>
		/// <returns></returns>
		internal virtual object GetDefaultValueForImport(object rawValue)
        {
			return rawValue;
        }

		#endregion
		#region Methods related to userpreference table
		public void SetUserPreference (string prefSection, string prefKey, string prefValue, int defLevel, int maxLevel, int ownerId)
        {
			// Check whether it already exists
			int id = ExecuteScalar<int> (@"SELECT {userpreference.userpreference_id} FROM {userpreference} 
				WHERE {userpreference.prefsection} = {@prefSection} 
				AND {userpreference.prefkey} = {@prefKey} 
				and {userpreference.owner_id} = {@ownerId} 
				and {userpreference.deflevel} = {@defLevel}", new { prefSection = prefSection, prefKey = prefKey, ownerId = ownerId, defLevel = defLevel});

			if (id > 0)
            {
				// Update -- just nail it.
				ExecuteNonQuery (@"UPDATE {userpreference} SET {userpreference.prefvalue} = {@prefValue}, {userpreference.updated} = {@updated} WHERE {userpreference.userpreference_id} = {@userpreferenceId}",
					new { userpreferenceId = id, prefValue= prefValue,  updated = DateTime.UtcNow });
			}
			else
            {
				// Do a new insert. Start by updating the sequence counter to an unused number
				id = GetNextId(66);

				ExecuteNonQuery (@"INSERT INTO {userpreference} ({userpreference.userpreference_id}, {userpreference.prefsection}, {userpreference.prefKey}, {userpreference.prefvalue}, {userpreference.deflevel}, {userpreference.maxlevel}, {userpreference.owner_id}, {userpreference.registered}, {userpreference.registered_associate_id}, {userpreference.updated}, {userpreference.updated_associate_id}, {userpreference.updatedCount}) 
					VALUES ({@userpreferenceId}, {@prefSection}, {@prefKey}, {@prefValue}, {@defLevel}, {@maxLevel}, {@ownerId}, {@registered}, 0, {@updated}, 0, 0)",
					new { userpreferenceId = id, prefSection = prefSection, prefKey = prefKey, prefValue= prefValue, defLevel = defLevel, maxLevel = maxLevel, ownerId = ownerId,
						registered = DateTime.UtcNow, updated = new DateTime (1760, 1, 1)});	// Never modified
			}
        }

		public string GetUserPreference (string prefSection, string prefKey)
        {
			// This ignores owner and level and returns the first matching value, or null if there
			// is none.
			return ExecuteScalar<string> (@"SELECT {userpreference.prefvalue} FROM {userpreference} 
				WHERE {userpreference.prefsection} = {@prefSection} 
				AND {userpreference.prefkey} = {@prefKey}",
				new { prefSection = prefSection, prefKey = prefKey});
		}
		#endregion

		#region Methods related to fulltext indexes

		/// <summary>
		/// Apply fulltext indexes to a database.
		/// Before this is called, ensure that databaseModel contains an index with the correct Indexname. Will not rename indexes in database; assumes that this has been done already.
		/// Will remove obsolete indexes.
		/// </summary>
		/// <param name="currentModel"></param>
		/// <param name="databaseIndexes"></param>
		public bool ApplyFulltextIndexes (DatabaseModel currentModel, List<DatabaseIndex> databaseIndexes)
        {
			bool outer;
			try
			{
				// An exception from the provider-specific code counts as failure and is not
				// rethrown.
				outer = UpgradeFulltext(currentModel, databaseIndexes);		// Implement in database type-specific base class
			}
			catch (Exception ex)
			{
				_logger.LogException ("Fulltext", ex);
				outer = false;
			}

			if (outer)
				_logger.LogInformation("Fulltext", "Successfully created fulltext indexes");
			else
				_logger.LogWarning("Fulltext", "Failed to create fulltext indexes");


			// TravelCurrent must exist, because this query runs outside the try. The outcome is
			// stored as preference "1" or "0" for that current id.
			int current_id = ExecuteScalar<int>("SELECT {TravelCurrent.Current_id} FROM {TravelCurrent}");
			if (outer)
				SetUserPreference("System", "FulltextIndexing", "1", 3, 3, current_id);
			else
				SetUserPreference("System", "FulltextIndexing", "0", 3, 3, current_id);

			return outer;
        }
		#endregion

		public static string SummarizeSteps (DictionaryStepInfo[] steps) 
	    {
				/* Logging summary */
			var combinedSteps = steps.GroupBy(s => s.Name);


			// Steps are grouped by name, showing the first and last step numbers in input order.
			// Steps 3, 4 and 5 of one dictionary show as "[3 ⇒ 5]", and a single step 1 shows as
			// "[1]".
			return "\n - " + String.Join("\n - ", combinedSteps.Select(s => s.Key.InitialCap() + ": [" + s.First().StepNumber.ToString() + ( s.Count() == 1 ? "" :  " ⇒ " + s.Last().StepNumber.ToString() ) + "]"));
	    }
	}
}
