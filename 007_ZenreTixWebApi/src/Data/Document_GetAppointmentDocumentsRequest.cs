/*
 * Carries one appointment id, which stays at its default of 0 if never set.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    public class Document_GetAppointmentDocumentsRequest
    {
        public Int32 AppointmentId { get; set; }
    }
}
