/*
 * Steps 11 to 17 of the ZenreTix dictionary each carry a step number and release state, and steps
 * 11 and 12 also name an imp file and run custom priming. Step 11 moves every FunctionRight with
 * id above 67 to id plus 1000, then repoints the FunctionRightRoleLink rows for those rights at
 * the shifted ids. For each table it reads the rows, builds tab-separated imp text, deletes the
 * rows and re-imports the text through ImpFromParameter. Step 12 gives every role that holds
 * function right 1 two more links, to rights 68 and 69.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("ZenreTix", 11, ReleaseState.InProduction)]
	public class ZenreTix_11_PrimingData : DictionaryStep
	{
		public static bool ForceLoadAssembly = false;

		public const int StepNumber = 11;
		public const ReleaseState State = ReleaseState.InProduction;

		public override List<string> ImpFileNames()
		{
			return new List<string>
			{
				"I_AddressFormat_US_visit_postal.imp"
			};
		}

		public override void CustomPriming()
		{
			// #1
			DataTable dataTable = ExecuteSelect(@"
								SELECT
								{FunctionRight.FunctionRight_id}, 
								{FunctionRight.name}, 
								{FunctionRight.rightType}, 
								{FunctionRight.isBuiltIn}, 
								{FunctionRight.encryptedCheck}, 
								{FunctionRight.requiredModule}, 
								{FunctionRight.registered}, 
								{FunctionRight.registered_associate_id}, 
								{FunctionRight.updated}, 
								{FunctionRight.updated_associate_id}, 
								{FunctionRight.updatedCount}
								FROM {FunctionRight} 
								WHERE {FunctionRight.FunctionRight_id} > 67
								");
			// With no rights above 67 there is nothing to move, and returning here also skips the
			// role-link pass below.
			if (dataTable.Rows.Count == 0)
			{
				return;
			}
			// The text must be built before the DELETE removes its source rows, and imported after
			// it: the shifted ids, all above 1067, also match the filter "> 67" and would be
			// deleted too.
			StringBuilder sb = new StringBuilder();

			// The bracketed header names the target table; each following line is one row, with
			// columns in SELECT order separated by tabs.
			sb.AppendLine("[FunctionRight]");

			foreach (DataRow row in dataTable.Rows)
			{
				// Only the id changes: right 70 is written as 1070, followed by its other ten
				// columns unchanged.
				int newFunctionRightId = Convert.ToInt32(row.ItemArray[0]) + 1000;
				sb.AppendLine($"{newFunctionRightId}\t{string.Join("\t", row.ItemArray.Skip(1).Select(o => ToImpString(o)))}");
			}

			// #2
			ExecuteSql("DELETE FROM {FunctionRight} WHERE {FunctionRight.FunctionRight_id} > 67");

			// #3
			ImpFromParameter(sb.ToString());

			// #4
			DataTable dataTable2 = ExecuteSelect(@"
								SELECT 
								{FunctionRightRoleLink.FunctionRightRoleLink_id}, 
								{FunctionRightRoleLink.roleId}, 
								{FunctionRightRoleLink.functionRightId}, 
								{FunctionRightRoleLink.encryptedCheck}, 
								{FunctionRightRoleLink.registered}, 
								{FunctionRightRoleLink.registered_associate_id}, 
								{FunctionRightRoleLink.updated}, 
								{FunctionRightRoleLink.updated_associate_id}, 
								{FunctionRightRoleLink.updatedCount}
								FROM {FunctionRightRoleLink}
								WHERE {FunctionRightRoleLink.functionRightId} > 67
								");

			if (dataTable2.Rows.Count == 0)
			{
				return;
			}
			StringBuilder sb2 = new StringBuilder();

			sb2.AppendLine("[FunctionRightRoleLink]");

			foreach (DataRow row in dataTable2.Rows)
			{
				// Link id and roleId are copied as they are, and only functionRightId is shifted,
				// so a link to right 70 becomes a link to 1070 and matches the rights re-imported
				// above.
				int newFunctionRightId = Convert.ToInt32(row.ItemArray[2]) + 1000;
				sb2.AppendLine($"{row.ItemArray[0]}\t{row.ItemArray[1]}\t{newFunctionRightId}\t{string.Join("\t", row.ItemArray.Skip(3).Select(o => ToImpString(o)))}");
			}

			// #5
			ExecuteSql("DELETE FROM {FunctionRightRoleLink} WHERE {FunctionRightRoleLink.functionRightId} > 67");

			// #6
			ImpFromParameter(sb2.ToString());
		}

		/// <summary>
		/// DateTime values use the invariant culture, so the imp text does not depend on the
		/// server's culture; other values, including DBNull (which gives an empty string), use
		/// their own ToString.
		/// </summary>
		private string ToImpString(object item)
		{
			if (item.GetType() == typeof(DateTime))
			{
				return ((DateTime)item).ToString(CultureInfo.InvariantCulture);
			}

			return item.ToString();
		}
	}

	[Dictionary("ZenreTix", 12, ReleaseState.InProduction)]
	public class ZenreTix_12_PrimingData : DictionaryStep
	{
		public const int StepNumber = 12;
		public const ReleaseState State = ReleaseState.InProduction;

		public override List<string> ImpFileNames()
		{
			return new List<string>
			{
				"I_FunctionRight.imp"
			};
		}

		public override void CustomPriming()
		{
			DataTable dataTable = ExecuteSelect("SELECT {FunctionRightRoleLink.roleId} FROM {FunctionRightRoleLink} WHERE {FunctionRightRoleLink.functionRightId} = 1");

			StringBuilder sb = new StringBuilder();

			sb.AppendLine("[FunctionRightRoleLink]");

			foreach (DataRow row in dataTable.Rows)
			{
				// Each role found adds two rows with link id 0, one for right 68 and one for right
				// 69, so three roles give six rows; with no such role only the header line is
				// imported.
				sb.AppendLine($"0\t{Convert.ToInt16(row.ItemArray[0])}\t68\t0\t0\t0\t0\t0");
				sb.AppendLine($"0\t{Convert.ToInt16(row.ItemArray[0])}\t69\t0\t0\t0\t0\t0");
			}

			ImpFromParameter(sb.ToString());
		}
	}

	[Dictionary("ZenreTix", 13, ReleaseState.InProduction)]
	public class ZenreTix_13_PrimingData : DictionaryStep
	{
		public const int StepNumber = 13;
		public const ReleaseState State = ReleaseState.InProduction;
	}

	[Dictionary("ZenreTix", 14, ReleaseState.InProduction)]
	public class ZenreTix_14_Indexes : DictionaryStep
	{
		public const int StepNumber = 14;
		public const ReleaseState State = ReleaseState.InProduction;
	}

	[Dictionary("ZenreTix", 15, ReleaseState.InProduction)]
	public class ZenreTix_15_PrimingData : DictionaryStep
	{
		public const int StepNumber = 15;
		public const ReleaseState State = ReleaseState.InProduction;
	}

	[Dictionary("ZenreTix", 16, ReleaseState.InProduction)]
	public class ZenreTix_16_PrimingData : DictionaryStep
	{
		public const int StepNumber = 16;
		public const ReleaseState State = ReleaseState.InProduction;
	}

	[Dictionary("ZenreTix", 17, ReleaseState.InProduction)]
	public class ZenreTix_17_PrimingData : DictionaryStep
	{
		public const int StepNumber = 17;
		public const ReleaseState State = ReleaseState.InProduction;
	}
}
