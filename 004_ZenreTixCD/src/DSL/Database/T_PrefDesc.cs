/*
 * Names the PrefDesc table and its columns as compile-time string constants. The audit columns sit
 * in the middle, with description, isBuiltin, requiredLicense, rank, subGroup and minLevel
 * declared after them.
 */
using System;
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PrefDesc
    {
        public const string _Table = "PrefDesc";

        public const string PrefDescId = "PrefDesc_id";
        /// <summary>
        /// prefsection and prefkey are all lower case, while valueType, maxLevel and the rest are
        /// camelCase.
        /// </summary>
        public const string Prefsection = "prefsection";
        public const string Prefkey = "prefkey";
        public const string Name = "name";
        public const string ValueType = "valueType";
        /// <summary>
        /// There are three level columns, maxLevel, sysMaxLevel and minLevel, and each has its own
        /// separate string.
        /// </summary>
        public const string MaxLevel = "maxLevel";
        public const string SysMaxLevel = "sysMaxLevel";
        public const string AccessFlags = "accessFlags";
        public const string MaxValue = "maxValue";
        public const string MinValue = "minValue";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string Description = "description";
        /// <summary>
        /// The "in" is lower case in "isBuiltin", unlike T_PhoneFormat.IsBuiltIn.
        /// </summary>
        public const string IsBuiltin = "isBuiltin";
        public const string RequiredLicense = "requiredLicense";
        public const string Rank = "rank";
        public const string SubGroup = "subGroup";
        public const string MinLevel = "minLevel";

    } // End class
} // End namespace
