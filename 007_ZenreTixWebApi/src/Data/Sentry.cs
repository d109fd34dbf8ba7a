/*
 * Defines request payloads for rights checks. They cover table rights by table name, optionally
 * with an owning group and associate or with a contact id, and function rights by name. They also
 * cover creating appointments in a set of associate diaries or in all diaries. Sentry itself
 * declares no members beyond its base.
 */
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable()]
    public class Sentry : Carrier
    {
        public Sentry()
        {
        }
    }

    public class Sentry_GetNewTableRightRequest
    {
        public string TableName { get; set; }

        public Sentry_GetNewTableRightRequest()
        {
        }
    }

    /// <summary>
    /// ContactGroupId and ContactAssociateId are plain ints, so an omitted value arrives as 0.
    /// </summary>
    public class Sentry_GetTableRightByOwnershipRequest
    {
        public string TableName { get; set; }
        public int ContactGroupId { get; set; }
        public int ContactAssociateId { get; set; }

        public Sentry_GetTableRightByOwnershipRequest()
        {
        }
    }

    /// <summary>
    /// Has no properties, so it serializes as an empty object; the request type alone selects the
    /// call.
    /// </summary>
    public class Sentry_GetFunctionRightsRequest
    {
        public Sentry_GetFunctionRightsRequest()
        {
        }
    }

    public class Sentry_HasFunctionRightRequest
    {
        public string FunctionRight { get; set; }

        public Sentry_HasFunctionRightRequest()
        {
        }
    }

    /// <summary>
    /// The AssociateIds array is passed as given, whether null, empty or holding repeated ids.
    /// </summary>
    public class Sentry_CanCreateAppointmentInAssociateDiariesRequest
    {
        public int[] AssociateIds { get; set; }

        public Sentry_CanCreateAppointmentInAssociateDiariesRequest()
        {
        }
    }

    /// <summary>
    /// Also empty; unlike Sentry_CanCreateAppointmentInAssociateDiariesRequest it names no
    /// associates.
    /// </summary>
    public class Sentry_CanCreateAppointmentInAllDiariesRequest
    {
        public Sentry_CanCreateAppointmentInAllDiariesRequest()
        {
        }
    }

    public class Sentry_GetTableRightByContactOwnershipRequest
    {
        public string TableName { get; set; }
        public int ContactId { get; set; }

        public Sentry_GetTableRightByContactOwnershipRequest()
        {
        }
    }
}
