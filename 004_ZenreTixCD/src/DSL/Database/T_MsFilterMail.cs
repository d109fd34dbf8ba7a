/*
 * Names the ms_filter_mail table and its three columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_MsFilterMail
    {
        public const string _Table = "ms_filter_mail";

        public const string MsFilterMailId = "id";
        public const string MailSorterId = "mail_sorter_id";
        public const string MailInFilterId = "mail_in_filter_id";

    } // End class
} // End namespace
