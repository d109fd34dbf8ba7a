/*
 * Version 1 of the customerCenter dictionary creates the cust_config table. Each row holds one
 * JSON config, typed by the ConfigType enum and linked to a cust_lang row.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("customerCenter", 1, ReleaseState.Released)]
	class CustomerCenterStep1_Config : DictionaryStep
	{
		public const string DictionaryName = "customerCenter";

		public override string StepDocumentationMD()
		{
			return "Create new table for storing customer center styling and configuration options";
		}

		public override void Structure()
		{
			// The config length 2147483647 is Int32.MaxValue, the largest length an int argument
			// can state. Because cust_lang_id is notEmpty with a default of 0, a row saved without
			// a language gets 0.
			CreateTable("cust_config",
				"This table contains JSON structures used for customizing the customer center", false, false, null)
				.AddEnum<ConfigType>("type", "What kind of data is in this row")
				.AddString("config", "A JSON-formatted config", 2147483647)
				.AddForeignKey("cust_lang_id", "The customer language which this config belongs to. 0 indicates that the config is global", "cust_lang",
					notEmpty:true, defaultValue:0)
				.AddRegisteredUpdated()
				;
		}
	}
}
