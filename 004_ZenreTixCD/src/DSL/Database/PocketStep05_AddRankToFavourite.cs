/*
 * Adds an integer Rank column to the Favourite table as step 5 of the Pocket dictionary, with a
 * short Markdown note that describes the step.
 */
namespace ZenreTix.CD.DSL.Database
{
    using StepModel = V1.StepModel;

    [StepModel.Dictionary("Pocket", 5, StepModel.ReleaseState.BetaAgainstUnreleasedCore)]
    class PocketStep05_AddRankToFavourite : StepModel.DictionaryStep
    {
        public const string DictionaryName = "Pocket";
        
        public override void Structure()
        {
            ModifyTable("Favourite")
                .AddInt("Rank", "Rank order");
        }

        public override string StepDocumentationMD()
        {
            return "Adding rank field to favourites";
        }
    }
}
