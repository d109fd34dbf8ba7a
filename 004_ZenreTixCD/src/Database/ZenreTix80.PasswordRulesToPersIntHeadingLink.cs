/*
 * Declares, through a fluent table builder inherited from DictionaryStep, the schema of a
 * password-rules table and of three families of MDO list tables: PaymentTerms, PaymentType and
 * PersInt. Each family also gets a user-group link table and a heading link table. Each private
 * method makes one CreateTable call and chains settings onto the returned builder, so every
 * following call applies to the table just named. List tables get MDO code generation, AddMDO and
 * AddRegisteredUpdated. Link tables get MDORule generation and two non-null, cascade-updating
 * foreign keys: one to their list table and one to UserGroup or Heading. Every table except
 * password_rules carries the same four replication flags.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// This is the only table here with no replication and no MDO code generation; it is marked
        /// for direct C# access instead. Its declared defaults describe a starting policy. A row
        /// inserted without values asks for at least 8 characters, at least 1 lowercase and 1
        /// uppercase letter, and no digits or special characters. Its flags default to 0, meaning
        /// no bit is set.
        /// </summary>
        private void CreateTablePasswordRules()
        {
            // Empty table with a single row containing rules for passwords.
            CreateTable("password_rules", "This table may contain one entry specifying rules for passwords.", false, false)
                .Legacy.SetTableNames("password_rules", "PasswordRules")
                .TableProperties.CsDirectAccess()

                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "PasswordRulesId")

                .Legacy.SetFieldNames("id", "PasswordRulesId")

                .AddInt("flags", "Bitmask for flags", defaultValue: 0)

                .AddInt("min_characters", "The minimum number of characters in the password in order to be valid.", defaultValue: 8)
                .Legacy.SetFieldNames("min_characters", "MinCharacters")

                .AddInt("min_numbers", "The minimum number of numbers in the password in order to be valid.", defaultValue: 0)
                .Legacy.SetFieldNames("min_numbers", "MinNumbers")

                .AddInt("min_lowercase", "The minimum number of lowercase characters in the password in order to be valid.", defaultValue: 1)
                .Legacy.SetFieldNames("min_lowercase", "MinLowercase")

                .AddInt("min_uppercase", "The minimum number of uppercase characters in the password in order to be valid.", defaultValue: 1)
                .Legacy.SetFieldNames("min_uppercase", "MinUppercase")

                .AddInt("min_special", "The minimum number of special characters in the password in order to be valid.", defaultValue: 0)
                .Legacy.SetFieldNames("min_special", "MinSpecial");
        }

        /// <summary>
        /// List table for payment terms. The foreign keys in PaymentTermsGroupLink and
        /// PaymentTermsHeadingLink name this table by the string "PaymentTerms", so renaming it
        /// here means changing those references too. MDO plus CheckSum generation, followed by
        /// AddMDO and AddRegisteredUpdated, is the pattern shared with PaymentType and PersInt.
        /// </summary>
        private void CreateTablePaymentTerms()
        {
            // Replicated mdo table registrered in AR.
            CreateTable("PaymentTerms", "The list of payment terms, in the internal product register")
                .TableProperties.CodeGeneration(MDOFlags.MDO | MDOFlags.CheckSum)
                .TableProperties.Replication(ReplicationFlags.Source | ReplicationFlags.Full | ReplicationFlags.FullSelect | ReplicationFlags.UpdatedSelect)
                .Legacy.PrimaryKey("paymentterms_id", "Primary key")
                .Legacy.SetFieldNames("id", "PaymentTermsId")
                .Legacy.CSLang()
                .AddMDO()
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Each row ties one payment term to one user group. Both keys are notNull, so a link row
        /// needs both ends. With cascadeUpdate, a changed key in PaymentTerms or UserGroup is
        /// carried into the link row. The short legacy name PaymentTermsGL is set beside the full
        /// table name.
        /// </summary>
        private void CreateTablePaymentTermsGroupLink()
        {
            // Replicated table, with links to User Group.
            CreateTable("PaymentTermsGroupLink", "User group link table for PaymentTerms, for MDO item hiding")
                .Legacy.SetTableNames("PaymentTermsGL", "PaymentTermsGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.MDORule | MDOFlags.CheckSum)
                .TableProperties.Replication(ReplicationFlags.Source | ReplicationFlags.Full | ReplicationFlags.FullSelect | ReplicationFlags.UpdatedSelect)

                .Legacy.PrimaryKey("paymenttermsgrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PaymentTermsGroupLinkId")
                .Legacy.CSLang()

                .AddForeignKey("paymentterms_id", "Link to PaymentTerms list table", "PaymentTerms", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("paymentterms_id", "PaymentTermsId")

                .AddForeignKey("group_id", "Link to Group table", "UserGroup", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Same shape as the group link, but the second key points at Heading, tying one payment
        /// term to one heading. Keep it in step with CreateTablePaymentTermsGroupLink. The two
        /// differ only in table, key and legacy names and in the target of the second foreign key.
        /// </summary>
        private void CreateTablePaymentTermsHeadingLink()
        {
            // Replicated table, with links to Heading.
            CreateTable("PaymentTermsHeadingLink", "Heading link table for PaymentTerms, for MDO item headings")
                .Legacy.SetTableNames("PaymentTermsHL", "PaymentTermsHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.MDORule | MDOFlags.CheckSum)
                .TableProperties.Replication(ReplicationFlags.Source | ReplicationFlags.Full | ReplicationFlags.FullSelect | ReplicationFlags.UpdatedSelect)

                .Legacy.PrimaryKey("paymenttermsheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PaymentTermsHeadingLinkId")
                .Legacy.CSLang()

                .AddForeignKey("paymentterms_id", "Link to PaymentTerms list table", "PaymentTerms", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("paymentterms_id", "PaymentTermsId")

                .AddForeignKey("heading_id", "Link to Heading table", "Heading", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Mirror of CreateTablePaymentTerms for payment types, with the same generation flags,
        /// replication flags and trailing AddMDO and AddRegisteredUpdated calls. Its two link
        /// tables reference it by the string "PaymentType", so that name must stay in step with
        /// them.
        /// </summary>
        private void CreateTablePaymentType()
        {
            // Replicated mdo table registrered in AR.
            CreateTable("PaymentType", "The list of payment types, in the internal product register")
                .TableProperties.CodeGeneration(MDOFlags.MDO | MDOFlags.CheckSum)
                .TableProperties.Replication(ReplicationFlags.Source | ReplicationFlags.Full | ReplicationFlags.FullSelect | ReplicationFlags.UpdatedSelect)
                .Legacy.PrimaryKey("paymenttype_id", "Primary key")
                .Legacy.SetFieldNames("id", "PaymentTypeId")
                .Legacy.CSLang()
                .AddMDO()
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Links a payment type to a UserGroup row. The two non-null foreign keys mean a row needs
        /// both a payment type and a group. It takes MDORule generation, the flag every link table
        /// here uses in place of MDO.
        /// </summary>
        private void CreateTablePaymentTypeGroupLink()
        {
            // Replicated table, with links to User Group.
            CreateTable("PaymentTypeGroupLink", "User group link table for PaymentType, for MDO item hiding")
                .Legacy.SetTableNames("PaymentTypeGL", "PaymentTypeGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.MDORule | MDOFlags.CheckSum)
                .TableProperties.Replication(ReplicationFlags.Source | ReplicationFlags.Full | ReplicationFlags.FullSelect | ReplicationFlags.UpdatedSelect)

                .Legacy.PrimaryKey("paymenttypegrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PaymentTypeGroupLinkId")
                .Legacy.CSLang()

                .AddForeignKey("paymenttype_id", "Link to PaymentType list table", "PaymentType", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("paymenttype_id", "PaymentTypeId")

                .AddForeignKey("group_id", "Link to Group table", "UserGroup", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Heading counterpart of CreateTablePaymentTypeGroupLink. The second foreign key targets
        /// Heading in place of UserGroup, and everything else follows the same chain order and
        /// flags.
        /// </summary>
        private void CreateTablePaymentTypeHeadingLink()
        {
            // Replicated table, with links to Heading 
            CreateTable("PaymentTypeHeadingLink", "Heading link table for PaymentType, for MDO item headings")
                .Legacy.SetTableNames("PaymentTypeHL", "PaymentTypeHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.MDORule | MDOFlags.CheckSum)
                .TableProperties.Replication(ReplicationFlags.Source | ReplicationFlags.Full | ReplicationFlags.FullSelect | ReplicationFlags.UpdatedSelect)

                .Legacy.PrimaryKey("paymenttypeheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PaymentTypeHeadingLinkId")
                .Legacy.CSLang()

                .AddForeignKey("paymenttype_id", "Link to PaymentType list table", "PaymentType", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("paymenttype_id", "PaymentTypeId")

                .AddForeignKey("heading_id", "Link to Heading table", "Heading", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// List table for person interests, built like the payment list tables except that it makes
        /// no Legacy.CSLang call and declares its primary key as "PersInt_id".
        /// </summary>
        private void CreateTablePersInt()
        {
            // The table name "PersInt" is the target string used by both PersInt link tables
            // below, so it has to match the value passed to their AddForeignKey calls.
            CreateTable("PersInt", "PersInt list table. List of Person interests.")
                .TableProperties.CodeGeneration(MDOFlags.MDO | MDOFlags.CheckSum)
                .TableProperties.Replication(ReplicationFlags.Source | ReplicationFlags.Full | ReplicationFlags.FullSelect | ReplicationFlags.UpdatedSelect)
                .Legacy.PrimaryKey("PersInt_id", "Primary key")
                .Legacy.SetFieldNames("id", "PersIntId")
                .AddMDO()
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Links one PersInt row to one UserGroup row through two non-null, cascade-updating
        /// foreign keys. Unlike the payment link tables, it has no Legacy.CSLang call.
        /// </summary>
        private void CreateTablePersIntGroupLink()
        {
            // The table name and legacy short name are passed together, with PersIntGL set as the
            // short form beside PersIntGroupLink. The other link tables here follow the same "GL"
            // suffix pattern.
            CreateTable("PersIntGroupLink", "User group link table for PersInt, for MDO item hiding")
                .Legacy.SetTableNames("PersIntGL", "PersIntGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.MDORule | MDOFlags.CheckSum)
                .TableProperties.Replication(ReplicationFlags.Source | ReplicationFlags.Full | ReplicationFlags.FullSelect | ReplicationFlags.UpdatedSelect)

                .Legacy.PrimaryKey("persintgrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PersintgrouplinkId")
                .Legacy.SetFieldNames("id", "PersintgrouplinkId")

                .AddForeignKey("persint_id", "Link to PersInt list table", "PersInt", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("persint_id", "PersIntId")

                .AddForeignKey("group_id", "Link to Group table", "UserGroup", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Heading counterpart of CreateTablePersIntGroupLink. Each row ties one PersInt row to one
        /// Heading row, and both keys are required.
        /// </summary>
        private void CreateTablePersIntHeadingLink()
        {
            // PersIntHL is the short legacy name, matching the "HL" suffix used by the payment
            // heading link tables. The foreign key targets "PersInt" and "Heading" by name below.
            CreateTable("PersIntHeadingLink", "Heading link table for PersInt, for MDO headers")
                .Legacy.SetTableNames("PersIntHL", "PersIntHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.MDORule | MDOFlags.CheckSum)
                .TableProperties.Replication(ReplicationFlags.Source | ReplicationFlags.Full | ReplicationFlags.FullSelect | ReplicationFlags.UpdatedSelect)

                .Legacy.PrimaryKey("persintheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "PersintheadinglinkId")
                .Legacy.SetFieldNames("id", "PersintheadinglinkId")

                .AddForeignKey("persint_id", "Link to PersInt list table", "PersInt", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("persint_id", "PersIntId")

                .AddForeignKey("heading_id", "Link to Heading table", "Heading", notNull: true, cascadeUpdate: true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }
    }
}
