namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Human readable constant values for all DSL column and table names
    /// </summary>
    public static class T_CompanyDomain
    {
        /// <summary>
        /// The key is plain "id". Each row stores one domain name for a company.
        /// </summary>
        public const string _Table = "company_domain";
        public const string CompanyDomainId = "id";
        public const string CompanyId = "company_id";
        public const string DomainName = "domain_name";
        /// <summary>
        /// "rank" orders the domains within a company.
        /// </summary>
        public const string Rank = "rank";
    }
}
