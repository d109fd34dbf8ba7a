/*
 * Declares the short-backed enums that ZenreTix step 1 fields use. Each enum gets a description
 * and the Database layer through DbEnum, and each member gets a label through DbEnumMember. The
 * number on each member is the value the field description gives, so renumbering a member changes
 * what an existing stored value means.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    // The enums that fields of ZenreTix step 1 name, with the values their field descriptions give.

    [DbEnum("Male/female, for selecting salutations and grammar", Layer.Database)]
    public enum PersonGender : short
    {
        /// <summary>
        /// Unknown is 0, which is default(PersonGender), so a value that was never set reads as
        /// Unknown.
        /// </summary>
        [DbEnumMember("Unknown")] Unknown = 0,
        [DbEnumMember("Female")] Female = 1,
        [DbEnumMember("Male")] Male = 2,
    }

    [DbEnum("Whether a language is an official language of a country", Layer.Database)]
    public enum OfficialLanguage : short
    {
        [DbEnumMember("We don't know")] Unknown = 0,
        [DbEnumMember("This is an official language")] Official = 1,
        [DbEnumMember("It's not an official language")] NotOfficial = 2,
    }

    [DbEnum("Where an external application is started from", Layer.Database)]
    public enum Navigation : short
    {
        [DbEnumMember("From menu")] Menu = 0,
        [DbEnumMember("From Navigator (integration)")] NavigatorIntegration = 1,
        [DbEnumMember("From navigator")] Navigator = 2,
    }

    [DbEnum("Application type of an external application", Layer.Database)]
    public enum AppType : short
    {
        /// <summary>
        /// Numbering starts at 1, so default(AppType), which is 0, matches no named member.
        /// </summary>
        [DbEnumMember("Exe")] Exe = 1,
        [DbEnumMember("Integrated html")] IntegratedHtml = 2,
        [DbEnumMember("Integrated url")] IntegratedUrl = 3,
        [DbEnumMember("Browser url")] BrowserUrl = 4,
        [DbEnumMember("External url")] ExternalUrl = 5,
    }

    [DbEnum("Type of a right", Layer.Database)]
    public enum FunctionRightType : short
    {
        /// <summary>
        /// The only member, so every right of this type is functional.
        /// </summary>
        [DbEnumMember("Functional right")] FunctionalRight = 0,
    }

    [DbEnum("Whether a criteria group adds to or subtracts from the total result", Layer.Database)]
    public enum CriteriaGroupDirection : short
    {
        /// <summary>
        /// Add is 0, so a group whose direction was never set adds to the result.
        /// </summary>
        [DbEnumMember("Add")] Add = 0,
        [DbEnumMember("Subtract this group from the total result")] Subtract = 1,
    }

    // The three below: the dictionary names no values for them.

    [DbEnum("Owner of search criteria: Selection, Reporter, FindProject, ...", Layer.Database)]
    public enum OwnerType : short
    {
    }

    /// <summary>
    /// With no members, a value of this type or of CriterionValueType carries only its number and
    /// has no label.
    /// </summary>
    [DbEnum("Operator of a search criterion", Layer.Database)]
    public enum CriterionOperator : short
    {
    }

    [DbEnum("What kind of value a criterion value is", Layer.Database)]
    public enum CriterionValueType : short
    {
    }
}
