using System.Data;

namespace ZenreTix.CD.DSL.V1
{
    /// <summary>
    /// What a dictionary step may do to the database while its custom priming runs. Table and
    /// field names go in curly braces, parameters as {@name} taken from the parameters object.
    /// </summary>
    public interface IDatabaseManagement
    {
        string Major { get; }
        string Prefix { get; }
        void ExecuteNonQuery(string sql, object parameters = null);
        DataTable ExecuteSelectAndCache(string sql, object parameters = null);
        bool VerifyTableExists(string tableName);
        int GetNextId(string tableName, int numberOfNewIds = 1);
        void ImpFromParameter(string impFormatLines);
        void SetUserPreference(string prefSection, string prefKey, string prefValue, int defLevel, int maxLevel, int ownerId);
        string GetUserPreference(string prefSection, string prefKey);
    }
}
