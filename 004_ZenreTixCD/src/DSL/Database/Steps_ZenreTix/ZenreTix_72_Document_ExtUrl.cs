/*
 * Adds an ExtUrl string column of length 1023 to the document table, with no NotNull or key flag
 * passed. The step changes structure only and primes no data.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary("ZenreTix", 72, ReleaseState.Released)]
    class ZenreTix_72_Document_ExtUrl : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return "New field in Document-table for URL to external documents. Should be used internally by DocPlugins only!";
        }

        public override void Structure()
        {
            ModifyTable("document")
                .AddString("ExtUrl", "For DocPlugin-internal use only. Used to optionally cache URL of external documents.", 1023);
        }

    }
}
