/*
 * Step 1 of the "NewSelection" dictionary carries only documentation text. Its Structure override
 * is empty, so the step changes no tables.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("NewSelection", 1, ReleaseState.Permanent)]
    class NewSelection01_TypicalSearch : DictionaryStep
    {
        public const string DictionaryName = "NewSelection";

        public override string StepDocumentationMD()
        {
            return $@"The typical search table is an owner of a set of predefined selection criteria";    
        }

        public override void Structure()
        {
        }
    }
}
