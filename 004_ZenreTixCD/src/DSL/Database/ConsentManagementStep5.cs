using System.Linq;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using static System.StringComparer;

namespace ZenreTix.CD.DSL.Database;

/// <summary>
/// AB#58267 requests removal of the now unused tables "LegalBase" and "ConsentSource" to allow
/// easier filtering in time filters (and search) for a simpler presentation of the available choices on the UI.
/// </summary>
[Dictionary(Dictionary.ConsentManagement, 5, ReleaseState.Released)]
class ConsentManagementStep5 : DictionaryStep
{
	/// <summary>
	/// Both the current and the older table name are listed, so a database under either name is
	/// matched.
	/// </summary>
	static string[] _consentSource =
	   { "consentsource" // new name
		, "consent_source" };

	static string[] _legalBase =
		{ "legalbase" // new name
		, "legal_base" };

	/// <summary>
	/// Notice, as this is done in <see cref="CustomPriming"/>, it is actually done after Structure of all dictionaries.
	/// </summary>
	public override void CustomPriming()
	{
		// Names are matched case-insensitively and the first hit is taken; if neither table exists
		// the result is null.
		TableModel? cs = Model.Tables
			.Where(t => _consentSource.Contains(t.Name, InvariantCultureIgnoreCase))
			.FirstOrDefault();
		TableModel? lb = Model.Tables
			.Where(t => _legalBase.Contains(t.Name, InvariantCultureIgnoreCase))
			.FirstOrDefault();

		// Removes list definitions that point at the retired table by number; the table itself is
		// not dropped here.
		if (cs != null)
			ExecuteSql("DELETE FROM {udListDefinition} WHERE {udListDefinition.listTableId} = {@cs}",
				new { cs = cs.TableNumber });
		if (lb != null)
			ExecuteSql("DELETE FROM {udListDefinition} WHERE {udListDefinition.listTableId} = {@lb}",
				new { lb = lb.TableNumber });
	}
}
