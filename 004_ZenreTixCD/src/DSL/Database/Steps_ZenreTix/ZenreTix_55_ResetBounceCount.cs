/*
 * Step 55 only primes data: one parameterized update clears bounce data whose last bounce is
 * earlier than 2020. Both dates are built in code and bound to placeholders with the same names.
 */
using System;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
	[Dictionary(DbUpDatabase.ZenreTix, StepNumber, State)]
	class ZenreTix_55_ResetBounceCount : DictionaryStep
	{
		public const int StepNumber = 55;
		public const ReleaseState State = ReleaseState.Development;

		public override string StepDocumentationMD() { return "Reset bounceCount and lastBounce on the Email table for rows where lastBounce is before the start of year 2020"; }

		public override void CustomPriming()
		{
			// The variable named nullDate holds 1760-01-01, and this date is written into
			// lastBounce as the cleared value instead of SQL NULL.
			DateTime nullDate = new DateTime(1760, 1, 1);
			DateTime resetDate = new DateTime(2020, 1, 1);

			// A row with bounceCount 3 and lastBounce 2019-06-01 becomes 0 and 1760-01-01. A row
			// with bounceCount 0 is skipped, and so is a row whose last bounce is exactly
			// 2020-01-01, because the comparison is strict.
			const string sqlCmdUpdateEmail = "UPDATE {email} SET {email.bounceCount} = 0, {email.lastBounce} = {@nullDate} WHERE {email.lastBounce} < {@resetDate} AND {email.bounceCount} > 0";
			ExecuteSql(sqlCmdUpdateEmail, new { nullDate, resetDate });
		}
	}
}
