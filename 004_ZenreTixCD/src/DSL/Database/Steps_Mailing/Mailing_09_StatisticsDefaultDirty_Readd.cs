using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Mailing
{
    /// <summary>
    /// Add are_statistics_dirty to s_shipment, with a NOT NULL and a DEFAULT of 1 (true)
    /// </summary>
    [DictionaryAttribute("Mailings", 9, ReleaseState.Released)]
    public class Mailing_09_StatisticsDefaultDirty_Readd : DictionaryStep
    {
        /// <summary>
        /// Documentation for this step
        /// </summary>
        public override string StepDocumentationMD()
		{
			return "Add are_statistics_dirty to s_shipment, with a NOT NULL and a DEFAULT of 1 (true)";
		}

		/// <summary>
		/// Structure method
		/// </summary>
		public override void Structure()
		{
            // The two trailing true arguments make the column required with default true, so every
            // existing shipment is marked dirty and gets its statistics recalculated.
            ModifyTable("s_shipment")
                .AddBool("are_statistics_dirty", "Indicates if shipment needs statistics calculation, set by code that changes the shipment or receives clicks/opens", true, true)
                .AddIndex("are_statistics_dirty", "id");
        }
    }
}
