/*
 * Short-backed result codes for ErpSync service calls: NoError (0) means success, and each nonzero
 * value names one reason an operation was refused.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Response codes used by ErpSync services", Layer.SODB, "ZenreTix.Data")]
    public enum ErpSyncResponseCode : short
    {
        [DbEnumMember("No error")]
        NoError = 0,
        [DbEnumMember("Could not perform operation because connector has connections")]
        ErrorConnectorHasConnections = 1,
        [DbEnumMember("Could not perform operation because the entity wasn't found")]
        ErrorNotFound = 2

    }
}
