/*
 * Consent step 21 returns an empty import file list, so it loads no files and runs no other code.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System.Collections.Generic;

namespace ZenreTix.CD.DSL.Database.Steps_ConsentManagement
{
    [Dictionary("ConsentManagement", 21, ReleaseState.ReadyToUse)]
    public class ConsentManagementStep21_Translations : DictionaryStep
    {
        public override List<string> ImpFileNames()
        {
            return new List<string> { };
        }
    }
}
