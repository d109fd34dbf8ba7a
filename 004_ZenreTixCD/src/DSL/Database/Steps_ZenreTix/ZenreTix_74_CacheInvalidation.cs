/*
 * Creates the CacheInvalidation table, which holds a cache name, a generation counter, the time of
 * the last change and the machine that made it. The step has no documentation text and no priming.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary("ZenreTix", 74, ReleaseState.Released)]
    class ZenreTix_74_CacheInvalidation : DictionaryStep
    {
        public override void Structure()
        {
            // The AddString call for Name and the AddDateTime call for LastChange both pass true
            // by position after six nulls, so editing these calls means keeping that argument
            // count.
            CreateTable("CacheInvalidation", "Names and generation numbers for distributed invalidation of caches")
                .AddString("Name", "The (unique!) name of the cache, which is often, but not always, the same as a physical table name", 255, null, null, null, null, null, true)
                .AddInt("Generation", "The 'generation number', starts at 1 and goes up for every registered change")
                .AddDateTime("LastChange", "The UTC datetime of the last change; for information only", null, null, null, null, null, null, true)
                .AddString("LastChangeMachine", "The name of the machine where the last change occurred", 255);
        }
    }
}
