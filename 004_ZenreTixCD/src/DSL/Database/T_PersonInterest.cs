/*
 * Names the personinterest table and its columns as compile-time string constants. The table value
 * is all lower case.
 */
using System;
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
    public static class T_PersonInterest
    {
        public const string _Table = "personinterest";

        public const string PersoninterestId = "personinterest_id";
        /// <summary>
        /// This holds the same "person_id" value as T_Person.PersonId.
        /// </summary>
        public const string PersonId = "person_id";
        public const string PinterestIdx = "pinterest_idx";
        /// <summary>
        /// startDate and endDate are camelCase, unlike the snake-case person_id and pinterest_idx
        /// before them.
        /// </summary>
        public const string StartDate = "startDate";
        public const string EndDate = "endDate";
        public const string Flags = "flags";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";

    } // End class
} // End namespace
