using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Value for the encryptedComm field in travelcurrent
    /// </summary>
    [DbEnum("Value for the encryptedComm field in travelcurrent", Layer.Database)]
    public enum TravelEncryptionOwn : short
    {
        /// <summary>
        /// None
        /// </summary>
        [DbEnumMember("Received travel data are not encrypted (only ZIPed)")]
        None = 0,
        /// <summary>
        /// Serial
        /// </summary>
        [DbEnumMember("Received travel data are encrypted using licence serial number as key")]
        Serial = 1,
        /// <summary>
        /// BF128
        /// </summary>
        [DbEnumMember("Received travel data are ancrypted unsing a 128-bit key")]
        BF128 = 2
    }
}
