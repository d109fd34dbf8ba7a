/*
 * Step 26 always renames the city for zip 3140 in country 578. It changes the rest only when three
 * conditions hold: the Online option is true, the ZenreTix '2(Released)' productversion row was
 * registered today in UTC, and the id of the Database '7.5 Online' row equals 1. In that case it
 * moves country 246 from address layout 1 to 4. It then deletes a fixed set of person ids that
 * depends on the DatabaseLanguage option, using DeepPersonDeleter with SetProgress for progress
 * text.
 */
using System;
using ZenreTix.CD.DSL.Implementation.Consistency;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 26, ReleaseState.InProduction)]
    public class ZenreTix_26_PrimingData : DictionaryStep
    {
        public static bool ForceLoadAssembly = false;

        public const int StepNumber = 26;
        public const ReleaseState State = ReleaseState.InProduction;

        public string ProgressText { get; set; }
        
        public override string StepDocumentationMD()
        {
            return @"Minor update in ZipCity; update of preference descriptions; update of FI address layout; update of ZenreTix data for SW, DA, GE";
        }

        public override void CustomPriming()
        {
            const string cityName = "NØTTERØY";
            var parameters = new
            {
                countryid = 578,
                zip = 3140,
                newcity = cityName,
            };

            // Only rows that match both country 578 and zip 3140 are renamed, so running the step
            // again writes the same value again.
            string sql = $@"UPDATE {{ziptocity}} SET {{ziptocity.city}} = {{@newcity}} WHERE {{ziptocity.country_id}} = {{@countryid}} AND {{ziptocity.zipcode}} = {{@zip}}";
            
            ExecuteSql(sql, parameters);

            bool online = Options.GetBoolAdditionalValue("Online");

            var today = DateTime.UtcNow.Date;            

            // isZenreTix is true only when the matching productversion row was registered on
            // today's UTC date.
            bool isZenreTix = false;

            // Only the first row returned is checked, and its registered value must hold a
            // DateTime for the cast to succeed; its time part is dropped before the comparison.
            var siteAddress = ExecuteSelect(@"SELECT {productversion.registered} FROM {productversion}
                                                                    WHERE {ProductVersion.version} = '2(Released)' 
                                                                    AND {productversion.codename} ='ZenreTix'", null);
            if (siteAddress.Rows.Count > 0)            
                isZenreTix = today.Equals(((DateTime)siteAddress.Rows[0].ItemArray[0]).Date);

            bool download = false;
            
            var releaseVersion = ExecuteSelect(@"SELECT {productversion.productversion_id} FROM {productversion}
                                                                    WHERE {ProductVersion.version} = '7.5 Online' 
                                                                   AND {productversion.codename} ='Database'", null);
            if (releaseVersion.Rows.Count > 0)            
                download = releaseVersion.Rows[0].ItemArray[0].Equals(1);
            
            if (online && isZenreTix && download)
            {                                
                var layoutParameters = new
                {
                    countryid = 246,
                    oldAddressLayout = 1,
                    newAddressLayout = 4,
                };

                // All three layout columns are set to 4, but only while addressLayout is still 1,
                // so a country already moved to another layout is left as it is.
                sql = $@"UPDATE {{country}} SET {{country.addressLayout}} = {{@newAddressLayout}}, {{country.addressLayoutDomestic}} = {{@newAddressLayout}}, {{country.addressLayoutForeign}} = {{@newAddressLayout}} WHERE {{country.country_id}} = {{@countryid}} AND {{country.addressLayout}} = {{@oldAddressLayout}}";
            
                ExecuteSql(sql, layoutParameters);

                DeepPersonDeleter deleter = new DeepPersonDeleter(
                    (command, commandParameters) => ExecuteSql(command, commandParameters), 
                    (query, queryParameters) => ExecuteSelect(query, queryParameters), 
                    Model,
                    Logger,
                    SetProgress);
                
                // The option value is upper-cased, so "ge" matches the "GE" case and deletes
                // persons 2, 5, 6, 9, 10 and 18.
                string language = Options.GetAdditionalValue("DatabaseLanguage").ToUpper();

                // Any language other than SW, DA or GE matches no case, and no persons are
                // deleted.
                switch (language)
                {
                    case "SW":
                        deleter.DeletePersons(new [] {1,3});
                        break;
                    case "DA":
                        deleter.DeletePersons(new [] {3});
                        break;
                    case "GE":
                        deleter.DeletePersons(new [] {2, 5, 6, 9, 10, 18});
                        break;
                }
            }
        }
        
        /// <summary>
        /// Each call overwrites ProgressText with the deleter's latest message.
        /// </summary>
        private void SetProgress(string text)
        {
            this.ProgressText = text;
        }
    }
}
