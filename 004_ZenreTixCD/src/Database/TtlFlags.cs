using System;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Flag bits for the TtlFlags field
    /// </summary>
    [Flags, DbEnum("Flag bits for extra information in TravelTransactionLog", Layer.Database)]
    public enum TtlFlags : short
    {
        /// <summary>
        /// No bits set, no extra information available
        /// </summary>
        [DbEnumMember("No extra information.")]
        None = 0x0000,

        /// <summary>
        /// Data change brought by imports
        /// </summary>
        [DbEnumMember("The data change was caused by an Import operation.")]
        Imported = 0x0001,

        /// <summary>
        /// Data change brought by Mass Operations
        /// </summary>
        [DbEnumMember("The data change was done by a Mass Operation.")]
        MassOperation = 0x0002
    }
}
