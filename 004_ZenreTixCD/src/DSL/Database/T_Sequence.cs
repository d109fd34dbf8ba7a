/*
 * Gives the sequence table and its four columns fixed string names. The table value is the
 * lowercase "sequence", while two of the column values use capitalised words.
 */
namespace ZenreTix.CD.DSL.Database
{
    /// <summary>
    /// Table Sequence
    /// </summary>
    public static class T_Sequence
    {
        
        #pragma warning disable 1591
        
        public const string _Table = "sequence";
        
        public const string Id = "id";
        
        public const string NextId = "next_id";
        
        public const string TableName = "TableName";
        
        public const string TableNumber = "TableNumber";
        
        #pragma warning restore 1591
    }
}
