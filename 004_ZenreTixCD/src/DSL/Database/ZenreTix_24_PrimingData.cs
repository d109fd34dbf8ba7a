/*
 * Step 24 sets the defaultlcid of country row 1053 to 752 through named parameters, and it lists
 * three imp files for the step to import.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 24, ReleaseState.InProduction)]
    public class ZenreTix_24_PrimingData : DictionaryStep
    {
        public static bool ForceLoadAssembly = false;

        public const int StepNumber = 24;
        public const ReleaseState State = ReleaseState.InProduction;
        public override void CustomPriming()
        {
            var parameters = new
            {
                countryid = 1053,
                defaultlcid = 752,
            };

            // Doubled braces become single braces in the SQL text, leaving the {table.column} and
            // {@name} forms that ExecuteSql receives.
            string sql = $@"UPDATE {{country}} SET {{country.defaultlcid}} = {{@defaultlcid}} WHERE {{country.country_id}} = {{@countryid}}";
            
            ExecuteSql(sql, parameters);
        }
        
        public override List<string> ImpFileNames()
        {
            return new List<string>
            {
                "I_ImportLocaleText.imp",
                "I_OLEDBTables.IMP",
                "I_UDListDef_Contact.imp",
            };
        }
    }
}
