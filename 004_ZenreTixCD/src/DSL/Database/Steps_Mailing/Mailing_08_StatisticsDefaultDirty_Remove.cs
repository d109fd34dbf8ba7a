using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Mailing
{
    /// <summary>
    /// Remove are_statistics_dirty from s_shipment, we want it to be NOT NULL with a DEFAULT (see next step)
    /// </summary>
    [DictionaryAttribute("Mailings", 8, ReleaseState.Released)]
    public class Mailing_08_StatisticsDefaultDirty_Remove : DictionaryStep
    {
        /// <summary>
        /// Documentation for this step
        /// </summary>
        public override string StepDocumentationMD()
		{
			return "Remove are_statistics_dirty from s_shipment, we want it to be NOT NULL with a DEFAULT (see next step)";
		}

		/// <summary>
		/// Structure method
		/// </summary>
		public override void Structure()
		{
            // Dropped here so step 9 can re-add it as NOT NULL with a default; steps 8 and 9 must
            // run in this order, and any values stored in the column are lost.
            ModifyTable("s_shipment").DeleteField("are_statistics_dirty");            
        }
    }
}
