/*
 * Names the notice_frame table and its columns as compile-time string constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_NoticeFrame
    {
        public const string _Table = "notice_frame";

        public const string NoticeFrameId = "id";
        /// <summary>
        /// The three error constants differ only in their last letter, in both the name and the
        /// value.
        /// </summary>
        public const string ErrorP = "error_p";
        public const string ErrorI = "error_i";
        public const string ErrorD = "error_d";
        public const string T0 = "t0";
        public const string AverageDt = "average_dt";
        public const string RefreshRate = "refresh_rate";

    } // End class
} // End namespace
