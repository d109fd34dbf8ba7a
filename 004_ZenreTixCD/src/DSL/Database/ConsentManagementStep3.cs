/*
 * Registers released consent-management step 3, whose empty Structure changes no tables.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

[Dictionary(Dictionary.ConsentManagement, 3, ReleaseState.Released)]
class ConsentManagementStep3 : DictionaryStep
{
    public override void Structure()
    {
    }
}
