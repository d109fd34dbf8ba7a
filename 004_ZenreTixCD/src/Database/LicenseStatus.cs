/*
 * Outcomes of a license status check that tell SOADMIN how to respond, from no change and new
 * license data to custom messages and errors. Ok (0) is the default value.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Used in the CheckLicenseStatusResult to describe how SOADMIN should handle", Layer.License, "ZenreTix.Data", Namespace = "ZenreTix.License")]
    public enum LicenseStatus : short
    {
        [DbEnumMember("License is ok. No changes detected")]
        Ok = 0,

        [DbEnumMember("New license information available. Get new license and activate it.")]
        NewLicenseAvailable = 1,

        [DbEnumMember("Name change detected. Fetch new license and activate it.")]
        NewCompanyNameAvailable = 2,

        [DbEnumMember("Serial number change detected. Fetch new license and activate it.")]
        NewSerialAvailable = 3,

        [DbEnumMember("See message for details.")]
        UseCustomMessage = 4,

        [DbEnumMember("See message and URL for details. Client should make URL clickable.")]
        UseCustomMessageAndUrl = 5,

        /// <summary>
        /// The two error codes sit apart at 100 and 5000, well above the normal range of 0 to 5,
        /// and both still fit the short backing type.
        /// </summary>
        [DbEnumMember("Something seems to be wrong. Cannot fetch new license.")]
        ProblemWithLicense = 100,

        [DbEnumMember("Bad things are happening.")]
        UnknownError = 5000
    }
}
