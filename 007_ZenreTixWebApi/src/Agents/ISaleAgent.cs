using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Client contract for sales and their stakeholders; disposing the agent ends its use, and the
    /// optional settings are per request.
    /// </summary>
    public interface ISaleAgent : System.IDisposable
    {
        /// <summary> Gir et nytt opprettet SaleEntity-objekt, som kan brukes til å lage et nytt SaleEntity objekt med verdier lagt inn </summary>
        Task<SaleEntity> CreateDefaultSaleEntityAsync(RequestOptions requestOptions=null);

        /// <summary> Lagrer endringer (oppretter nye) salg i databasen </summary>
        Task<SaleEntity> SaveSaleEntityAsync(SaleEntity saleEntity, RequestOptions requestOptions=null);

        /// <summary> Sletter salget med entityId fra databasen </summary>
        Task DeleteSaleEntityAsync(int saleEntityId, RequestOptions requestOptions=null);

        /// <summary> Gir et nytt opprettet SaleStakeholder-objekt, som kan brukes til å lage et nytt SaleStakeholder-objekt med verdier lagt inn </summary>
        Task<SaleStakeholder> CreateDefaultSaleStakeholderAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Returns the stored stakeholder, so callers should use the returned object.
        /// </summary>
        Task<SaleStakeholder> SaveSaleStakeholderAsync(SaleStakeholder saleStakeholder, RequestOptions requestOptions=null);

        /// <summary>
        /// Deletes a single stakeholder link; DeleteSaleStakeholdersAsync takes several ids at
        /// once.
        /// </summary>
        Task DeleteSaleStakeholderAsync(int saleStakeholderId, RequestOptions requestOptions=null);

        /// <summary> Returnerer alle standardverdier i en SaleSummary </summary>
        Task<SaleSummary> CreateDefaultSaleSummaryAsync(RequestOptions requestOptions=null);

        /// <summary> Gir tilbake et salg </summary>
        /// <seealso cref="Sale"/>
        Task<Sale> GetSaleAsync(int saleId, RequestOptions requestOptions=null);

        /// <seealso cref="SaleEntity"/>
        Task<SaleEntity> GetSaleEntityAsync(int saleEntityId, RequestOptions requestOptions=null);

        /// <summary> Sjekker om et salg har en Salgsveileder (SaleGuide) </summary>
        Task<bool> HasGuideAsync(int saleId, RequestOptions requestOptions=null);

        /// <summary>
        /// Returns the next due date for the sale; BatchUpdateNextDueDateAsync updates this value
        /// for all sales.
        /// </summary>
        Task<DateTime> GetNextDueDateAsync(int saleId, RequestOptions requestOptions=null);

        /// <summary> Oppdaterer alle salg og setter ny nextDue dato. </summary>
        Task BatchUpdateNextDueDateAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Henter neste trinn for et gitt salg.
        /// </summary>
        Task<int> GetNextSaleStageAsync(int saleId, bool includeCurrentStage, RequestOptions requestOptions=null);

        /// <summary> Henter om det finnes noen guide aktiviteter for et gitt salg med en gitt id </summary>
        Task<bool> HasGuideActivitiesAsync(int saleId, RequestOptions requestOptions=null);

        /// <summary>
        /// Takes an appointment id, not a sale id; the result tells whether moving to the next
        /// stage should be offered once that appointment is completed.
        /// </summary>
        Task<bool> OfferAutoNextStageOnApppointmentCompletedAsync(int appointmentId, RequestOptions requestOptions=null);

        /// <summary> Henter en sannsynlighet (0-100) gitt en fase i et salg. </summary>
        Task<int> GetProbabilityFromStageAsync(int stageId, RequestOptions requestOptions=null);

        /// <summary>
        /// Checks a sale number in the context of the given contact.
        /// </summary>
        Task<bool> IsNumberValidAsync(int contactId, string number, RequestOptions requestOptions=null);

        /// <summary>
        /// Links several stakeholders to one sale in a single call.
        /// </summary>
        Task AddSaleStakeholdersAsync(int saleId, SaleStakeholder[] saleStakeholders, RequestOptions requestOptions=null);

        /// <summary> Fjerner contact/person til sale lenking </summary>
        Task DeleteSaleStakeholdersAsync(int[] saleStakeholderIds, RequestOptions requestOptions=null);

        /// <summary>
        /// Tells whether a stakeholder setting applies to the given sale.
        /// </summary>
        Task<bool> HasStakeholderSettingAsync(int saleId, RequestOptions requestOptions=null);

        /// <summary> Validerer den innsendte SaleEntity. </summary>
        /// <seealso cref="SaleEntity"/>
        Task<StringDictionary> ValidateSaleEntityAsync(SaleEntity saleEntity, RequestOptions requestOptions=null);

        /// <summary> Henter en liste med salg som matcher vedlagt liste med idnr. </summary>
        /// <seealso cref="Sale"/>
        Task<Sale[]> GetSaleListAsync(int[] saleIds, RequestOptions requestOptions=null);

        /// <summary> Henter mine åpne salg </summary>
        Task<Sale[]> GetMyOpportunitiesAsync(int count, RequestOptions requestOptions=null);

        /// <summary> Henter mine siste salg som er satt til vunnet (won) eller har blitt satt til tapte (lost) </summary>
        Task<Sale[]> GetRecentSalesAsync(int amountLimit, int count, RequestOptions requestOptions=null);

        /// <summary>
        /// The first argument limits by weighted amount, unlike GetRecentSalesAsync, which limits
        /// by plain amount; count caps the number of sales returned.
        /// </summary>
        Task<Sale[]> GetUpcomingSalesAsync(int weightedAmountLimit, int count, RequestOptions requestOptions=null);

        /// <summary> Henter alle salg som ligger innenfor et gitt tidsrom. </summary>
        Task<Sale[]> GetSalesByDateAsync(DateTime fromDate, DateTime toDate, int amountLimit, SaleStatus status, RequestOptions requestOptions=null);

        /// <summary> Henter alle salg som har status åpen for en gitt kontake </summary>
        Task<Sale[]> GetOpenSalesForContactAsync(int contactId, RequestOptions requestOptions=null);

        /// <summary> Setter et salg til status som solgt </summary>
        Task SetAsSoldAsync(int[] saleIds, RequestOptions requestOptions=null);

        /// <summary> Setter et salg til status som tapt </summary>
        Task SetAsLostAsync(int[] saleIds, RequestOptions requestOptions=null);

        /// <summary> Henter et salg som tilhører en gitt kontakt. Dette kan begrenses til å kun være salg som ligger åpen </summary>
        Task<Sale[]> GetSalesFromContactAsync(int contactId, bool onlyOpenSales, RequestOptions requestOptions=null);

        /// <summary> Henter salg som tilhører en person. Dette kan begrenses til å kun være salg som ligger åpne </summary>
        Task<Sale[]> GetSalesFromPersonAsync(int personId, bool onlyOpenSales, RequestOptions requestOptions=null);

        /// <summary> Henter en enkelt SaleStakeholder (kontaktlenke) </summary>
        Task<SaleStakeholder> GetSaleStakeholderAsync(int saleStakeholderId, RequestOptions requestOptions=null);

        /// <summary> Henter en liste med SaleStakeholders (kontaktlenke) gitt med en liste med Id'er </summary>
        Task<SaleStakeholder[]> GetSaleStakeholderListAsync(int[] saleStakeholderIds, RequestOptions requestOptions=null);

        /// <summary> Metoden henter liste med salgslenker (kontakter og personer knyttet til et salg </summary>
        Task<SaleStakeholder[]> GetSaleStakeholdersAsync(int saleId, RequestOptions requestOptions=null);

        /// <summary> Metoden henter liste med nylig oppdaterte salgslenker (kontakter og personer knyttet til et salg </summary>
        Task<SaleStakeholder[]> UpdateSaleStakeholdersAsync(SaleStakeholder[] stakeholders, RequestOptions requestOptions=null);

        /// <summary>
        /// Despite the singular name, this takes several ids and returns an array, like
        /// GetSaleStakeholderListAsync.
        /// </summary>
        Task<SaleStakeholder[]> GetSaleStakeholderByIdAsync(int[] saleStakeholderIds, RequestOptions requestOptions=null);

        /// <summary> Henter salgsoversikt per forhandler (associate) for et gitt tidsrom </summary>
        /// <seealso cref="SaleSummary"/>
        Task<SaleSummary> GetSummaryByAssociateAsync(int associateId, DateTime fromDate, DateTime toDate, RequestOptions requestOptions=null);

        /// <summary> Henter salgsoversikt per forhanslgsgruppe for et gitt tidsrom </summary>
        /// <seealso cref="SaleSummary"/>
        Task<SaleSummary> GetSummaryByGroupAsync(int groupId, DateTime fromDate, DateTime toDate, RequestOptions requestOptions=null);

        /// <summary> Henter SaleSummary per kontakrt for et gitt tidsrom </summary>
        /// <seealso cref="SaleSummary"/>
        Task<SaleSummary> GetSummaryByContactAsync(int contactId, DateTime fromDate, DateTime toDate, RequestOptions requestOptions=null);


    }


}
