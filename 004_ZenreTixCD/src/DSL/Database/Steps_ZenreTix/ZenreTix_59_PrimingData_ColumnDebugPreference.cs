/*
 * Step 59 overrides nothing, so all of its behaviour, including its documentation text, comes from
 * DictionaryStep; only the attribute gives it a number.
 */
using System.Collections.Generic;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
	[Dictionary(DbUpDatabase.ZenreTix, 59, ReleaseState.Development)]
	class ZenreTix_59_PrimingData_ColumnDebugPreference : DictionaryStep
	{
	}
}
