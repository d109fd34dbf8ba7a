using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Value for the encryptedComm field in traveller
    /// </summary>
    [DbEnum("Value for the encryptedComm field in traveller", Layer.Database)]
    public enum TravelEncryptionChild : short
    {
        /// <summary>
        /// None
        /// </summary>
        [DbEnumMember("Transmitted travel data are not encrypted (only ZIPed)")]
        None = 0,
        /// <summary>
        /// Serial
        /// </summary>
        [DbEnumMember("Transmitted travel data are encrypted using licence serial no. as key")]
        Serial = 1,
        /// <summary>
        /// BF128
        /// </summary>
        [DbEnumMember("Transmitted travel data are encrypted using a 128-bit key unique to each database")]
        BF128 = 2
    }
}
