/*
 * Maps the table named Email, capitalised unlike most tables here, to constants; its columns mix
 * snake_case with camelCase bounce and send names.
 */
using System;

using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_Email
	{
		public const string _Table = "Email";

		/// <summary>
		/// The key is email_id rather than plain id.
		/// </summary>
		public const string EmailId = "email_id";
		public const string ContactId = "contact_id";
		public const string PersonId = "person_id";
		public const string ProjectId = "project_id";
		/// <summary>
		/// reserved_id1 and reserved_id2 are two columns that differ only in the trailing digit.
		/// </summary>
		public const string ReservedId1 = "reserved_id1";
		public const string ReservedId2 = "reserved_id2";
		public const string Protocol = "protocol";
		public const string Type = "type";
		public const string Description = "description";
		public const string EmailAddress = "email_address";
		public const string Rank = "rank";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		/// <summary>
		/// From here the casing switches to camelCase (bounceCount, lastBounce, lastSent) and back
		/// to snake_case for dbi_agent_id and appointment_id.
		/// </summary>
		public const string BounceCount = "bounceCount";
		public const string LastBounce = "lastBounce";
		public const string LastSent = "lastSent";
		public const string DbiAgentId = "dbi_agent_id";
		public const string AppointmentId = "appointment_id";
		public const string LastBounceCode = "lastBounceCode";
		public const string LastBounceReason = "lastBounceReason";
	} // all
} // ns
