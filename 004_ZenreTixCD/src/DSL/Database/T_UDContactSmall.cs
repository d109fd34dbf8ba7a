/*
 * Holds the "udcontactSmall" table name, its key and 110 numbered columns: 60 long, 40 string and
 * 10 double. These are laid out exactly like T_UDAppntSmall with the same column values; only the
 * table and key names differ. The table value keeps a capital S, so it is not simply the class
 * name in lower case.
 */
namespace ZenreTix.CD.DSL.Database {
    /// <summary>
    /// Because every value is const, it is compiled into callers at build time; changing a column
    /// name here takes effect in a dependent assembly only after that assembly is rebuilt.
    /// </summary>
    public static class T_UDContactSmall {
        /// <summary>
        /// This value mixes case, "udcontactSmall", where the appointment counterpart uses
        /// "udappntsmall"; copy it exactly in any literal that refers to this table.
        /// </summary>
        public const string _Table = "udcontactSmall";

        /// <summary>
        /// The key is the table text plus "_id", keeping the capital: "udcontactSmall_id".
        /// </summary>
        public const string UdcontactSmallId = "udcontactSmall_id";
        /// <summary>
        /// Each long value is the member name with its first letter lowered and a two-digit suffix,
        /// so Long03 gives "long03"; single-digit forms such as "long3" do not exist.
        /// </summary>
        public const string Long01 = "long01";
        public const string Long02 = "long02";
        public const string Long03 = "long03";
        public const string Long04 = "long04";
        public const string Long05 = "long05";
        public const string Long06 = "long06";
        public const string Long07 = "long07";
        public const string Long08 = "long08";
        public const string Long09 = "long09";
        public const string Long10 = "long10";
        public const string Long11 = "long11";
        public const string Long12 = "long12";
        public const string Long13 = "long13";
        public const string Long14 = "long14";
        public const string Long15 = "long15";
        public const string Long16 = "long16";
        public const string Long17 = "long17";
        public const string Long18 = "long18";
        public const string Long19 = "long19";
        public const string Long20 = "long20";
        public const string Long21 = "long21";
        public const string Long22 = "long22";
        public const string Long23 = "long23";
        public const string Long24 = "long24";
        public const string Long25 = "long25";
        public const string Long26 = "long26";
        public const string Long27 = "long27";
        public const string Long28 = "long28";
        public const string Long29 = "long29";
        public const string Long30 = "long30";
        public const string Long31 = "long31";
        public const string Long32 = "long32";
        public const string Long33 = "long33";
        public const string Long34 = "long34";
        public const string Long35 = "long35";
        public const string Long36 = "long36";
        public const string Long37 = "long37";
        public const string Long38 = "long38";
        public const string Long39 = "long39";
        public const string Long40 = "long40";
        public const string Long41 = "long41";
        public const string Long42 = "long42";
        public const string Long43 = "long43";
        public const string Long44 = "long44";
        public const string Long45 = "long45";
        public const string Long46 = "long46";
        public const string Long47 = "long47";
        public const string Long48 = "long48";
        public const string Long49 = "long49";
        public const string Long50 = "long50";
        public const string Long51 = "long51";
        public const string Long52 = "long52";
        public const string Long53 = "long53";
        public const string Long54 = "long54";
        public const string Long55 = "long55";
        public const string Long56 = "long56";
        public const string Long57 = "long57";
        public const string Long58 = "long58";
        public const string Long59 = "long59";
        /// <summary>
        /// This is the final long column; the long series holds 60 constants, long01 through
        /// long60.
        /// </summary>
        public const string Long60 = "long60";
        /// <summary>
        /// String numbering restarts at 01, so String01 ("string01") and Long01 ("long01") are
        /// distinct columns that share a number.
        /// </summary>
        public const string String01 = "string01";
        public const string String02 = "string02";
        public const string String03 = "string03";
        public const string String04 = "string04";
        public const string String05 = "string05";
        public const string String06 = "string06";
        public const string String07 = "string07";
        public const string String08 = "string08";
        public const string String09 = "string09";
        public const string String10 = "string10";
        public const string String11 = "string11";
        public const string String12 = "string12";
        public const string String13 = "string13";
        public const string String14 = "string14";
        public const string String15 = "string15";
        public const string String16 = "string16";
        public const string String17 = "string17";
        public const string String18 = "string18";
        public const string String19 = "string19";
        public const string String20 = "string20";
        public const string String21 = "string21";
        public const string String22 = "string22";
        public const string String23 = "string23";
        public const string String24 = "string24";
        public const string String25 = "string25";
        public const string String26 = "string26";
        public const string String27 = "string27";
        public const string String28 = "string28";
        public const string String29 = "string29";
        public const string String30 = "string30";
        public const string String31 = "string31";
        public const string String32 = "string32";
        public const string String33 = "string33";
        public const string String34 = "string34";
        public const string String35 = "string35";
        public const string String36 = "string36";
        public const string String37 = "string37";
        public const string String38 = "string38";
        public const string String39 = "string39";
        /// <summary>
        /// This is the last string column in this class; T_UDContactLarge supplies string41 to
        /// string49, making 49 string columns across the pair.
        /// </summary>
        public const string String40 = "string40";
        /// <summary>
        /// Ten double constants follow, double01 to double10; the large counterpart defines none.
        /// </summary>
        public const string Double01 = "double01";
        public const string Double02 = "double02";
        public const string Double03 = "double03";
        public const string Double04 = "double04";
        public const string Double05 = "double05";
        public const string Double06 = "double06";
        public const string Double07 = "double07";
        public const string Double08 = "double08";
        public const string Double09 = "double09";
        /// <summary>
        /// This closes the 110 numbered constants: 60 long, 40 string and 10 double, the same
        /// counts as in T_UDAppntSmall.
        /// </summary>
        public const string Double10 = "double10";
    }
}
