/*
 * Removes # from the Key column of ConsentPurpose, LegalBase and ConsentSource, and from the
 * GdprDefaultLegalBase preference. For example, #61F becomes 61F in both places.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_ConsentManagement
{
    [Dictionary("ConsentManagement", 17, ReleaseState.ReadyToUse)]
    public class ConsentManagementStep17_RemoveHashFromKeys : DictionaryStep
    {

        public override void CustomPriming()
        {
            // LIKE '#%' limits each update to keys that start with #, but REPLACE then removes
            // every # in such a key, not only the leading one.
            ExecuteSql("UPDATE {ConsentPurpose} SET {ConsentPurpose.Key}=REPLACE( {ConsentPurpose.Key}, '#', '') WHERE {ConsentPurpose.Key} LIKE '#%'");
            ExecuteSql("UPDATE {LegalBase} SET {LegalBase.Key}=REPLACE( {LegalBase.Key}, '#', '') WHERE {LegalBase.Key} LIKE '#%'");
            ExecuteSql("UPDATE {ConsentSource} SET {ConsentSource.Key}=REPLACE( {ConsentSource.Key}, '#', '') WHERE {ConsentSource.Key} LIKE '#%'");

            string defaultLegalbase = GetUserPreference("GDPR", "GdprDefaultLegalBase");
            // The preference is rewritten the same way so that it still matches the renamed
            // LegalBase key.
            if (!string.IsNullOrEmpty(defaultLegalbase))
            {
                SetUserPreference("GDPR", "GdprDefaultLegalBase", defaultLegalbase.Replace("#", ""));
            }
        }
    }
}
