/*
 * Maps the ExternalEvent table and its columns to constants; the values are camelCase apart from
 * ExternalEvent_id and the shared registered/updated group.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ExternalEvent
	{
		public const string _Table = "ExternalEvent";

		public const string ExternalEventId = "ExternalEvent_id";
		public const string EventEnabled = "eventEnabled";
		public const string EventDate = "eventDate";
		/// <summary>
		/// parentTable and parentRecord form a pair of columns.
		/// </summary>
		public const string ParentTable = "parentTable";
		public const string ParentRecord = "parentRecord";
		/// <summary>
		/// signOn starts a group of seven columns, and signOff below repeats the same seven
		/// suffixes, so the two groups line up name for name.
		/// </summary>
		public const string SignOn = "signOn";
		public const string SignOnTaskEnable = "signOnTaskEnable";
		public const string SignOnTaskId = "signOnTaskId";
		public const string SignOnAssocId = "signOnAssocId";
		public const string SignOnTextId = "signOnTextId";
		/// <summary>
		/// signOnConfTextId and signOnTextId are separate columns.
		/// </summary>
		public const string SignOnConfTextId = "signOnConfTextId";
		public const string SignOnTriggersAssign = "signOnTriggersAssign";
		public const string SignOff = "signOff";
		public const string SignOffTaskEnable = "signOffTaskEnable";
		public const string SignOffTaskId = "signOffTaskId";
		public const string SignOffAssocId = "signOffAssocId";
		public const string SignOffTextId = "signOffTextId";
		public const string SignOffConfTextId = "signOffConfTextId";
		public const string SignOffTriggersAssign = "signOffTriggersAssign";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
