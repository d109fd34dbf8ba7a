/*
 * Const strings naming the SaleHist table and its columns. After its own key, every column string
 * matches one in T_Sale, in the same order. The only difference is that activeErpLinks is absent
 * here. A column added to T_Sale therefore has no counterpart here unless it is added to this
 * class too.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_SaleHist
	{
		public const string _Table = "SaleHist";
		/// <summary>
		/// The key string is lowercase "salehist_id", though the table string is "SaleHist".
		/// </summary>
		public const string SalehistId = "salehist_id";
		/// <summary>
		/// SaleId holds the same "sale_id" string as T_Sale.SaleId.
		/// </summary>
		public const string SaleId = "sale_id";
		public const string AssociateId = "associate_id";
		public const string GroupIdx = "group_idx";
		public const string ContactId = "contact_id";
		public const string PersonId = "person_id";
		public const string Registered = "registered";
		public const string Saledate = "saledate";
		public const string Amount = "amount";
		public const string ProbabilityIdx = "probability_idx";
		public const string AppointmentId = "appointment_id";
		public const string TextId = "text_id";
		public const string ProjectId = "project_id";
		public const string Earning = "earning";
		public const string EarningPercent = "earning_percent";
		public const string UserdefId = "userdef_id";
		public const string Userdef2Id = "userdef2_id";
		public const string Heading = "heading";
		public const string CreditedId = "credited_id";
		public const string SourceId = "source_id";
		public const string ReasonId = "reason_id";
		public const string ComptrId = "comptr_id";
		public const string CurrencyId = "currency_id";
		public const string Probability = "probability";
		public const string Status = "status";
		public const string Done = "done";
		public const string Number1 = "number1";
		public const string Visibility = "visibility";
		public const string Source = "source";
		public const string RegisteredAssociateId = "registered_associate_id";
		public const string Updated = "updated";
		public const string UpdatedAssociateId = "updated_associate_id";
		public const string UpdatedCount = "updatedCount";
		/// <summary>
		/// ActiveLinks through SaleTypeCatId follow the audit columns, as they do in T_Sale.
		/// </summary>
		public const string ActiveLinks = "activeLinks";
		public const string SaleTypeId = "saleType_id";
		public const string PostitTextId = "postitText_id";
		public const string ReasonStalledId = "reasonStalled_id";
		public const string ReopenDate = "reopenDate";
		public const string NextDueDate = "nextDueDate";
		public const string NddAppointmentId = "nddAppointment_id";
		public const string ReasonSoldId = "reasonSold_id";
		public const string SaleTypeCatId = "saleTypeCat_id";
	}
}
