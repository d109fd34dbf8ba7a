/*
 * Step 22 sets the dialInPrefix of country row 358 to 248 through named parameters.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 22, ReleaseState.InProduction)]
    public class ZenreTix_22_PrimingData : DictionaryStep
    {
        public static bool ForceLoadAssembly = false;

        public const int StepNumber = 22;
        public const ReleaseState State = ReleaseState.InProduction;

        public override void CustomPriming()
        {
            var parameters = new
            {
                countryid = 358,
                prefix = 248,
            };

            // The doubled braces in the interpolated string become single braces, so the SQL text
            // holds {country} and {@prefix}; the string has no interpolation holes.
            string sql = $@"UPDATE {{country}} SET {{country.dialInPrefix}} = {{@prefix}} WHERE {{country.country_id}} = {{@countryid}}";

            ExecuteSql(sql, parameters);
        }
    }
}
