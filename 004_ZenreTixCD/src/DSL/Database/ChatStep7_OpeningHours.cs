/*
 * Registers step 7 of the chat dictionary, which adds opening-hours columns to the chat_topic
 * table: an on/off flag, an optional timezone reference to TZLocation, and for each weekday an
 * enabled flag plus start and stop date-times. The descriptions of the start and stop columns say
 * only their time part is used.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

/// <summary>
/// Opening hours on topic-level.
/// </summary>
[Dictionary(Dictionary.chat, StepNumber, ReleaseState.Released)]
public class ChatStep7_OpeningHours : DictionaryStep
{
	/// <summary>
	/// The Dictionary attribute above reads this constant, so this value is the step's number
	/// within the chat dictionary.
	/// </summary>
	public const int StepNumber = 7; // keep up to date
	public const ReleaseState State = ReleaseState.Released;

	/// <summary>
	/// Each weekday gets the same three columns under a three-letter prefix, for example
	/// tue_enabled, tue_start and tue_stop, making seven triples in all.
	/// </summary>
	public override void Structure()
	{
		// The timezone key is not required, so a topic can leave it empty. Every Add call chains
		// onto the table that ModifyTable returns.
		ModifyTable("chat_topic")
			.AddBool("use_opening_hours", "Whether to use opening hours or not.")
			.AddForeignKey("tzLocationId", "Timezone used for the start/stop times for this topic.", "TZLocation", isRequired: false)
			.AddBool("mon_enabled", "Whether open on Mondays.")
			.AddDateTime("mon_start", "When opening hours start on Mondays. Only time-part is used.")
			.AddDateTime("mon_stop", "When opening hours stop on Mondays. Only time-part is used.")

			.AddBool("tue_enabled", "Whether open on Tuesdays.")
			.AddDateTime("tue_start", "When opening hours start on Tuesdays. Only time-part is used.")
			.AddDateTime("tue_stop", "When opening hours stop on Tuesdays. Only time-part is used.")

			.AddBool("wed_enabled", "Whether open on Wednesdays.")
			.AddDateTime("wed_start", "When opening hours start on Wednesdays. Only time-part is used.")
			.AddDateTime("wed_stop", "When opening hours stop on Wednesday. Only time-part is used.")

			.AddBool("thu_enabled", "Whether open on Thursdays.")
			.AddDateTime("thu_start", "When opening hours start on Thursdays. Only time-part is used.")
			.AddDateTime("thu_stop", "When opening hours stop on Thursdays. Only time-part is used.")

			.AddBool("fri_enabled", "Whether open on Fridays.")
			.AddDateTime("fri_start", "When opening hours start on Fridays. Only time-part is used.")
			.AddDateTime("fri_stop", "When opening hours stop on Fridays. Only time-part is used.")

			.AddBool("sat_enabled", "Whether open on Saturdays.")
			.AddDateTime("sat_start", "When opening hours start on Saturdays. Only time-part is used.")
			.AddDateTime("sat_stop", "When opening hours stop on Saturdays. Only time-part is used.")

			.AddBool("sun_enabled", "Whether open on Sundays.")
			.AddDateTime("sun_start", "When opening hours start on Sundays. Only time-part is used.")
			.AddDateTime("sun_stop", "When opening hours stop on Sundays. Only time-part is used.")
			;
	}
}
