/*
 * Step 2 of the "NewSelection" dictionary drops the TypicalSearch table, which step 3 then defines
 * again with a new column set.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// New-Selection: The TypicalSearch table isn't used any more, dropping it 
    /// </summary>
    [Dictionary("NewSelection", 2, ReleaseState.Permanent)]
    class NewSelection02_TypicalSearch_Cleanup : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return $@"Cleanup after initial (obsolete) table definition";
        }

        public override void Structure()
        {
            // Dropping the table also discards any rows it held.
            DropTable("TypicalSearch");
        }
    }
}
