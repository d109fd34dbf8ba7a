/*
 * Names the person table and its columns as compile-time string constants. The values use several
 * spellings side by side: snake case such as "person_id", camelCase such as "middleName" and
 * "tzLocationId", and PascalCase in "DeletedDate". Because each value is a const, callers compile
 * the literal in, so changing one here has no effect on an assembly until it is rebuilt.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_Person
    {
        public const string _Table = "person";

        public const string PersonId = "person_id";
        public const string ContactId = "contact_id";
        public const string Rank = "rank";
        public const string Lastname = "lastname";
        public const string Firstname = "firstname";
        /// <summary>
        /// The value is the bare "mrmrs", while T_MrMrsHeadingLink names its column "mrmrs_id".
        /// </summary>
        public const string Mrmrs = "mrmrs";
        public const string Title = "title";
        public const string TextId = "text_id";
        public const string PositionIdx = "position_idx";
        /// <summary>
        /// Birth is stored in three separate columns for year, month and day, each with its own
        /// constant.
        /// </summary>
        public const string YearOfBirth = "year_of_birth";
        public const string MonthOfBirth = "month_of_birth";
        public const string DayOfBirth = "day_of_birth";
        public const string PhonePresent = "phone_present";
        public const string UserdefId = "userdef_id";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string PersonNumber = "person_number";
        /// <summary>
        /// The values "kanalname" and "kanafname" differ by one letter, so swapping these two
        /// constants would silently point at the other column.
        /// </summary>
        public const string Kanalname = "kanalname";
        public const string Kanafname = "kanafname";
        public const string Post1 = "post1";
        public const string Post2 = "post2";
        public const string Post3 = "post3";
        public const string Usepersonaddress = "usepersonaddress";
        public const string MiddleName = "middleName";
        public const string Source = "source";
        public const string Nomailing = "nomailing";
        public const string CountryId = "country_id";
        public const string Userdef2Id = "userdef2_id";
        public const string Retired = "retired";
        public const string ActiveInterests = "activeInterests";
        public const string UpdatedCount = "updatedCount";
        public const string AssociateId = "associate_id";
        public const string GroupId = "group_id";
        public const string Salutation = "salutation";
        public const string Department = "department";
        public const string Initials = "initials";
        public const string Gender = "gender";
        public const string BusinessIdx = "business_idx";
        public const string CategoryIdx = "category_idx";
        /// <summary>
        /// "tzLocationId", "ticketPriorityId", "supportLanguageId" and "supportAssociateId" end in
        /// Id with no underscore, unlike "associate_id" above.
        /// </summary>
        public const string TzLocationId = "tzLocationId";
        public const string SentInfo = "sentInfo";
        public const string ShowContactTickets = "showContactTickets";
        public const string TicketPriorityId = "ticketPriorityId";
        public const string SupportLanguageId = "supportLanguageId";
        public const string SupportAssociateId = "supportAssociateId";
        /// <summary>
        /// The four Dbi constants all share the "dbi_" prefix in their values.
        /// </summary>
        public const string DbiAgentId = "dbi_agent_id";
        public const string DbiKey = "dbi_key";
        public const string DbiLastSyncronized = "dbi_last_syncronized";
        public const string DbiLastModified = "dbi_last_modified";
        public const string BlockEmarketing = "blockEmarketing";
        public const string ActiveErpLinks = "activeErpLinks";
        /// <summary>
        /// This is the one PascalCase value in this class, so an exact-case match needs
        /// "DeletedDate" as written.
        /// </summary>
        public const string DeletedDate = "DeletedDate";

    } // End class
} // End namespace
