/*
 * Flags recording what an import did to one row. Person, contact and product each get three bits
 * for added, updated and no change, so one value can combine the outcomes for several entities.
 * For example, PersonAdded | ContactUpdated = 1 + 16 = 17.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Action being done for the import row", Layer.SODB, "ZenreTix.Data")]
    [Flags()]
    public enum ImportAction : short
    {
        [DbEnumMember("Unknown")]
        Unknown = 0,
        [DbEnumMember("PersonAdded")]
        PersonAdded = 1,
        [DbEnumMember("PersonUpdated")]
        PersonUpdated = 2,
        [DbEnumMember("PersonNoChange")]
        PersonNoChange = 4,
        [DbEnumMember("ContactAdded")]
        ContactAdded = 8,
        [DbEnumMember("ContactUpdated")]
        ContactUpdated = 16,
        [DbEnumMember("ContactNoChange")]
        ContactNoChange = 32,
        [DbEnumMember("ProductAdded")]
        ProductAdded = 64,
        [DbEnumMember("ProductUpdated")]
        ProductUpdated = 128,
        [DbEnumMember("ProductNoChange")]
        ProductNoChange = 256,
        /// <summary>
        /// Obs (512) and ObsERPDuplicate (1024) are further single bits above the nine entity
        /// outcome bits, so they can be set alongside them.
        /// </summary>
        [DbEnumMember("Obs")]
        Obs = 512,
        [DbEnumMember("ObsERPDuplicate")]
        ObsERPDuplicate = 1024
    }
}
