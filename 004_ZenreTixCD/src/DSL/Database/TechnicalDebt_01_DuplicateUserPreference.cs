/*
 * Finds UserPreference rows that share a UserPreference_Id and resolves each clash in the
 * database. It reads every row once, ordered by id, and compares each row only with the row just
 * before it. When the two rows also match on the key columns, every copy is deleted and one copy
 * is reinserted with the current row's values. Otherwise the current row is moved to a new id
 * through $nextId.
 */
using System;
using System.Data;
using System.Linq;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	/// <summary>
	/// Step 1 of the TechnicalDebt dictionary, set through the constants below.
	/// </summary>
	[Dictionary(DictionaryName, StepNumber, state: State)]
	public class TechnicalDebt_01_DuplicateUserPreference : DictionaryStep
	{
		public const string DictionaryName = "TechnicalDebt";
		public const int StepNumber = 1;

		public const ReleaseState State = ReleaseState.Released;

		/// <summary>
		/// Runs as custom priming, with no structure changes.
		/// </summary>
		public override void CustomPriming()
		{
			// ExecuteSelect runs once here. The projection into UserPreferenceRow runs lazily over
			// the fetched rows, so the deletes, inserts and updates below do not change what the
			// loop iterates.
			var allRows = ExecuteSelect(
					@"select {UserPreference.UserPreference_Id}, {UserPreference.DefLevel}, {UserPreference.MaxLevel}, {UserPreference.Owner_Id}, {UserPreference.PrefSection}, {UserPreference.PrefKey}, {UserPreference.PrefValue}, {UserPreference.Registered}, {UserPreference.Registered_Associate_Id}, {UserPreference.Updated}, {UserPreference.Updated_Associate_Id}, {UserPreference.UpdatedCount} from {UserPreference} order by {UserPreference.UserPreference_Id}")
				.AsEnumerable()
				.Select(r => new UserPreferenceRow
				{
					UserPreferenceId = Convert.ToInt32(r[0]),
					DefLevel = Convert.ToInt16(r[1]),
					MaxLevel = Convert.ToInt16(r[2]),
					OwnerId = Convert.ToInt32(r[3]),
					PrefSection = r.Field<string>(4),
					PrefKey = r.Field<string>(5),
					PrefValue = r.Field<string>(6),
					Registered = r.Field<DateTime>(7),
					RegisteredAssociateId = Convert.ToInt32(r[8]),
					Updated = r.Field<DateTime>(9),
					UpdatedAssociateId = Convert.ToInt32(r[10]),
					UpdatedCount = Convert.ToInt16(r[11])
				});

			// Null for the first row, so the first row is never treated as a duplicate.
			UserPreferenceRow previousRow = null;

			foreach (var row in allRows)
			{
				// Only adjacent rows are compared, which relies on the ORDER BY above to place
				// rows that share an id next to each other.
				if (previousRow != null && previousRow.UserPreferenceId == row.UserPreferenceId)
				{
					// IsMatch compares the id and the five key columns, but not PrefValue or the
					// audit columns.
					if (previousRow.IsMatch(row))
					{
						// Delete the row
						ExecuteSql(
							$@"delete from {{UserPreference}} where {{UserPreference.UserPreference_Id}} = {{@UserPreferenceId}} and {{UserPreference.DefLevel}} = {{@DefLevel}} and {{UserPreference.MaxLevel}} = {{@MaxLevel}} and {{UserPreference.Owner_Id}} = {{@OwnerId}} and {{UserPreference.PrefSection}} = {{@PrefSection}} and {{UserPreference.PrefKey}} = {{@PrefKey}}",
							row);
						// The delete above removes every row with these key values, the previous
						// one included, so this insert leaves exactly one. For example, three
						// matching rows with id 7 go through delete+insert twice, and the last
						// pass reinserts the third row's values.
						ExecuteSql(
							$@"insert into {{UserPreference}} ({{UserPreference.UserPreference_Id}}, {{UserPreference.DefLevel}}, {{UserPreference.MaxLevel}}, {{UserPreference.Owner_Id}}, {{UserPreference.PrefSection}}, {{UserPreference.PrefKey}}, {{UserPreference.PrefValue}}, {{UserPreference.Registered}}, {{UserPreference.Registered_Associate_Id}}, {{UserPreference.Updated}}, {{UserPreference.Updated_Associate_Id}}, {{UserPreference.UpdatedCount}}) values ({{@UserPreferenceId}}, {{@DefLevel}}, {{@MaxLevel}}, {{@OwnerId}}, {{@PrefSection}}, {{@PrefKey}}, {{@PrefValue}}, {{@Registered}}, {{@RegisteredAssociateId}}, {{@Updated}}, {{@UpdatedAssociateId}}, {{@UpdatedCount}})",
							row);
					}
					else
					{
						// The extra PrefValue condition narrows the update to rows equal to the
						// current one. A previous row that differs in its key columns can't match,
						// so it keeps the original id.
						ExecuteSql(
							$@"update {{UserPreference}} set {{UserPreference.UserPreference_Id}} = {{UserPreference.$nextId}} where {{UserPreference.UserPreference_Id}} = {{@UserPreferenceId}} and {{UserPreference.DefLevel}} = {{@DefLevel}} and {{UserPreference.MaxLevel}} = {{@MaxLevel}} and {{UserPreference.Owner_Id}} = {{@OwnerId}} and {{UserPreference.PrefSection}} = {{@PrefSection}} and {{UserPreference.PrefKey}} = {{@PrefKey}} and {{UserPreference.PrefValue}} = {{@PrefValue}}",
							row);
					}
				}

				// Set to the in-memory row even after an update, so the next comparison still uses
				// the old id.
				previousRow = row;
			}
		}

		/// <summary>
		/// In-memory copy of one UserPreference row, filled by column position in the same order as
		/// the SELECT list.
		/// </summary>
		private class UserPreferenceRow
		{
			public int UserPreferenceId { get; set; }
			public short DefLevel { get; set; }
			public short MaxLevel { get; set; }
			public int OwnerId { get; set; }
			public string PrefSection { get; set; }
			public string PrefKey { get; set; }
			public string PrefValue { get; set; }
			public DateTime Registered { get; set; }
			public int RegisteredAssociateId { get; set; }
			public DateTime Updated { get; set; }
			public int UpdatedAssociateId { get; set; }
			public short UpdatedCount { get; set; }

			/// <summary>
			/// Defines the duplicate key used by the loop; PrefValue and the audit columns may
			/// differ between matching rows.
			/// </summary>
			public bool IsMatch(UserPreferenceRow row)
			{
				return UserPreferenceId == row.UserPreferenceId &&
				       DefLevel == row.DefLevel &&
				       MaxLevel == row.MaxLevel &&
				       OwnerId == row.OwnerId &&
				       PrefSection == row.PrefSection &&
				       PrefKey == row.PrefKey;
			}
		}
	}
}
