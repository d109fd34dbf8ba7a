using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// Domains for temporary keys.
    /// </summary>
    [DbEnum("Domains for temporary keys.", Layer.Database)]
    public enum TemporaryKeyDomain : short
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [DbEnumMember("Unknown")]
        Unknown = 0,

        /// <summary>
        /// Mailing recipient.
        /// </summary>
        [DbEnumMember("Mailing recipient.")]
        MailingRecipient,

        /// <summary>
        /// Custom form submission recipient.
        /// </summary>
        [DbEnumMember("Form submission recipient")]
        FormSubmitterRecipient,

        /// <summary>
        /// View request in Customer Center.
        /// </summary>
        [DbEnumMember("View request in customer center")]
        ViewTicketInCustomerCenter,

        /// <summary>
        /// Login to Customer Center.
        /// </summary>
        [DbEnumMember("Customer center login key")]
        LoginCustomerCenter,

        /// <summary>
        /// View public faq in Customer Center.
        /// </summary>
        [DbEnumMember("Customer center public faq key")]
        PublicFaq,

        /// <summary>
        /// Change password in Customer Center.
        /// </summary>
        [DbEnumMember("Customer center change password key")]
        ChangePasswordCustomerCenter

    }
}
