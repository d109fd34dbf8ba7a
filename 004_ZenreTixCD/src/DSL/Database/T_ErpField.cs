/*
 * Maps the ErpField table and its many columns to constants, with PascalCase data columns between
 * a lowercase key and the shared registered/updated group.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ErpField
	{
		public const string _Table = "ErpField";

		public const string ErpFieldId = "erpfield_id";
		/// <summary>
		/// Resolves to ErpConnectionActorTypeId, not the erpconnectionactortype_id key string of
		/// T_ErpConnectionActorType.
		/// </summary>
		public const string ErpConnectionActorTypeId = "ErpConnectionActorTypeId";
		public const string ErpFieldKey = "ErpFieldKey";
		public const string DisplayName = "DisplayName";
		public const string DisplayDescription = "DisplayDescription";
		public const string FieldType = "FieldType";
		public const string ListName = "ListName";
		public const string DefaultValue = "DefaultValue";
		public const string MaxLength = "MaxLength";
		public const string Access = "Access";
		/// <summary>
		/// HasFirstSyncDefaultValue and FirstSyncDefaultValue are separate columns, and both are
		/// distinct from DefaultValue.
		/// </summary>
		public const string HasFirstSyncDefaultValue = "HasFirstSyncDefaultValue";
		public const string FirstSyncDefaultValue = "FirstSyncDefaultValue";
		public const string PromptUser = "PromptUser";
		public const string Mandatory = "Mandatory";
		public const string CrmFieldKey = "CrmFieldKey";
		/// <summary>
		/// SyncToCrm and SyncToErp are two separate columns.
		/// </summary>
		public const string SyncToCrm = "SyncToCrm";
		public const string SyncToErp = "SyncToErp";
		public const string ShowInGui = "ShowInGui";
		public const string ShowInSearch = "ShowInSearch";
		public const string Rank = "Rank";
		public const string ListReference = "ListReference";
		/// <summary>
		/// The value ends in uppercase ERP, so it must match MissingInERP letter for letter.
		/// </summary>
		public const string MissingInERP = "MissingInERP";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
	} // all
} // ns
