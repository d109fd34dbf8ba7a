using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds one table with 60 AddId columns (long01-long60), 40 AddString columns
        /// (string01-string40) and 10 AddDouble columns (double01-double10), all through a single
        /// fluent chain ended by the lone semicolon below. Column names carry two-digit suffixes so
        /// that, for example, long05 sorts before long10.
        /// </summary>
        void CreateTableUDAppntSmall()
        {
            // Each Add call extends the same builder, so the column order in the chain is the
            // declaration order. To add a column, append it just before the closing semicolon and
            // carry the marker count on from 109. Inserting one mid-chain shifts every marker
            // after it by one. Compared with udappntlarge, this table passes
            // UdefFlags.HasNonProgrammed instead of MatchcodeOff. It replicates with
            // ModifiedColumn, SendPKValue and CopyRestOfRow instead of trigger-based insert and
            // update flags. Its strings are 39 characters with FreeText search, against 199
            // characters with FT1 there.
            CreateTable("udappntsmall", "User-defined fields")
                .Legacy
                    .SetTableNames("UdAppntSmall", "UDAppntSmall")
                .TableProperties
                    .CodeGeneration(MDOFlags.None,
                                    HDBFlags.None,
                                    UdefFlags.HasNonProgrammed,
                                    SentryFlags.None)
                .TableProperties
                    .Replication(ReplicationFlags.ModifiedColumn | ReplicationFlags.SendPKValue | ReplicationFlags.CopyRestOfRow)
/*0*/             .AddId(  "long01"  , "long value 1, indexed"  , indexed: true)
/*1*/             .AddId(  "long02"  , "long value 2, indexed"  , indexed: true)
/*2*/             .AddId(  "long03"  , "long value 3, indexed"  , indexed: true)
/*3*/             .AddId(  "long04"  , "long value 4, indexed"  , indexed: true)

/*4*/             .AddId(  "long05"  , "long value 5, not indexed"  )
/*5*/             .AddId(  "long06"  , "long value 6, not indexed"  )
/*6*/             .AddId(  "long07"  , "long value 7, not indexed"  )
/*7*/             .AddId(  "long08"  , "long value 8, not indexed"  )
/*8*/             .AddId(  "long09"  , "long value 9, not indexed"  )
/*9*/             .AddId(  "long10"  , "long value 10, not indexed"  )
/*10*/             .AddId(  "long11"  , "long value 11, not indexed"  )
/*11*/             .AddId(  "long12"  , "long value 12, not indexed"  )
/*12*/             .AddId(  "long13"  , "long value 13, not indexed"  )
/*13*/             .AddId(  "long14"  , "long value 14, not indexed"  )
/*14*/             .AddId(  "long15"  , "long value 15, not indexed"  )
/*15*/             .AddId(  "long16"  , "long value 16, not indexed"  )
/*16*/             .AddId(  "long17"  , "long value 17, not indexed"  )
/*17*/             .AddId(  "long18"  , "long value 18, not indexed"  )
/*18*/             .AddId(  "long19"  , "long value 19, not indexed"  )
/*19*/             .AddId(  "long20"  , "long value 20, not indexed"  )
/*20*/             .AddId(  "long21"  , "long value 21, not indexed"  )
/*21*/             .AddId(  "long22"  , "long value 22, not indexed"  )
/*22*/             .AddId(  "long23"  , "long value 23, not indexed"  )
/*23*/             .AddId(  "long24"  , "long value 24, not indexed"  )
/*24*/             .AddId(  "long25"  , "long value 25, not indexed"  )
/*25*/             .AddId(  "long26"  , "long value 26, not indexed"  )
/*26*/             .AddId(  "long27"  , "long value 27, not indexed"  )
/*27*/             .AddId(  "long28"  , "long value 28, not indexed"  )
/*28*/             .AddId(  "long29"  , "long value 29, not indexed"  )
/*29*/             .AddId(  "long30"  , "long value 30, not indexed"  )
/*30*/             .AddId(  "long31"  , "long value 31, not indexed"  )
/*31*/             .AddId(  "long32"  , "long value 32, not indexed"  )
/*32*/             .AddId(  "long33"  , "long value 33, not indexed"  )
/*33*/             .AddId(  "long34"  , "long value 34, not indexed"  )
/*34*/             .AddId(  "long35"  , "long value 35, not indexed"  )
/*35*/             .AddId(  "long36"  , "long value 36, not indexed"  )
/*36*/             .AddId(  "long37"  , "long value 37, not indexed"  )
/*37*/             .AddId(  "long38"  , "long value 38, not indexed"  )
/*38*/             .AddId(  "long39"  , "long value 39, not indexed"  )
/*39*/             .AddId(  "long40"  , "long value 40, not indexed"  )
/*40*/             .AddId(  "long41"  , "long value 41, not indexed"  )
/*41*/             .AddId(  "long42"  , "long value 42, not indexed"  )
/*42*/             .AddId(  "long43"  , "long value 43, not indexed"  )
/*43*/             .AddId(  "long44"  , "long value 44, not indexed"  )
/*44*/             .AddId(  "long45"  , "long value 45, not indexed"  )
/*45*/             .AddId(  "long46"  , "long value 46, not indexed"  )
/*46*/             .AddId(  "long47"  , "long value 47, not indexed"  )
/*47*/             .AddId(  "long48"  , "long value 48, not indexed"  )
/*48*/             .AddId(  "long49"  , "long value 49, not indexed"  )
/*49*/             .AddId(  "long50"  , "long value 50, not indexed"  )
/*50*/             .AddId(  "long51"  , "long value 51, not indexed"  )
/*51*/             .AddId(  "long52"  , "long value 52, not indexed"  )
/*52*/             .AddId(  "long53"  , "long value 53, not indexed"  )
/*53*/             .AddId(  "long54"  , "long value 54, not indexed"  )
/*54*/             .AddId(  "long55"  , "long value 55, not indexed"  )
/*55*/             .AddId(  "long56"  , "long value 56, not indexed"  )
/*56*/             .AddId(  "long57"  , "long value 57, not indexed"  )
/*57*/             .AddId(  "long58"  , "long value 58, not indexed"  )
/*58*/             .AddId(  "long59"  , "long value 59, not indexed"  )
/*59*/             .AddId(  "long60"  , "long value 60, not indexed"  )

/*60*/             .AddString(  "string01"  , "string value 1, indexed"  , length: 39, indexed: true).SetSearch(SearchFlags.FreeText)
/*61*/             .AddString(  "string02"  , "string value 2, indexed"  , length: 39, indexed: true).SetSearch(SearchFlags.FreeText)
/*62*/             .AddString(  "string03"  , "string value 3, indexed"  , length: 39, indexed: true).SetSearch(SearchFlags.FreeText)
/*63*/             .AddString(  "string04"  , "string value 4, indexed"  , length: 39, indexed: true).SetSearch(SearchFlags.FreeText)

/*64*/             .AddString(  "string05"  , "string value 5, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*65*/             .AddString(  "string06"  , "string value 6, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*66*/             .AddString(  "string07"  , "string value 7, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*67*/             .AddString(  "string08"  , "string value 8, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*68*/             .AddString(  "string09"  , "string value 9, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*69*/             .AddString(  "string10"  , "string value 10, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*70*/             .AddString(  "string11"  , "string value 11, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*71*/             .AddString(  "string12"  , "string value 12, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*72*/             .AddString(  "string13"  , "string value 13, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*73*/             .AddString(  "string14"  , "string value 14, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*74*/             .AddString(  "string15"  , "string value 15, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*75*/             .AddString(  "string16"  , "string value 16, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*76*/             .AddString(  "string17"  , "string value 17, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*77*/             .AddString(  "string18"  , "string value 18, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*78*/             .AddString(  "string19"  , "string value 19, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*79*/             .AddString(  "string20"  , "string value 20, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*80*/             .AddString(  "string21"  , "string value 21, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*81*/             .AddString(  "string22"  , "string value 22, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*82*/             .AddString(  "string23"  , "string value 23, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*83*/             .AddString(  "string24"  , "string value 24, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*84*/             .AddString(  "string25"  , "string value 25, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*85*/             .AddString(  "string26"  , "string value 26, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*86*/             .AddString(  "string27"  , "string value 27, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*87*/             .AddString(  "string28"  , "string value 28, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*88*/             .AddString(  "string29"  , "string value 29, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*89*/             .AddString(  "string30"  , "string value 30, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*90*/             .AddString(  "string31"  , "string value 31, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*91*/             .AddString(  "string32"  , "string value 32, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*92*/             .AddString(  "string33"  , "string value 33, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*93*/             .AddString(  "string34"  , "string value 34, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*94*/             .AddString(  "string35"  , "string value 35, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*95*/             .AddString(  "string36"  , "string value 36, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*96*/             .AddString(  "string37"  , "string value 37, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*97*/             .AddString(  "string38"  , "string value 38, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*98*/             .AddString(  "string39"  , "string value 39, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)
/*99*/             .AddString(  "string40"  , "string value 40, not indexed"  , length: 39).SetSearch(SearchFlags.FreeText)

/*100*/             .AddDouble(  "double01"   ,  "double value 1, indexed"  , indexed: true)
/*101*/             .AddDouble(  "double02"   ,  "double value 2, indexed"  , indexed: true)
/*102*/             .AddDouble(  "double03"   ,  "double value 3, indexed"  , indexed: true)
/*103*/             .AddDouble(  "double04"   ,  "double value 4, indexed"  , indexed: true)

/*104*/             .AddDouble(  "double05"   ,  "double value 5, not indexed"   )
/*105*/             .AddDouble(  "double06"   ,  "double value 6, not indexed"   )
/*106*/             .AddDouble(  "double07"   ,  "double value 7, not indexed"   )
/*107*/             .AddDouble(  "double08"   ,  "double value 8, not indexed"   )
/*108*/             .AddDouble(  "double09"   ,  "double value 9, not indexed"   )
/*109*/             .AddDouble(  "double10"   ,  "double value 10, not indexed"   )
            ;
        }
    }
}
