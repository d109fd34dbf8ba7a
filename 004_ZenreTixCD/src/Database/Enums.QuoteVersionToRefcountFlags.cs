namespace ZenreTix.CD.Database
{
    using System;
    using ZenreTix.CD.DSL.V1.StepModel;

    #region model
    // Possible actions for QuoteVersionButton states.
    [DbEnum("Possible actions for QuoteVersionButton states.", ZenreTix.CD.DSL.V1.StepModel.Layer.Database, "ZenreTix.Data")]
    public enum QuoteVersionButtonAction : short
    {
        // No action
        [DbEnumMember("No action")] None = 0,
        // Validate the quote version.
        [DbEnumMember("Validate the quote version.")] ValidateVersion = 1,
        // Edit the quote version.
        [DbEnumMember("Edit the quote version.")] Edit = 2,
        // Send the quote version.
        [DbEnumMember("Send the quote version.")] Send = 3,
        // Approve the quote version.  Two step if less than unlimited approval
        [DbEnumMember("Approve the quote version.")] Approve = 4,
        // Reject the quote version.
        [DbEnumMember("Reject the quote version.")] Reject = 5,
        // Skipped: 6,
        // Validate the quote version and send if possible
        [DbEnumMember("Validate the quote version and send if possible.")] ValidateVersionAndSendIfPossible = 7,
        // Validate the quote version and place the order if possible.
        [DbEnumMember("Validate the quote version and place the order if possible.")] ValidateVersionAndPlaceOrderIfPossible = 8,
        // Clone
        [DbEnumMember("Make a copy of the quote version.")] CloneVersion = 9,
        /// <summary>
        /// Sends a confirmation for the quote version. The number is the value stored in the
        /// database as a short, so existing members must keep their numbers.
        /// </summary>
        [DbEnumMember("Send confirmation.")] SendConfirmation = 10,
        // Get order state
        [DbEnumMember("Fetch updated values from the ERP system and show the results in the dialog.")] GetOrderState = 11,
        /// <summary>
        /// Asks the quote connector to update the prices for the whole version. This is currently
        /// the highest value. Any new action needs a number not used by another member, and 6 is
        /// deliberately left out of the sequence.
        /// </summary>
        [DbEnumMember("Ask the quote connector to update the prices for the entire version.")] UpdatePrices = 12,
    }

    // State of a Quote Version
    //
    // See also Quotes.wiki for figure describing possible state transitions
    [DbEnum("State of a Quote Version", ZenreTix.CD.DSL.V1.StepModel.Layer.Database, "ZenreTix.Data")]
    public enum QuoteVersionState : short
    {
        // State unknown
        [DbEnumMember("State unknown")] Unknown = 0,
        // Draft that has been calculated, and ERP has verified it as OK
        [DbEnumMember("Draft that has been calculated, and ERP has verified it as OK")] Draft = 1,
        // This is a draft that has not been calculated, prices and other attributes may be 'invalid' relative to ERP system rules
        [DbEnumMember("This is a draft that has not been calculated, prices and other attributes may be 'invalid' relative to ERP system rules")] DraftNotCalculated = 2,
        // Draft has been checked, and there was a problem that needs (human) approval
        [DbEnumMember("Draft has been checked, and there was a problem that needs (human) approval")] DraftNeedsApproval = 3,
        // Draft with potential problems has been human-approved
        [DbEnumMember("Draft with potential problems has been human-approved")] DraftApproved = 4,
        // Draft has been checked, there was a problem, and (human) approval was NOT granted
        [DbEnumMember("Draft has been checked, there was a problem, and (human) approval was NOT granted")] DraftNotApproved = 5,
        // Sent to customer, and is now a legally binding document
        [DbEnumMember("Sent to customer, and is now a legally binding document")] Sent = 6,
        // Archived - previous state saved in ArchivedState, newer versions exist
        [DbEnumMember("Archived - previous state saved in ArchivedState, newer versions exist")] Archived = 7,
        // Version was rejected be the customer - we lost the sale
        [DbEnumMember("Version was rejected be the customer - we lost the sale")] Lost = 8,
        // Quote was accepted and the sale is 'Sold'
        [DbEnumMember("Quote was accepted and the sale is 'Sold'")] Sold = 9
    }

    // Enumerator describing the different patterns for a daily recurrence
    [DbEnum("Enumerator describing the different patterns for a daily recurrence", ZenreTix.CD.DSL.V1.StepModel.Layer.Database, "ZenreTix.Data")]
    public enum RecurrenceDailyPattern : short
    {
        // 0: Unknown/undecided type
        [DbEnumMember("0: Unknown/undecided type")] Unknown = 0X0000,
        // The recurrence is for every workday (Mon-Fri)
        [DbEnumMember("The recurrence is for every workday (Mon-Fri)")] EveryWorkday = 0X0001,
        // The recurrence is for every workday (Mon-Sun)
        [DbEnumMember("The recurrence is for every workday (Mon-Sun)")] EveryWeekday = 0X0002,
        // The recurrence is for every cyclic interval of days.
        [DbEnumMember("The recurrence is for every cyclic interval of days.")] EveryCyclicDay = 0X0003,
    }

    // Enumerator describing how the series of recurring activities are terminated.
    [DbEnum("Enumerator describing how the series of recurring activities are terminated.", ZenreTix.CD.DSL.V1.StepModel.Layer.Database, "ZenreTix.Data")]
    public enum RecurrenceEndType : short
    {
        // 0: Unknown/undecided type
        [DbEnumMember("0: Unknown/undecided type")] Unknown = 0X0000,
        // The end of the recurrence is described by an end date.
        [DbEnumMember("The end of the recurrence is described by an end date.")] EndDate = 0X0001,
        // The end of the recurrence is described with a number of recurring activities.
        [DbEnumMember("The end of the recurrence is described with a number of recurring activities.")] Counter = 0X0002,
    }

    // Enumerator describing the different patterns for a monthly recurrence
    [DbEnum("Enumerator describing the different patterns for a monthly recurrence", ZenreTix.CD.DSL.V1.StepModel.Layer.Database, "ZenreTix.Data")]
    public enum RecurrenceMonthlyPattern : short
    {
        // 0: Unknown/undecided type
        [DbEnumMember("0: Unknown/undecided type")] Unknown = 0X0000,
        // The recurrence is for a numbered day of the month, e.g. the 17. day of every 2 months
        [DbEnumMember("The recurrence is for a numbered day of the month, e.g. the 17. day of every 2 months")] DayOfMonth = 0X0004,
        // The recurrence is for weekdays in the month, e.g. the 3. thursday of every 3 months
        [DbEnumMember("The recurrence is for weekdays in the month, e.g. the 3. thursday of every 3 months")] WeekdayOfMonth = 0X0005,
    }

    // Enumerator describing the main pattern of recurrence.
    [DbEnum("Enumerator describing the main pattern of recurrence.", ZenreTix.CD.DSL.V1.StepModel.Layer.Database, "ZenreTix.Data")]
    public enum RecurrencePattern : short
    {
        // 0: Unknown/undecided type
        [DbEnumMember("0: Unknown/undecided type")] Unknown = 0X0000,
        // Dayly recurrence.
        [DbEnumMember("Dayly recurrence.")] Daily = 0X0001,
        // Weekly recurrence.
        [DbEnumMember("Weekly recurrence.")] Weekly = 0X0002,
        // Monthly recurrence.
        [DbEnumMember("Monthly recurrence.")] Monthly = 0X0003,
        // Yearly recurrence.
        [DbEnumMember("Yearly recurrence.")] Yearly = 0X0004,
        // Custom recurrence, only dates are specified.  See RecurrenceDayPattern for details
        [DbEnumMember("Custom recurrence, only dates are specified.  See RecurrenceDayPattern for details")] Custom = 0X0005,
    }

    // Appointment recurrence change mode: only this, this and forward, stop
    [DbEnum("Appointment recurrence change mode: only this, this and forward, stop", ZenreTix.CD.DSL.V1.StepModel.Layer.Database, "ZenreTix.Data")]
    public enum RecurrenceUpdateMode : short
    {
        // 0: Unknown/undecided type
        [DbEnumMember("0: Unknown/undecided type")] Unknown = 0X0000,
        // Update only this instance
        [DbEnumMember("Update only this instance")] OnlyThis = 0X0001,
        // Update this instance and all instances forward in time
        [DbEnumMember("Update this instance and all instances forward in time")] ThisAndForward = 0X0002,
        // Stop the recurrence from this instance and forward in time
        [DbEnumMember("Stop the recurrence from this instance and forward in time")] StopRecurrence = 0X0009,
    }

    // Enumerator describing the different patterns for a yearly recurrence
    [DbEnum("Enumerator describing the different patterns for a yearly recurrence", ZenreTix.CD.DSL.V1.StepModel.Layer.Database, "ZenreTix.Data")]
    public enum RecurrenceYearlyPattern : short
    {
        // 0: Unknown/undecided type
        [DbEnumMember("0: Unknown/undecided type")] Unknown = 0X0000,
        // The recurrence is for a numbered day of the month, e.g. the 17. day of August
        [DbEnumMember("The recurrence is for a numbered day of the month, e.g. the 17. day of August")] DayOfMonth = 0X0006,
        // The recurrence is for weekdays in the month, e.g. the 3. thursday of August
        [DbEnumMember("The recurrence is for weekdays in the month, e.g. the 3. thursday of August")] WeekdayOfMonth = 0X0007,
    }

    // Value for flag field in refcounts
    [Flags()]
    [DbEnum("Value for flag field in refcounts", ZenreTix.CD.DSL.V1.StepModel.Layer.Database, "ZenreTix.Data")]
    public enum RefcountFlags : short
    {
        // Unknown - used when initializing
        [DbEnumMember("Unknown - used when initializing")] Unknown = 0,
        // Perform number allocation automatically
        [DbEnumMember("Perform number allocation automatically")] Allocate = 0X0001,
        // Check that entered values are unique
        [DbEnumMember("Check that entered values are unique")] Unique = 0X0002,
        // Target field is read-only in GUI
        [DbEnumMember("Target field is read-only in GUI")] ReadOnly = 0X0004,
        // Blank is a legal value
        [DbEnumMember("Blank is a legal value")] AllowBlank = 0X0008,
    }

    #endregion model
}
