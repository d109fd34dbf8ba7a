/*
 * Names the ms_filter table and its columns as compile-time string constants. Every value here is
 * lower case, while several neighbouring tables use mixed-case names.
 */
using System;
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_MsFilter
    {
        public const string _Table = "ms_filter";

        /// <summary>
        /// The value is the bare "id". T_MsFilterMail, T_MsSubstitute, T_MsTrashbin, T_Outbox and
        /// others here declare the same value, so the string alone does not tell which table it
        /// belongs to.
        /// </summary>
        public const string MsFilterId = "id";
        public const string Priority = "priority";
        public const string Description = "description";
        public const string SearchString = "search_string";
        public const string SearchString2 = "search_string2";
        public const string SearchLocation = "search_location";
        public const string Action = "action";
        public const string ActionWhen = "action_when";
        public const string NewPriority = "new_priority";
        public const string NewCategory = "new_category";
        public const string NewOwner = "new_owner";
        public const string NewSlevel = "new_slevel";
        public const string ReplyTemplate = "reply_template";
        public const string ReplyTo = "reply_to";
        public const string ReplyToSms = "reply_to_sms";
        public const string BodyTemplate = "body_template";
        public const string ForwardTo = "forward_to";
        public const string AutofaqReplyCategory = "autofaq_reply_category";
        public const string Flags = "flags";
        public const string ParseMode = "parse_mode";
        public const string Ejscript = "ejscript";

    } // End class
} // End namespace
