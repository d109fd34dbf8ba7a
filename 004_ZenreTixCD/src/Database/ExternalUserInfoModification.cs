/*
 * Bit flags that choose which parts of an external user a change touches. The Flags attribute lets
 * callers combine them, and Unknown (0) means that no part is chosen yet.
 */
using System;
using System.Linq;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [Flags()]
    [DbEnum("Describes what part of the external user should be changed.", Layer.Services, "ZenreTix.Data", Namespace = "ZenreTix.CRM.Services.Util")]
    public enum ExternalUserInfoModification : short
    {
        [DbEnumMember("Unknown - used when initializing")]
        Unknown = 0,
        [DbEnumMember("Change the UserName")]
        UserName = 1,
        [DbEnumMember("Change the Password")]
        Password = 2,
        [DbEnumMember("Change role id.")]
        Role = 4,
        [DbEnumMember("Change isActive")]
        Active = 8,
        /// <summary>
        /// All is 1 + 2 + 4 + 8 = 15. Each member is a distinct bit, so the sum equals OR-ing them
        /// and sets every modification bit.
        /// </summary>
        [DbEnumMember("Enumeration generated from the wsdl doesn't handle the [Flags] attribute (bit enumeration)")]
        All = UserName + Password + Role + Active
    }
}
