using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;
using System.Data;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 4, ReleaseState.Released)]
    public class ZenreTix80_4_Upgrade : DictionaryStep
    {
        public static bool ForceLoadAssembly = false;
	
	    public const int StepNumber = 4;
        public const ReleaseState State = ReleaseState.Released; 

        /// <summary>
        /// The country repair runs before the import file names are returned, so the imports find
        /// the corrected country ids.
        /// </summary>
        public override List<string> ImpFileNames()
        {
            SpecialHandlingCountriesImportedByTimezoneManager();
            
            return new List<string>() { "I_RLDay.imp", "I_CountryLanguage.imp" };
        }

        /*
        * Fixes failure during migration related to data imported by earlier versions of the TimeZoneManager
        */
        private void SpecialHandlingCountriesImportedByTimezoneManager()
        {
            bool shouldWeUpdateModel = false;
            #region Update countries to match imp
            // Each key is the country id the import expects for that two-letter abbreviation.
            Dictionary<int, string> correctCountryIds = new Dictionary<int, string>()
            {
                {535, "BQ"},
                {531, "CW"},
                {652, "BL"},
                {663, "MF"},
                {534, "SX"}
            };

            string updateTzLocationSql = "UPDATE {tzlocation} SET {tzlocation.countryid} = {@countryid} WHERE {tzlocation.countryid} = {@wrongid}";
            string updateContactSql = "UPDATE {contact} SET {contact.country_id} = {@countryid} WHERE {contact.country_id} = {@wrongid}";
            string updatePersonSql = "UPDATE {person} SET {person.country_id} = {@countryid} WHERE {person.country_id} = {@wrongid}";
            string deleteOldCountrySql = "DELETE FROM {country} WHERE {country.country_id} = {@wrongid}";

            foreach (KeyValuePair<int, string> countryId in correctCountryIds)
            {
                int correctId = countryId.Key;
                string correctAbbrev = countryId.Value;
                //If the country is wrongly imported with a new ID, get that ID so we can find usage of the old one
                string findWrongCountryId = "SELECT {country.country_id} FROM {country} WHERE {country.abbrev2} = {@correctAbbrev} AND {country.country_id} != {@correctId}";
                // Any other row with the same abbrev2 is the wrongly imported copy whose id must
                // be remapped.
                DataTable wrongCountryId = ExecuteSelect(findWrongCountryId, new { correctAbbrev, correctId });

                if(wrongCountryId.Rows.Count != 0)
                {
                    // Only the first matching row is remapped per abbreviation.
                    object wrongId = wrongCountryId.Rows[0].ItemArray[0];
                    // The SQL uses countryid and wrongid, so the object carries those names.
                    object parameter = new { countryid = correctId, wrongid = wrongId };

                    //Update with correct countryId and delete the incorrect row
                    ExecuteSql(updateTzLocationSql, parameter);
                    ExecuteSql(updateContactSql, parameter);
                    ExecuteSql(updatePersonSql, parameter);
                    // The country row is deleted last, after tzlocation, contact and person no
                    // longer point to it.
                    ExecuteSql(deleteOldCountrySql, parameter);
                    Logger.LogInformation("UpgradeToCdd", $"Country with abbrev2 like {correctAbbrev} is fixed.");
                    // The UTC cleanup below runs only when at least one country was repaired.
                    shouldWeUpdateModel = true;
                }
            }

            //To avoid loading model above on every migration, only do it if a change has been done. 
            if (shouldWeUpdateModel)
            {
                string utcLoc = "UTC";
                //Update UTC, must be deleted due to conflict
                object utcLocation = new { loc = utcLoc };
                string findRightCountryId = "SELECT {country.country_id} FROM {country} WHERE {country.abbrev3} = {@loc}";
                // This expects a country row with abbrev3 UTC; with no row, Rows[0] throws.
                object rightUTCId = ExecuteSelect(findRightCountryId, utcLocation).Rows[0].ItemArray[0];

                // This object carries countryid 0, wrongid and loc, as the UTC SQL below uses.
                object param = new { countryid = 0, wrongid = rightUTCId, loc = utcLoc };

                //also update tz location using country id and utc name
                string updateTzLocation = "UPDATE {tzlocation} SET {tzlocation.countryid} = {@countryid}, {tzlocation.regionName} = {@loc} WHERE {tzlocation.locationCode} = {@loc}";

                ExecuteSql(updateTzLocation, param);

                ExecuteSql(updateContactSql, param);
                ExecuteSql(updatePersonSql, param);

                // The UTC country row is removed because it conflicts with the imported data.
                ExecuteSql("DELETE FROM {country} WHERE {country.abbrev3} = {@loc}", utcLocation);

                Logger.LogInformation("UpgradeToCdd", $"Country with abbrev3 like {utcLoc} is deleted.");

            }
            #endregion
        }
    }
}
