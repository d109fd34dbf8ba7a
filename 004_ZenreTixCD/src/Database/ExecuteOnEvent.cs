/*
 * Values for the executeOnEvent column of the externalapplication table. Values 0 to 3 choose when
 * an external application runs automatically, and Wait sits on a separate bit.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Value for the executeOnEvent field in table externalapplication", Layer.SODB, "ZenreTix.Data")]
    public enum ExecuteOnEvent : short
    {
        [DbEnumMember("This application is never executed automatically")]
        Never = 0,
        [DbEnumMember("Execute this application during logon")]
        Logon = 1,
        [DbEnumMember("Execute this application before logoff")]
        Logoff = 2,
        [DbEnumMember("Execute this application before a local update (start travelling)")]
        LocalUpdate = 3,
        /// <summary>
        /// 0x4000 is a single bit that none of the values 0 to 3 use, so a stored value can carry
        /// it next to one of them without overlap.
        /// </summary>
        [DbEnumMember("When executing this application, wait for it to start")]
        Wait = 0x4000,
    }
}
