/*
 * Names the ms_substitute table and its columns as compile-time string constants.
 */
using System;
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_MsSubstitute
    {
        public const string _Table = "ms_substitute";

        public const string MsSubstituteId = "id";
        /// <summary>
        /// This has the same constant name as T_MsFilter.MsFilterId but a different value:
        /// "ms_filter_id" rather than "id".
        /// </summary>
        public const string MsFilterId = "ms_filter_id";
        public const string ParserName = "parser_name";
        public const string TheRegexp = "the_regexp";
        public const string SubstType = "subst_type";
        public const string Flags = "flags";

    } // End class
} // End namespace
