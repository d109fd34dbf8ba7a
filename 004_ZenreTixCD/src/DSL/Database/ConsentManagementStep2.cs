/*
 * Consent-management step 2 changes no structure and lists no import file names.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

[Dictionary(Dictionary.ConsentManagement, 2, ReleaseState.Released)]
class ConsentManagementStep2 : DictionaryStep
{
	public override void Structure() { }

	public override List<string> ImpFileNames()
	{
		// Returns an empty list, not null.
		return new List<string>();
	}
}
