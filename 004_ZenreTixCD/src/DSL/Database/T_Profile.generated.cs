namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Describes the profile table
    /// </summary>
    public static class T_Profile 
    {
        /// <summary>
        /// Name of this table in the database
        /// </summary>
        public const string _Table = "profile";
        
        /// <summary>
        /// Doc: profile primary key.
        /// </summary>
        public const string ProfileId = "id";
        
        /// <summary>
        /// Doc: Name of this profile.
        /// </summary>
        public const string Name = "name";
        
        /// <summary>
        /// Doc: User who owns this profile.
        /// </summary>
        public const string UserId = "user_id";
        
        /// <summary>
        /// Doc: XML listing of columns to be shown in the ticket card.
        /// </summary>
        public const string ListTicketHeader = "list_ticket_header";
        
        /// <summary>
        /// Doc: XML listing of columns to be shown in the ticket list.
        /// </summary>
        public const string ListTicketsHeader = "list_tickets_header";
        
        /// <summary>
        /// Doc: XML listing of columns to be shown in the person list.
        /// </summary>
        public const string ListCustomersHeader = "list_customers_header";
        
        /// <summary>
        /// Doc: XML listing of columns to be shown company list.
        /// </summary>
        public const string ListCompaniesHeader = "list_companies_header";
        
        /// <summary>
        /// Doc: XML listing of columns to be shown in the alternative ticket card.
        /// </summary>
        public const string ListTicketsHeader2 = "list_tickets_header2";
        
        /// <summary>
        /// Doc: XML listing of columns to be shown in the alternative person list.
        /// </summary>
        public const string ListCustomersHeader2 = "list_customers_header2";
        
        /// <summary>
        /// Doc: XML listing of columns to be shown in the alternative company list.
        /// </summary>
        public const string ListCompaniesHeader2 = "list_companies_header2";
    }
}
