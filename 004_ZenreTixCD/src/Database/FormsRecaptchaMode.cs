/*
 * Recaptcha state for forms: turned off, covered by global keys, or needing keys to be supplied.
 * NotAvailable (0) is the default value.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    [DbEnum("Forms recaptcha mode", Layer.SODB, "ZenreTix.Data")]
    public enum FormsRecaptchaMode : short
    {
        [DbEnumMember("Recpatcha is turned off")]
        NotAvailable = 0,
        [DbEnumMember("Global recaptcha keys are configured")]
        GlobalKeysExist = 1,
        [DbEnumMember("Recaptcha keys need to be supplied")]
        KeysNeeded = 2
    }
}
