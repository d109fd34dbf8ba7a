/*
 * Step 66 runs priming SQL and one inline import to fix ziptocity rows, then lists two .imp files
 * to load.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.PhysicalDatabase;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("ZenreTix", 66, ReleaseState.Active)]
	public class ZenreTix_66_PrimingData_Zip_Translations : DictionaryStep
	{
		public override string StepDocumentationMD()
		{
			return "Add starting 0 to german zipcodes where it missed. Update N_List for US, remove duplicate MrMrs.";
		}

		public override void CustomPriming()
		{
			// The string length function is named len or length depending on whether the database
			// is Oracle.
			var lenMethod = "len";
			if (DatabaseManagement.IsOracle(base.DatabaseMajor))
				lenMethod = "length";
			
			// Only four-character German codes get the leading '0', so a repeat run leaves the
			// padded codes alone.
			ExecuteSql(@"
						update {ziptocity}
						set {ziptocity.zipcode} = '0' + {ziptocity.zipcode}
						where {ziptocity.country_id} = 276
						and " + lenMethod + @" ({ziptocity.zipcode}) = 4");
			
			
			ExecuteSql(@"
						update {ziptocity}
						set {ziptocity.zipcode} = '8621'
						where {ziptocity.country_id} = 40
						and {ziptocity.city} = 'Aflenz'");
			
			
			ExecuteSql(@"
						update {ziptocity}
						set {ziptocity.zipcode} = '8720'
						where {ziptocity.country_id} = 40
						and {ziptocity.city} = 'Apfelberg'");

			// Tab-separated import text with a section header, a truncate_field line, a ## column
			// header, then one row for country 208.
			string param = "[ZipToCity]\n" +
"truncate_field\tcity\tNordhavn\n" +
"##ziptocity_id\tcountry_id\tzipcode\tcity\tupdatedcount\n" +
"0\t208\t2150\tNordhavn\t0\n";

			this.ImpFromParameter(param);
		}

		public override List<string> ImpFileNames()
		{
			return new List<string>() { "I_ImportLocaleText.imp",
				"I_UDListDef_ContactStakeholderRoleTranslation.imp" };
		}
	}
}
