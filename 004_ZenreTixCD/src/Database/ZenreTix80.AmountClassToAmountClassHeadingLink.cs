/*
 * Declares three tables through the fluent table builder of DictionaryStep, each chain opening
 * with CreateTable and then setting code generation, replication, a legacy primary key, columns
 * and registered/updated stamps. AmountClass holds amount bins for grouping sales.
 * AmountClassGroupLink and AmountClassHeadingLink each carry two foreign keys that join an
 * AmountClass row to a UserGroup or a Heading row. Both link tables name AmountClass as a foreign
 * key target.
 */
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Each AmountClass row is one bin with a lower and an upper limit, both nullable doubles,
        /// and a currency foreign key. Limits are only comparable within one currency, so classes
        /// in different currencies may overlap and make classification ambiguous.
        /// </summary>
        private void CreateTableAmountClass()
        {
            CreateTable("AmountClass", "Amount Class list for ZenreTix Sales Intelligence (Saint) - used to group sales by amounts, into bins (low --> high) called amount classes. More information regarding ZenreTix Sales Intelligence on http://docs.example ")
                .TableProperties.CodeGeneration(MDOFlags.All, HDBFlags.All, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.All)
                .Legacy.PrimaryKey("AmountClass_Id", "Primary key").Legacy.SetFieldNames("id", "AmountClassId")
                .AddMDO()
                .AddDouble("amountFrom", "Lower limit of this amount class", isNullable: true)
                .AddDouble("amountTo", "Upper limit of this amount class", isNullable: true)
                .AddForeignKey("currencyId", "Currency the limits in this amount class refer to. Mixing currencies between classes can give rise to overlapping intervals and thus unpredictable classifications.", "Currency")
                .AddRegisteredUpdated()
                ;
        }

        /// <summary>
        /// Pairs AmountClass rows with UserGroup rows for hiding items per group. Both keys are
        /// nullable and flagged as identifiers, and AmountClassGL is kept as the legacy table name.
        /// </summary>
        private void CreateTableAmountClassGroupLink()
        {
            CreateTable("AmountClassGroupLink", "User group link table for AmountClass, for MDO item hiding")
                .Legacy.SetTableNames("AmountClassGL", "AmountClassGroupLink")
                .TableProperties.CodeGeneration(MDOFlags.MDOItem, HDBFlags.All, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.All)
                .Legacy.PrimaryKey("amountclassgrouplink_id", "Primary key").Legacy.SetFieldNames("id", "AmountclassgrouplinkId").Legacy.SetFieldNames("id", "AmountclassgrouplinkId")
                .AddForeignKey("amountclass_id", "Link to AmountClass list table", "AmountClass", isNullable: true, isIdentifier: true).Legacy.SetFieldNames("amountclass_id", "AmountclassId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", isNullable: true, isIdentifier: true).Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated()
                ;
        }

        /// <summary>
        /// Has the same shape as the group link table but points at Heading instead of UserGroup,
        /// with AmountClassHL as the legacy table name.
        /// </summary>
        private void CreateTableAmountClassHeadingLink()
        {
            CreateTable("AmountClassHeadingLink", "Heading link table for AmountClass, for MDO headers")
                .Legacy.SetTableNames("AmountClassHL", "AmountClassHeadingLink")
                .TableProperties.CodeGeneration(MDOFlags.MDOItem, HDBFlags.All, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.All)
                .Legacy.PrimaryKey("amountclassheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "AmountclassheadinglinkId").Legacy.SetFieldNames("id", "AmountclassheadinglinkId")
                .AddForeignKey("amountclass_id", "Link to AmountClass list table", "AmountClass", isNullable: true, isIdentifier: true).Legacy.SetFieldNames("amountclass_id", "AmountclassId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", isNullable: true, isIdentifier: true).Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated()
                ;
        }
    }
}
