/*
 * Holds the sale table name and its column names as const strings. The columns cover associate,
 * contact and person, amount, earning and probability, text, project and appointment references,
 * reasons, currency, status and visibility, and sale-type and due-date fields. T_SaleHist repeats
 * almost all of these strings.
 */
#pragma warning disable
namespace ZenreTix.CD.DSL.Database
{
	public static class T_Sale
	{
		public const string _Table = "sale";
		/// <summary>
		/// Registered appears earlier in this list than the other audit columns, but it is the same
		/// "registered" string.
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
		/// <summary>
		/// UserdefId and Userdef2Id name two separate columns, userdef_id and userdef2_id.
		/// </summary>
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
		public const string ActiveLinks = "activeLinks";
		/// <summary>
		/// SaleTypeId is "saleType_id", while T_SaleType's own key string is "SaleType_Id". The
		/// same pattern holds for saleTypeCat_id and T_SaleTypeCat.
		/// </summary>
		public const string SaleTypeId = "saleType_id";
		public const string PostitTextId = "postitText_id";
		public const string ReasonStalledId = "reasonStalled_id";
		public const string ReopenDate = "reopenDate";
		public const string NextDueDate = "nextDueDate";
		public const string NddAppointmentId = "nddAppointment_id";
		public const string ReasonSoldId = "reasonSold_id";
		public const string SaleTypeCatId = "saleTypeCat_id";
		/// <summary>
		/// ActiveErpLinks is the one column here that T_SaleHist does not list.
		/// </summary>
		public const string ActiveErpLinks = "activeErpLinks";
	}
}
