/*
 * Defines a short-backed status for elements in a static list, with DbEnum metadata, marking those
 * skipped when no matching person email address exists.
 */
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.DSL.Database.Steps_CS {
    [DbEnum("Status for adding attributes to an element in a statical list", Layer.Data, Assembly.Data, false)]

    public enum ElementStatus : short {
        [DbEnumMember("None")]None = 0,
        [DbEnumMember("Skipped because it does not have a matching person email address")]Skipped = 1,
    }
}
