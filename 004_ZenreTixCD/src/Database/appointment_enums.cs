using System;
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.Database {
    /// <summary>
    ///  Completed status enum common to appointments, documents and sales
    /// </summary>
    [DbEnum("Completed status enum common to appointments, documents and sales", Layer.Data, Assembly.Data, false)]
    public enum ActivityStatus : short {
        /// <summary>
        ///    Unknown - used when initializing 
        /// </summary>
        [DbEnumMember("0: Unknown - used when initializing")]Unknown = 0,
        /// <summary>
        ///    Appointment has not been started 
        /// </summary>
        [DbEnumMember("1: Appointment has not been started")]NotStarted = 1,
        /// <summary>
        ///    Appointment has been started, but not completed 
        /// </summary>
        [DbEnumMember("2: Appointment has been started, but not completed")]Started = 2,
        /// <summary>
        ///    Appointment is completed 
        /// </summary>
        [DbEnumMember("3: Appointment is completed")]Completed = 3,
    }

    /// <summary>
    ///    The type of Address 
    /// </summary>
    [DbEnum("The type of Address", Layer.Data, Assembly.Data, false)]
    public enum AddressType : short {
        /// <summary>
        ///    Unknown - used when initializing 
        /// </summary>
        [DbEnumMember("Unknown - used when initializing ")]Unknown = 0,
        /// <summary>
        ///    The address is a contact's postal address 
        /// </summary>
        [DbEnumMember("The address is a contact's postal address")]ContactPostalAddress = 1,
        /// <summary>
        ///    The address is a contact's street address 
        /// </summary>
        [DbEnumMember("The address is a contact's street address")]ContactStreetAddress = 2,
        /// <summary>
        ///    The address is a person's private address 
        /// </summary>
        [DbEnumMember("The address is a person's private address")]PersonPrivateAddress = 16387,
        /// <summary>
        ///    The address is the shipping address for a quote 
        /// </summary>
        [DbEnumMember("The address is the shipping address for a quote")]QuoteBillingAddress = 8196,
        /// <summary>
        ///    The address is the shipping address for a quote 
        /// </summary>
        [DbEnumMember("The address is the shipping address for a quote")]QuoteShippingAddress = 8197,
    }

    /// <summary>
    ///    Is this an all day event: 0 = No, 1 = Yes 
    /// </summary>
    [DbEnum("Is this an all day event: 0 = No, 1 = Yes", Layer.Data, Assembly.Data, false)]
    public enum AllDayEvent : short {
        /// <summary>
        /// The descriptions for No and Yes are empty. The meaning comes from the enum description,
        /// where 0 = No and 1 = Yes.
        /// </summary>
        [DbEnumMember("")]No = 0,
        [DbEnumMember("")]Yes = 1,
    }

    /// <summary>
    ///    Value for the availableInState field in table externalapplication 
    /// </summary>
    [DbEnum("Value for the availableInState field in table externalapplication", Layer.Data, Assembly.Data, false)]
    [Flags]
    public enum AppAvailState : short {
        /// <summary>
        ///    This application is always available 
        /// </summary>
        [DbEnumMember("This application is always available")]Always = 0b_0000_0000_0000_0000,
        /// <summary>
        ///    This application is only available on the Central database 
        /// </summary>
        [DbEnumMember("This application is only available on the Central database")]CentralDb = 0b_0000_0000_0000_0001,
        /// <summary>
        ///    This application is only available on a Satellite database 
        /// </summary>
        [DbEnumMember("This application is only available on a Satellite database")]SatelliteDb = 0b_0000_0000_0000_0010,
        /// <summary>
        ///    This application is only available on a Travel database 
        /// </summary>
        [DbEnumMember("This application is only available on a Travel database")]TravelDb = 0b_0000_0000_0000_0100,
        /// <summary>
        ///    This application is available on Sales Marketing Web 
        /// </summary>
        [DbEnumMember("This application is available on Sales Marketing Web")]SalesMarketingWeb = 0b_0000_0000_0000_1000,
        /// <summary>
        ///    This application is available on Sales Marketing Pocket 
        /// </summary>
        [DbEnumMember("This application is available on Sales Marketing Pocket")]SalesMarketingPocket = 0b_0000_0000_0001_0000,
    }

    /// <summary>
    ///    Appointment and invitation synchronization info 
    /// </summary>
    [DbEnum("Appointment and invitation synchronization info", Layer.Data, Assembly.Data, false)]
    public enum AppointmentCautionWarning : short {
        /// <summary>
        ///    OK - no special warnings 
        /// </summary>
        [DbEnumMember("OK - no special warnings")]OK = 0,
        /// <summary>
        ///    Possibly not in sync with external systems 
        /// </summary>
        [DbEnumMember("Possibly not in sync with external systems")]NotInSync = 1,
        /// <summary>
        ///    Updated without sending email notifications 
        /// </summary>
        [DbEnumMember("Updated without sending email notifications")]NotNotifiedByEmail = 2,
        /// <summary>
        ///    This recurrence pattern might not be supported in the external participants calendars 
        /// </summary>
        [DbEnumMember("This recurrence pattern might not be supported in the external participants calendars")]RecurrencePatternNotSupported = 3,
        /// <summary>
        ///    A requested change to a recurrence appointment was not supported 
        /// </summary>
        [DbEnumMember("A requested change to a recurrence appointment was not supported")]IncomingRecurrenceChangeNotSupported = 4,
        /// <summary>
        ///    Time and date may be wrong for external participants due to unsupported changes 
        /// </summary>
        [DbEnumMember("Time and date may be wrong for external participants due to unsupported changes")]ExternalParticipantsDateTimeMismatch = 5,
    }

    /// <summary>
    ///    Value for field 'private' in table 'appointment'. 
    /// </summary>
    [DbEnum("Value for field 'private' in table 'appointment'.", Layer.Data, Assembly.Data, false)]
    public enum AppointmentPrivate : short {
        /// <summary>
        ///    This appointment can be read by anyone 
        /// </summary>
        [DbEnumMember("This appointment can be read by anyone")]Public = 0,
        /// <summary>
        ///    This appointment can only be read/seen by the owner 
        /// </summary>
        [DbEnumMember("This appointment can only be read/seen by the owner")]PrivateUser = 1,
        /// <summary>
        ///    This appointment can only be read by members of the owners group 
        /// </summary>
        [DbEnumMember("This appointment can only be read by members of the owners group")]PrivateGroup = 2,
    }

    /// <summary>
    ///    Value for field 'status' in table 'appointment'. 
    /// </summary>
    [DbEnum("Value for field 'status' in table 'appointment'.", Layer.Data, Assembly.Data, false)]
    public enum AppointmentStatus : short {
        /// <summary>
        ///    Appointment is not initialized or it is a Post-IT for users diary, used together with ApointmentType.Note only 
        /// </summary>
        [DbEnumMember("Appointment is not initialized or it is a Post-IT for users diary, used together with ApointmentType.Note only")]UnknownOrPostIt = 0,
        /// <summary>
        ///    Appointment has not been started 
        /// </summary>
        [DbEnumMember("Appointment has not been started")]NotStarted = 1,
        /// <summary>
        ///    Appointment has been started, but not completed 
        /// </summary>
        [DbEnumMember("Appointment has been started, but not completed")]Started = 2,
        /// <summary>
        ///    Appointment is completed 
        /// </summary>
        [DbEnumMember("Appointment is completed")]Completed = 3,
        /// <summary>
        ///    Appointment is hidden 
        /// </summary>
        [DbEnumMember("Appointment is hidden")]Hidden = 4,
        /// <summary>
        ///    Appointment is a booking invitation (initial status for a booking) 
        /// </summary>
        [DbEnumMember("Appointment is a booking invitation (initial status for a booking)")]Booking = 5,
        /// <summary>
        ///    Appointment is a booking that has been moved since it was seen by the invitee 
        /// </summary>
        [DbEnumMember("Appointment is a booking that has been moved since it was seen by the invitee")]BookingMoved = 6,
        /// <summary>
        ///    Appointment is a booking and has been seen, but neither accepted nor rejected 
        /// </summary>
        [DbEnumMember("Appointment is a booking and has been seen, but neither accepted nor rejected")]BookingSeen = 7,
        /// <summary>
        ///    Appointment is a booking that has been moved. The movement has been seen but neither accepted nor rejected 
        /// </summary>
        [DbEnumMember("Appointment is a booking that has been moved. The movement has been seen but neither accepted nor rejected")]BookingMovedSeen = 8,
        /// <summary>
        ///    Appointment is a booking that has been seen and declined 
        /// </summary>
        [DbEnumMember("Appointment is a booking that has been seen and declined")]BookingDeclined = 9,
        /// <summary>
        ///    Status of "child" appointment whose "mother" has been deleted (the meeting is cancelled) 
        /// </summary>
        [DbEnumMember("Status of \"child\" appointment whose \"mother\" has been deleted (the meeting is cancelled)")]BookingDeleted = 10,
        /// <summary>
        ///    You are assigned this appointment (initial status, like Booking(5) ) 
        /// </summary>
        [DbEnumMember("You are assigned this appointment (initial status, like Booking(5) )")]Assignment = 11,
        /// <summary>
        ///    You have seen the assignment, but not yet declined or accepted it 
        /// </summary>
        [DbEnumMember("You have seen the assignment, but not yet declined or accepted it")]AssignmentSeen = 12,
        /// <summary>
        ///    You have declined the appointment assigned to you 
        /// </summary>
        [DbEnumMember("You have declined the appointment assigned to you")]AssignmentDeclined = 13,
    }
}
