/*
 * Names the ms_trashbin table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_MsTrashbin
    {
        public const string _Table = "ms_trashbin";

        public const string MsTrashbinId = "id";
        /// <summary>
        /// MailSorterId and MailInFilterId hold the same values as the matching constants in
        /// T_MsFilterMail.
        /// </summary>
        public const string MailSorterId = "mail_sorter_id";
        public const string MailInFilterId = "mail_in_filter_id";
        public const string WhenTrashed = "when_trashed";
        public const string Subject = "subject";

    } // End class
} // End namespace
