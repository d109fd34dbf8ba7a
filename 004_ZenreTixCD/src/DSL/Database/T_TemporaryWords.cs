/*
 * Names the table "temporary_words" and four columns; the key member maps to plain "id".
 */
namespace ZenreTix.CD.DSL.Database {
    public static class T_TemporaryWords {
        public const string _Table = "temporary_words";

        public const string TemporaryWordsId = "id";
        public const string MagicNumber = "magic_number";
        public const string Word = "word";
        public const string WordLength = "word_length";
    }
}
