/*
 * Priming step 69 of the ZenreTix dictionary. It first conditionally moves a sample German company
 * address, then rewrites three languageinfo default LCIDs. Next it sets the percentage of one
 * languageinfocountry row for the ITA language and imports a single ZipToCity row from inline
 * text. ImpFileNames separately names one more import file for this step.
 */
namespace ZenreTix.CD.DSL.Database
{
    using System;
    using System.Collections.Generic;

    using ZenreTix.CD.DSL.V1.DatabaseModel;
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Language fixes priming
    /// </summary>
    [Dictionary("ZenreTix", 69, ReleaseState.Released)]
    public class ZenreTix_69_PrimingData_Country_Language_RLD_GECompany : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "Update some languageinfo and languageinfocountry for correct detecting of language for GDPR confirmation mail. Update RedLetterDay and SOCompany address for Germany. Add a zipcode for DK: Orø. Set group for quote documents for new dbs. ";
        }

        /// <summary>
        /// The address update runs first, before the language fixes and the inline import.
        /// </summary>
        public override void CustomPriming()
        {
            SOCompanyGermanyAddressUpdate();

            // Each LCID update matches on both the old LCID and abbrev3, so running it again
            // changes nothing once the value is rewritten.
            ExecuteSql(@"
						update {languageinfo}
						set {languageinfo.defaultLcid} = 2052
						where {languageinfo.defaultLcid} = 5124
						and {languageinfo.abbrev3} = 'CHI'");

            ExecuteSql(@"
						update {languageinfo}
						set {languageinfo.defaultLcid} = 1049
						where {languageinfo.defaultLcid} = 2073
						and {languageinfo.abbrev3} = 'RUS'");

            ExecuteSql(@"
						update {languageinfo}
						set {languageinfo.defaultLcid} = 1053
						where {languageinfo.defaultLcid} = 2077
						and {languageinfo.abbrev3} = 'SWE'");

            // Looks up the languageinfo id for ITA, which the update below needs.
            var dbresult = ExecuteSelect(@"SELECT {languageinfo.languageinfo_id} FROM {languageinfo}
                                                                    WHERE {languageinfo.abbrev3} = 'ITA'");
            // If no ITA row exists, the percentage update is skipped.
            if (dbresult.Rows.Count > 0)
            {
                // Only the first returned row is used.
                var lang_itl = Convert.ToInt32(dbresult.Rows[0].ItemArray[0]);
                // Non-positive ids are ignored.
                if(lang_itl > 0)
                {
                    // The anonymous object's property names bind to the {@...} parameters in the
                    // SQL.
                    var args = new {oldcountry = 380, oldlang = lang_itl, newpercentage = 91 };
                    string sql = @"UPDATE {languageinfocountry} SET {languageinfocountry.percentage} = {@newpercentage} WHERE {languageinfocountry.countryid} = {@oldcountry} AND {languageinfocountry.languageid} = {@oldlang}";
                    ExecuteSql(sql, args);
                }
            }

            // Inline import text: the ZipToCity section, a truncate_field line for city, a header
            // row starting with ##, and one data row with id 0, country 208, zipcode 4305.
            string filecontent = @"[ZipToCity]
truncate_field	city	Orø
##ziptocity_id	country_id	zipcode	city	updatedcount
0	208	4305	Orø	0
";

            ImpFromParameter(filecontent);
        }

        /// <summary>
        /// Updates the address only when four conditions all hold: the Online option is set, the
        /// database is a fresh install, it is an online database, and the database language is GE.
        /// </summary>
        private void SOCompanyGermanyAddressUpdate()
        {            
            var online = (bool)Options.GetBoolAdditionalValue("Online");
            // Only the UTC date part is kept, for comparison with the registered date.
            var now = DateTime.UtcNow.Date;

            var dbInstalled = false;
            // Counts as a fresh install when the ZenreTix productversion row registered as
            // '2(Released)' was registered on today's UTC date. A registration at any time earlier
            // the same day still counts.
            var dbresult = ExecuteSelect(@"SELECT {productversion.registered} FROM {productversion}
                                                                    WHERE {ProductVersion.version} = '2(Released)' 
                                                                    AND {productversion.codename} ='ZenreTix'");
            if (dbresult.Rows.Count > 0)
            {
                dbInstalled = now.Equals(((DateTime)dbresult.Rows[0].ItemArray[0]).Date);
            }

            var isOnlineDb = false;
            // Looks for a 7.5 or 8.0 Online row with codename Database.
            dbresult = ExecuteSelect(@"SELECT {productversion.productversion_id} FROM {productversion}
                                                                    WHERE ({ProductVersion.version} = '7.5 Online' OR {ProductVersion.version} = '8.0 Online')
                                                                   AND {productversion.codename} ='Database'");
            if (dbresult.Rows.Count > 0)
            {
                // Only the first row's id is checked. Equals on the boxed value is true only when
                // it is an int equal to 1 or 3.
                isOnlineDb = dbresult.Rows[0].ItemArray[0].Equals(1)
                            || dbresult.Rows[0].ItemArray[0].Equals(3);
            }

            // ToUpper makes the GE comparison case-insensitive, so "ge" also matches.
            if (online && dbInstalled && isOnlineDb && Options.GetAdditionalValue("DatabaseLanguage").ToUpper() == "GE")
            {
                string oldZip = "44227";
                string newZip = "44263";
                string oldAdr = "Sample Street 3b";
                string newAdr = "Example Road 17";

                var args = new { oldzip = oldZip, newzip = newZip, oldadr = oldAdr, newadr = newAdr };
                // Both the old zipcode and old address1 must match, so addresses already changed
                // are skipped on a rerun.
                string sql = @"UPDATE {address} SET {address.zipcode} = {@newzip}, {address.address1} = {@newadr}  WHERE {address.zipcode} = {@oldzip} AND {address.address1} = {@oldadr}";
                ExecuteSql(sql, args);
            }
        }

        /// <summary>
        /// Returns one import file name for this step.
        /// </summary>
        public override List<string> ImpFileNames()
        {
            return new List<string> {
                "I_RLDay_GEUpdate.imp"
            };
        }
    }
}
