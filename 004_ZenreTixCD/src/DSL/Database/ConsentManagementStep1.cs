using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

/// <summary>
/// Ref MB-358 "Data model changes" and MB-357 "SCS Consent Management".
/// </summary>
[Dictionary(StepName, 1, ReleaseState.Released)]
public class ConsentManagementStep1 : DictionaryStep
{
	public const string StepName = "ConsentManagement";

	public override void Structure()
	{
		// Adds a category family reference as a plain integer, not a foreign key.
		ModifyTable("category")
			.AddInt("family_id", "Id of a company category family");
	}
}
