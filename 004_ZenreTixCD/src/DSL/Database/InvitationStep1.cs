/*
 * Step 1 of the "invitation" dictionary creates the invitation table, which links an iCal event's
 * UID, sequence and DTSTAMP to an appointment. It also gives the email table its own appointment
 * link.
 */
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("invitation", 1, ReleaseState.Permanent)]
    class InvitationStep1  : DictionaryStep
    {

        public override string StepDocumentationMD()
        {
            return "Adds support for invitations (iCal) leading to appointments";
        }

        public override void Structure()
        {
            // Updates are ordered by event_sequence first and by event_dtstamp when sequences
            // match. event_uid and appointment_id are indexed for lookups in both directions.
            CreateTable("invitation", "Invitations to events")
                .AddString("event_uid", 255, description: "The UID associated with this event, all integrators should refer to this UID when referring to the event")
                .AddInt("event_sequence", description: "The current sequence number of the event info, so we know if we got a new or old event update")
                .AddDateTime("event_dtstamp", description: "DTSTAMP so we know if we got a new or old event update when sequence is the same")
                .AddForeignKey("appointment_id", "appointment", description: "The id of the mother appointment record")
                .AddRegisteredUpdated()
                .AddIndex("event_uid")
                .AddIndex("appointment_id");
            
            // This column is indexed too, so emails can be found from their appointment.
            ModifyTable("email")
                .AddForeignKey("appointment_id", "appointment", description: "The id of the invitation appointment record, used when unknown person is associated with an appointment invitation")
                .AddIndex("appointment_id");
        }

    }
}
