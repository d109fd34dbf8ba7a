/*
 * Const strings naming the SaleType table and its columns. They cover name, rank, tooltip and
 * deleted, sale duration and unit, guide and auto-advance options, stakeholders, quote settings
 * with discount and earning limits, line templates and grouping fields.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SaleType
	{
		public const string _Table = "SaleType";
		/// <summary>
		/// The key string is "SaleType_Id" with a capital I, unlike the "_id" endings used
		/// elsewhere here.
		/// </summary>
		public const string SaleTypeId = "SaleType_Id";
		public const string Name = "name";
		public const string Rank = "rank";
		public const string Tooltip = "tooltip";
		public const string Deleted = "deleted";
		public const string SaleDuration = "saleDuration";
		public const string DurationUnit = "durationUnit";
		public const string HasGuide = "hasGuide";
		public const string IsAutoAdvance = "isAutoAdvance";
		/// <summary>
		/// SaleTypeCatId is "saleTypeCat_id", the same string as T_Sale.SaleTypeCatId.
		/// </summary>
		public const string SaleTypeCatId = "saleTypeCat_id";
		public const string Registered = "registered";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		public const string HasStakeholders = "hasStakeholders";
		public const string AllowQuoteAlternatives = "allowQuoteAlternatives";
		public const string DefaultQuoteValidity = "defaultQuoteValidity";
		public const string QuoteLinesTemplate = "quoteLinesTemplate";
		/// <summary>
		/// Each limit has a "Set" column beside its value column: maxDiscountPercentSet with
		/// maxDiscountPercent, and minEarningPercentSet with minEarningPercent.
		/// </summary>
		public const string MaxDiscountPercentSet = "maxDiscountPercentSet";
		public const string MinEarningPercentSet = "minEarningPercentSet";
		public const string MaxDiscountPercent = "maxDiscountPercent";
		public const string MinEarningPercent = "minEarningPercent";
		public const string ConfirmationLinesTemplate = "confirmationLinesTemplate";
		public const string DocumentGroupingFields = "documentGroupingFields";
		public const string ArchiveGroupingFields = "archiveGroupingFields";
	}
}
