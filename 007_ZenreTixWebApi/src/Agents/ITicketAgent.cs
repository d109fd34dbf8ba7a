using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.WebApi.Data;

namespace ZenreTix.WebApi.Agents
{
    /// <summary>
    /// Client contract for tickets, ticket messages and attachments; disposing the agent ends its
    /// use.
    /// </summary>
    public interface ITicketAgent : System.IDisposable
    {
        /// <summary>
        /// Henter en standardverdi for en attachment. Må brukes når man skal oprettee en ny attachment
        /// </summary>
        Task<AttachmentEntity> CreateDefaultAttachmentEntityAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Lagrer endringer i en attachment.
        /// </summary>
        Task<AttachmentEntity> SaveAttachmentEntityAsync(AttachmentEntity attachmentEntity, RequestOptions requestOptions=null);


        /// <summary>
        /// Henter en standardverdi for en ticket. Må brukes når man skal opprette en ny ticketEntity
        /// </summary>
        Task<TicketEntity> CreateDefaultTicketEntityAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Lagrer endringer i en ticket
        /// </summary>
        Task<TicketEntity> SaveTicketEntityAsync(TicketEntity ticketEntity, RequestOptions requestOptions=null);


        /// <summary>
        /// Henter en standardverdi for en ticketMessage. Må brukes når man skal opprette en ny ticketMessageEntity
        /// </summary>
        Task<TicketMessageEntity> CreateDefaultTicketMessageEntityAsync(RequestOptions requestOptions=null);

        /// <summary>
        /// Lagrer endringer i et TicketMessage
        /// </summary>
        Task<TicketMessageEntity> SaveTicketMessageEntityAsync(TicketMessageEntity ticketMessageEntity, RequestOptions requestOptions=null);


        /// <summary>
        /// Henter en attachment
        /// </summary>
        Task<AttachmentEntity> GetAttachmentEntityAsync(int attachmentEntityId, RequestOptions requestOptions=null);

        /// <summary>
        /// Laster opp innholdet i en fil til en eksisterende attachments.
        /// </summary>
        Task UploadAttachmentAsync(int attachmentId, byte[] content, RequestOptions requestOptions=null);

        /// <summary>
        /// Henter innholdet i en 'dokument'
        /// </summary>
        Task<byte[]> GetAttachmentStreamAsync(int attachmentId, string returnContentType="application/octet-stream", RequestOptions requestOptions=null);


        /// <summary>
        /// Henter en ticket
        /// </summary>
        Task<Ticket> GetTicketAsync(int ticketId, RequestOptions requestOptions=null);

        /// <summary>
        /// Henter en en array med ticket
        /// </summary>
        Task<Ticket[]> GetTicketsAsync(int[] ticketIds, RequestOptions requestOptions=null);

        /// <summary>
        /// Henter en ticket
        /// </summary>
        Task<TicketEntity> GetTicketEntityAsync(int ticketEntityId, RequestOptions requestOptions=null);

        /// <summary>
        /// Sletter en ticket
        /// </summary>
        Task DeleteTicketEntityAsync(int ticketEntityId, RequestOptions requestOptions=null);

        /// <summary>
        /// Notifiserer en ny ticket
        /// </summary>
        Task NotifyNewTicketAsync(int ticketEntityId, RequestOptions requestOptions=null);

        /// <summary>
        /// Notifiserer en ny ticketMessage
        /// </summary>
        Task NotifyNewTicketMessageAsync(int ticketEntityId, RequestOptions requestOptions=null);

        /// <summary>
        /// Henter alle attachment som hører til en ticket
        /// </summary>
        Task<AttachmentEntity[]> GetTicketAttachmentsAsync(int ticketEntityId, RequestOptions requestOptions=null);


        /// <summary>
        /// Setter en ticket som lest.
        /// </summary>
        Task<TicketEntity> SetTicketReadByOwnerAsync(int ticketEntityId, TicketReadStatus readStatus, bool checkEscalating, RequestOptions requestOptions=null);

        /// <summary>
        /// Lagrer endringer i en ticket og med notifisering
        /// </summary>
        Task<TicketEntity> SaveTicketEntityWithNotifyAsync(TicketEntity newEntity, bool notify, RequestOptions requestOptions=null);

        /// <summary>
        /// Runs the processing that follows when a ticket is read, and returns the updated ticket
        /// so callers can replace their copy.
        /// </summary>
        Task<TicketEntity> ProcessTicketWhenReadAsync(int ticketEntityId, RequestOptions requestOptions=null);


        /// <summary>
        /// Henter en enkel ticketmessage
        /// </summary>
        Task<TicketMessage> GetTicketMessageAsync(int ticketMessageId, RequestOptions requestOptions=null);

        /// <summary>
        /// Henter  ticket message
        /// </summary>
        Task<TicketMessageEntity> GetTicketMessageEntityAsync(int ticketMessageEntityId, RequestOptions requestOptions=null);

        /// <summary>
        /// Sletter en ticket message
        /// </summary>
        Task DeleteTicketMessageEntityAsync(int ticketMessageEntityId, RequestOptions requestOptions=null);


        /// <summary>
        /// Fjerner dårlig html kode i en enkelt tekststreng som skal inneholde html kode.
        /// </summary>
        Task<string> SanitizeMailContentAsync(string content, RequestOptions requestOptions=null);

        /// <summary>
        /// Fjerner dårlig html kode i en enkelt array av tekststrenger som skal inneholde html kode.
        /// </summary>
        Task<string[]> SanitizeMailContentsAsync(string[] contents, RequestOptions requestOptions=null);

        /// <summary>
        /// Konverterer den inspiserte html-en til en tekststreng med formattert som ren ascii tekst
        /// </summary>
        Task<string> Html2TextAsync(string content, RequestOptions requestOptions=null);


        /// <summary>
        /// Henter info om eventuelle vedlegg i en ticketmessage
        /// </summary>
        Task<AttachmentEntity[]> GetAttachmentInfoAsync(int ticketMessageEntityId, RequestOptions requestOptions=null);

        /// <summary>
        /// Legger et array med eksisterente attachments til en ticketMessage
        /// </summary>
        Task AddAttachmentsAsync(int ticketMessageEntityId, int[] attachmentIds, RequestOptions requestOptions=null);


        /// <summary>
        /// Sender et email svar på en ticket i form av en email.
        /// </summary>
        Task SendTicketMessageAsync(int ticketMessageEntityId, string[] to, string[] cc, string[] bcc, string subject, int replyTemplateId, string gdprSource, RequestOptions requestOptions=null);

        /// <summary>
        /// Sender et TicketMessage som sms
        /// </summary>
        Task SendTicketMessageSmsAsync(int ticketMessageEntityId, int replyTemplateId, string[] sms, RequestOptions requestOptions=null);

        /// <summary>
        /// Setter en ticketmessage id som viktig.
        /// </summary>
        Task SetTicketMessageImportantAsync(int ticketMessageId, bool important, RequestOptions requestOptions=null);

        /// <summary>
        /// Lagrer endringer i en ticket og med notifisering
        /// </summary>
        Task<TicketMessageEntity> SaveTicketMessageEntityWithNotifyAsync(TicketMessageEntity newEntity, bool notify, RequestOptions requestOptions=null);


    }


}
