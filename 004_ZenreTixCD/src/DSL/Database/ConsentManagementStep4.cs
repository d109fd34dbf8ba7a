/*
 * Registers consent-management step 4 without overriding anything from DictionaryStep.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

[Dictionary(Dictionary.ConsentManagement, 4, ReleaseState.Released)]
class ConsentManagementStep4 : DictionaryStep
{
}
