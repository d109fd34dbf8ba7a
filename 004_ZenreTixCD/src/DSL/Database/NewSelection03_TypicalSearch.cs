/*
 * Step 3 of the "NewSelection" dictionary creates TypicalSearch again after step 2 dropped it.
 * Each row names a predefined set of search criteria: its title, its tooltip, the entity it
 * targets and the organisation that maintains it.
 */
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// New-Selection: Create the TypicalSearch table for supporting predefined sets of search criteria
    /// </summary>
    [Dictionary("NewSelection", 3, ReleaseState.Permanent)]
    class NewSelection03_TypicalSearch : DictionaryStep
    {
        public override string StepDocumentationMD()
        {
            return $@"Define the TypicalSearch table from scratch";
        }

        public override void Structure()
        {
            // Title and Tooltip get 4000 characters because they hold multilingual text. The
            // composite index on EntityName and Source fits lookups of one entity's searches per
            // maintaining source. VersionNumber records which downloaded version a row holds.
            CreateTable("TypicalSearch", description: @"Owner of a set of predefined selection criteria")
                .AddString("Title", 4000, description: @"The title of the typical search (multilingual)")
                .AddString("Tooltip", 4000, description: @"The tooltip for the typical search (multilingual)")
                .AddString("EntityName", 255, description: @"The name of the entity the typical search links to")
                .AddBool("IsEntityDefault", description: @"Indicates if this is the default set of criteria for an entity")
                .AddBool("IncludePerson", description: @"For selection-of-company: state of the Include Main Contact checkbox")
                .AddString("Source", 255, description: $@"Name of organisation that sources and maintains this TypicalSearch. Allows for both ZenreTix and partners to maintain sets of typical searches without conflict")
                .AddInt("VersionNumber", description: @"The current downloaded version of this typical search")
                .AddRegisteredUpdated()

                .AddIndex("EntityName", "Source")
                ;
        }
    }
}
