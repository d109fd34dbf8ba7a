/*
 * Names "udcontactLarge" and its key "udcontactLarge_id", both keeping a capital L, plus nine
 * string columns, string41 to string49, that continue past the string40 of T_UDContactSmall.
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_UDContactLarge {
        public const string _Table = "udcontactLarge";

        public const string UdcontactLargeId = "udcontactLarge_id";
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
