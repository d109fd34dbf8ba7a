/*
 * Deletes a fixed set of seeded rows, but only when the database looks like a freshly created
 * Online installation. IsNewOnlineDatabase needs three checks to pass together. The Online option
 * must be set. The productversion row for codename ZenreTix at version '2(Released)' must have
 * been registered on the current UTC date. The Database-codename row for '7.5 Online' or '8.0
 * Online' must have productversion_id 1 or 3.
 */
using System;
using System.Data;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.Database.Steps_Mailing
{
    /// <summary>
    /// Removes the old SOEditor mailing templates from new Online installations
    /// </summary>
    [DictionaryAttribute("Mailings", 3, ReleaseState.Released)]
    public class Mailing_03RemoveSOEditorTemplates : DictionaryStep
    {
        /// <summary>
        /// Documentation for this step
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "Remove the old SOEditor mailing templates for new Online installations";
        }

        /// <summary>
        /// Custom priming
        /// </summary>
        public override void CustomPriming()
        {
            if (IsNewOnlineDatabase())
            {
                // Removes messages with id 17 or lower, picture folder 1, external documents with
                // id 23 or lower, and hierarchy entry 4 of domain 5. Any database that fails the
                // check keeps all of these rows.
                ExecuteSql("DELETE FROM {s_message} WHERE {s_message.id} <= 17", null);
                ExecuteSql("DELETE FROM {s_picture_folder} WHERE {s_picture_folder.id} = 1", null);
                ExecuteSql("DELETE FROM {external_document} WHERE {external_document.id} <= 23", null);
                ExecuteSql("DELETE FROM {hierarchy} WHERE {hierarchy.id} = 4 and {hierarchy.domain} = 5", null);
            }
        }

        /// <summary>
        /// An Online database that was registered today from one of the Online base versions
        /// </summary>
        private bool IsNewOnlineDatabase()
        {
            bool isOnline = Options.GetBoolAdditionalValue("Online");
            DateTime today = DateTime.UtcNow.Date;

            bool registeredToday = false;
            DataTable registeredTable = ExecuteSelect("SELECT {productversion.registered} FROM {productversion} WHERE {ProductVersion.version} = '2(Released)' AND {productversion.codename} ='ZenreTix'", null);
            if (registeredTable.Rows.Count > 0)
            {
                // Only the first column of the first row is compared, and only by calendar day. A
                // value registered at 23:50 UTC yesterday gives false when the step runs today.
                // The cast needs a DateTime value.
                registeredToday = today.Equals(((DateTime)registeredTable.Rows[0].ItemArray[0]).Date);
            }

            bool isOnlineBaseVersion = false;
            DataTable versionTable = ExecuteSelect(@"SELECT {productversion.productversion_id} FROM {productversion}
                                                                    WHERE ({productversion.version} = '7.5 Online' OR {productversion.version} = '8.0 Online')
                                                                    AND {productversion.codename} ='Database'", null);
            if (versionTable.Rows.Count > 0)
            {
                // Object.Equals matches only a boxed int equal to 1 or 3, and only the first
                // returned row is checked.
                isOnlineBaseVersion = versionTable.Rows[0].ItemArray[0].Equals(1) || versionTable.Rows[0].ItemArray[0].Equals(3);
            }

            return isOnline && registeredToday && isOnlineBaseVersion;
        }
    }
}
