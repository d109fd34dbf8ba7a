namespace ZenreTix.CD.DSL.Database
{
	using ZenreTix.CD.DSL.V1.StepModel;
	using StepModel = V1.StepModel;
	using DatabaseModel = V1.DatabaseModel;
	using System.Linq;

	[DictionaryAttribute ("ZenreTix", 2, ReleaseState.BetaAgainstUnreleasedCore)]
	public class ZenreTix80_2 : DictionaryStep
	{
		public const int StepNumber = 2;
		public const ReleaseState State = ReleaseState.BetaAgainstUnreleasedCore;

		public override void Structure ()
		{
			ModifyTable ("Sequence")
				.AddString ("TableName", "The name of the table this row concerns", 255)
				.AddInt ("TableNumber", "The table number for this table, constant over the table's lifetime (but possibly different from one database to another");
		}

		/// <summary>
		/// Rebuilds the Sequence registry so each row names its table and carries that table's
		/// number.
		/// </summary>
		public override void CustomPriming ()
		{
			if (TableExistsInDatabase ("conceptualtable")) {
				var result = this.ExecuteSelect (@"
SELECT ct.{conceptualtable.name} as conceptualname, ct.{conceptualtable.tablenumber} as conceptualnumber, pt.{physicaltable.tablenumber} as sequencenumber
FROM {physicaltable} pt
INNER JOIN {conceptualtable} ct ON ct.{conceptualtable.id} = pt.{physicaltable.conceptualtable_id}
");
				// Mark all tables as yet undefined
				foreach (var t in Model.Tables)
				{
					// -1 marks a table with no number yet; those tables are numbered further down.
					t.TableNumber = -1;
				}

				var updateSql = "UPDATE {sequence} SET {sequence.tablename} = {@name}, {sequence.tablenumber} = {@number} WHERE {sequence.id} = {@id}";
				var deleteSql = "DELETE FROM {sequence} WHERE {sequence.id} = {@id}";
				foreach(System.Data.DataRow r in result.Rows)
				{
					// Names are upper-cased and sanitized so the lookup and the stored TableName
					// use the same form.
					var Name = StringExtensions.SqlIdentifierSanitize(System.Convert.ToString(r.ItemArray [0]).ToUpperInvariant());
					var Number = System.Convert.ToInt32 (r.ItemArray [1]);
					var id = System.Convert.ToInt32 (r.ItemArray [2]);
					var t = DatabaseModel.Extensions.FindTable (Model, Name);
					// SOJ-371: Are there tables mentioned in the sequence table that are not any longer present in the database?
					if (t == null)
					{
						// Then delete them from sequence
						ExecuteSql (deleteSql, new { id = id });
						// Stale registry rows are dropped and logged, and the table is not given a
						// number.
						Logger.LogInformation("UpgradeToCdd", string.Format("Table {0} referenced in SEQUENCE but not in model dervied from database", Name));
						continue;
					}
					ExecuteSql (updateSql, new { name = Name, number = Number, id = id });
					t.TableNumber = Number;
				}

				// Default new sequence record to the 'sequence table' table
				ExecuteSql (@"INSERT INTO {sequence} ({sequence.id}, {sequence.next_id}, {sequence.tablename}, {sequence.tablenumber}) SELECT 0, MAX(id)+1, 'SEQUENCE', 0 FROM {sequence}");

				// For the new or non-yet-sequenced tables, append to 'sequence' from the high water mark
				Model.NextTableNumber = Model.Tables.Max (t => t.TableNumber) + 1;
				foreach (var t in Model.Tables.Where(t => t.TableNumber == -1))
				{
					t.TableNumber = Model.NextTableNumber++;
					// Each insert takes MAX(id)+1, so ids stay unique while rows are added one at
					// a time.
					ExecuteSql (@"INSERT INTO {sequence} ({sequence.id}, {sequence.next_id}, {sequence.tablename}, {sequence.tablenumber}) SELECT MAX(id)+1, 1, {@name}, {@number} FROM {sequence}", new { name = StringExtensions.SqlIdentifierSanitize(t.Name.ToUpperInvariant()), number = t.TableNumber });
				}
				
				// And the rest are pre-defined
				ExecuteSql (updateSql, new { name = "CONCEPTUALDATABASE", number = -1, id = 1 });
				ExecuteSql (updateSql, new { name = "CONCEPTUALTABLE", number = -2, id = 2 });
				ExecuteSql (updateSql, new { name = "CONCEPTUALFIELD", number = -3, id = 3 });
				ExecuteSql (updateSql, new { name = "PHYSICALSCHEMA", number = -4, id = 4 });
				ExecuteSql (updateSql, new { name = "PHYSICALDATABASE", number = -5, id = 5 });
				ExecuteSql (updateSql, new { name = "PHYSICALTABLE", number = -6, id = 6 });
				ExecuteSql (updateSql, new { name = "PHYSICALFIELD", number = -7, id = 7 });
				ExecuteSql (updateSql, new { name = "DICINDEX", number = -8, id = 8 });
				ExecuteSql (updateSql, new { name = "INDEXFIELD", number = -9, id = 9 });
				ExecuteSql (updateSql, new { name = "RELATIONSHIP", number = -10, id = 10 });

				// And get rid of remaining bogus entries.
				this.ExecuteSql ("DELETE FROM {sequence} WHERE {sequence.TableNumber} IS NULL OR {sequence.TableName} IS NULL");
			}
			else
				// We are in the initial upgrade so no tables are present, make sure sequence entries are correct, though
			{
				var updateSql = "UPDATE {sequence} SET {sequence.tablename} = {@name}, {sequence.tablenumber} = {@number} WHERE {sequence.id} = {@id}";
				// Tables with auto-increment keys need no sequence row. For the others, the row id
				// is the table number shifted by 10 except for 0, as the rows were made. Example:
				// table 3 has row 13.
				foreach(var t in Model.Tables.Where(t => !t.HasAutoIncrementPK))
				{
					ExecuteSql (updateSql, new { name = StringExtensions.SqlIdentifierSanitize(t.Name.ToUpperInvariant()), number = t.TableNumber, id = t.TableNumber == 0 ? 0 : t.TableNumber+10 });
				}
			}

			// These column changes are applied only on SQL Server.
			if (PhysicalDatabase.DatabaseManagement.IsMsSql (DatabaseMajor)) 
			{
				ExecuteSql ("alter table {binaryobject} alter column {binaryobject.binarydata} varbinary(max) null");
				ExecuteSql ("alter table {moduleowner} alter column {moduleowner.signedPublicKey} varbinary(max) not null");
			}

		}
	}
}
