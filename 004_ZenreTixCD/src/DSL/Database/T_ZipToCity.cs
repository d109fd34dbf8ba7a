/*
 * Holds the ziptocity table name and its column names as string constants, so queries can use them
 * instead of repeated literal strings.
 */
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.DSL.Database {
    public static class T_ZipToCity {
    	 public const string _Table = "ziptocity";
      public const string ZiptocityId = "ziptocity_id";
      public const string CountryId = "country_id";
      public const string Zipcode = "zipcode";
      public const string City = "city";
      public const string UpdatedCount = "updatedCount";
    }
}
