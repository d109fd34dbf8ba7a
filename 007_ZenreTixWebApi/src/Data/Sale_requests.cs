/*
 * Request shapes for the Sale agent's calls, holding ids, counts, limits, date ranges and carrier
 * objects behind public setters with no checks. When left unset, numeric fields read as 0, dates
 * as default(DateTime), and SaleStatus as Initial, the enum member with value 0. Classes with no
 * properties mark calls that take no input.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the Sale agent posts; each holds what the agent sets.
    public class Sale_HasGuideRequest
    {
        public int SaleId { get; set; }
    }
    public class Sale_GetNextDueDateRequest
    {
        public int SaleId { get; set; }
    }
    public class Sale_BatchUpdateNextDueDateRequest
    {
    }
    public class Sale_GetNextSaleStageRequest
    {
        public int SaleId { get; set; }
        public bool IncludeCurrentStage { get; set; }
    }
    public class Sale_HasGuideActivitiesRequest
    {
        public int SaleId { get; set; }
    }
    public class Sale_OfferAutoNextStageOnApppointmentCompletedRequest
    {
        public int AppointmentId { get; set; }
    }
    public class Sale_GetProbabilityFromStageRequest
    {
        public int StageId { get; set; }
    }
    public class Sale_IsNumberValidRequest
    {
        public int ContactId { get; set; }
        public string Number { get; set; }
    }
    public class Sale_AddSaleStakeholdersRequest
    {
        public int SaleId { get; set; }
        public SaleStakeholder[] SaleStakeholders { get; set; }
    }
    public class Sale_DeleteSaleStakeholdersRequest
    {
        public int[] SaleStakeholderIds { get; set; }
    }
    public class Sale_HasStakeholderSettingRequest
    {
        public int SaleId { get; set; }
    }
    public class Sale_ValidateSaleEntityRequest
    {
        public SaleEntity SaleEntity { get; set; }
    }
    public class Sale_GetMyOpportunitiesRequest
    {
        /// <summary>
        /// An unset Count is 0, and the class sets no minimum or maximum.
        /// </summary>
        public int Count { get; set; }
    }
    public class Sale_GetRecentSalesRequest
    {
        public int AmountLimit { get; set; }
        /// <summary>
        /// AmountLimit and Count are independent ints that nothing here ties together, so 0 for
        /// either is accepted as is.
        /// </summary>
        public int Count { get; set; }
    }
    public class Sale_GetUpcomingSalesRequest
    {
        public int WeightedAmountLimit { get; set; }
        public int Count { get; set; }
    }
    public class Sale_GetSalesByDateRequest
    {
        public DateTime FromDate { get; set; }
        /// <summary>
        /// Nothing checks that FromDate is not after ToDate. A body that sets only FromDate leaves
        /// ToDate at default(DateTime), which is earlier than any set date.
        /// </summary>
        public DateTime ToDate { get; set; }
        public int AmountLimit { get; set; }
        /// <summary>
        /// If omitted, this reads as SaleStatus.Initial, the enum's zero value.
        /// </summary>
        public SaleStatus Status { get; set; }
    }
    public class Sale_GetOpenSalesForContactRequest
    {
        public int ContactId { get; set; }
    }
    public class Sale_SetAsSoldRequest
    {
        /// <summary>
        /// Only ids travel here. Sale_SetAsLostRequest has the same shape, so the two requests
        /// differ only by their type.
        /// </summary>
        public int[] SaleIds { get; set; }
    }
    public class Sale_SetAsLostRequest
    {
        public int[] SaleIds { get; set; }
    }
    public class Sale_GetSalesFromContactRequest
    {
        public int ContactId { get; set; }
        /// <summary>
        /// False by default, so a body that omits the flag reads as false.
        /// </summary>
        public bool OnlyOpenSales { get; set; }
    }
    public class Sale_GetSalesFromPersonRequest
    {
        public int PersonId { get; set; }
        public bool OnlyOpenSales { get; set; }
    }
    public class Sale_GetSaleStakeholdersRequest
    {
        public int SaleId { get; set; }
    }
    public class Sale_UpdateSaleStakeholdersRequest
    {
        public SaleStakeholder[] Stakeholders { get; set; }
    }
    public class Sale_GetSaleStakeholderByIdRequest
    {
        public int[] SaleStakeholderIds { get; set; }
    }
    public class Sale_GetSummaryByAssociateRequest
    {
        public int AssociateId { get; set; }
        public DateTime FromDate { get; set; }
        /// <summary>
        /// The three summary requests differ only in the id they carry. Each takes the same
        /// FromDate and ToDate pair, with no check on their order.
        /// </summary>
        public DateTime ToDate { get; set; }
    }
    public class Sale_GetSummaryByGroupRequest
    {
        public int GroupId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
    public class Sale_GetSummaryByContactRequest
    {
        public int ContactId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
