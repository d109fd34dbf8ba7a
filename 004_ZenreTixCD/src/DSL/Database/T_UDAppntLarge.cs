/*
 * Names "udappntlarge" and nine string columns numbered string41 to string49, starting one past
 * the string40 that ends T_UDAppntSmall.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_UDAppntLarge {
        public const string _Table = "udappntlarge";

        /// <summary>
        /// The key value repeats the table text with "_id" appended.
        /// </summary>
        public const string UdappntlargeId = "udappntlarge_id";
        public const string String41 = "string41";
        public const string String42 = "string42";
        public const string String43 = "string43";
        public const string String44 = "string44";
        public const string String45 = "string45";
        public const string String46 = "string46";
        public const string String47 = "string47";
        public const string String48 = "string48";
        public const string String49 = "string49";
    }
}
