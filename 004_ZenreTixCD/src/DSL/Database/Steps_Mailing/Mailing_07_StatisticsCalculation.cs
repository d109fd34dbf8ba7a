/*
 * Adds cached mailing statistics to s_shipment, plus a dirty flag with an index on it and id, and
 * adds composite indexes on s_link_customer_statical, s_link_customer and s_shipment_addr. By the
 * column descriptions, open and click rates divide by delivered_num, while bounce rates divide by
 * number_transmitted. For example, open_num 50 over delivered_num 200 gives the open rate. The
 * are_statistics_dirty column defined here is deleted by Mailings step 8 and re-added by step 9
 * with extra arguments.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Mailing
{
    /// <summary>
    /// Adds fields to s_shipment for cached stat values
    /// </summary>
    [DictionaryAttribute("Mailings", 7, ReleaseState.Released)]
    public class Mailing_07_StatisticsCalculation : DictionaryStep
    {
        /// <summary>
        /// Documentation for this step
        /// </summary>
        public override string StepDocumentationMD()
		{
			return "Add fields to s_shipment for cached statistical values";
		}

		/// <summary>
		/// Structure method
		/// </summary>
		public override void Structure()
		{
            // Add fields for stat calculation and cached values
            ModifyTable("s_shipment")
                .AddBool("are_statistics_dirty", "Indicates if shipment needs statistics calculation")
                .AddInt("delivered_num", "Number of mails sent minus bounces")
                .AddInt("open_num", "Number of opened emails count")
                .AddDouble("open_rate", "Open rate % (open_num / delivered_num)")
                .AddInt("click_num", "Number of links clicked")
                .AddDouble("click_rate", "Click rate % (click_num / delivered_num)")
                .AddInt("hardbounce_num", "Number of hard bounces")
                .AddDouble("hardbounce_rate", "Hard bounce rate % (hardbounce_num / number_transmitted)")
                .AddInt("softbounce_num", "Number of soft bounces")
                .AddDouble("softbounce_rate", "Soft bounce rate % (softbounce_num / number_transmitted)")
                .AddInt("totalbounce_num", "Total number of bounces")
                .AddDouble("totalbounce_rate", "Total bounce rate % (totalbounce_num / number_transmitted)")
                .AddIndex("are_statistics_dirty", "id")
                ;

            // Add indexes to speed up statistical query
            ModifyTable("s_link_customer_statical")
                .AddIndex("shipment_id", "email")
                .AddIndex("link_type", "shipment_id")
                ;
            // These indexes put shipment_id or link_type first. They mirror the pair added to
            // s_link_customer_statical, but are keyed by customer_id instead of email.
            ModifyTable("s_link_customer")
                .AddIndex("shipment_id", "customer_id")
                .AddIndex("link_type", "shipment_id")
                ;
            ModifyTable("s_shipment_addr")
                .AddIndex("status", "shipment_id");
        }
    }
}
