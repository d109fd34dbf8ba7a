/*
 * Adds an rfc822_content string field of maximum length to the outbox table as ConsentManagement
 * dictionary step 7.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary(Product.ConsentManagement, 7)]
	class ConsentManagementStep7: DictionaryStep
	{
		public override void Structure()
		{
			ModifyTable("outbox")
				.AddString("rfc822_content", "The content of the outgoing email as a string. Alternative to using outbox file", int.MaxValue)
				;
		}
	}
}
