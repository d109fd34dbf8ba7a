/*
 * Declares the schema of several tables as fluent definition chains inside the partial ZenreTix80
 * dictionary step: the group-link and heading-link tables for DeliveryTerms and DeliveryType, the
 * DeliveryType list itself, multi-user diary views with their rows, and the user dictionary words
 * with their language catalog. Each private method starts with CreateTable and then chains
 * modifiers. A Legacy.SetFieldNames call sits right after the PrimaryKey or AddForeignKey whose
 * column it names, so the order of the chain matters. Tables refer to each other by name strings:
 * the link tables point at DeliveryTerms, DeliveryType, UserGroup and Heading, DiaryViewRow points
 * at DiaryView, and dictionary points at dictionary_base.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Builds the table that pairs one DeliveryTerms row with one UserGroup row; both foreign
        /// keys pass required: true and deleteOnParentDelete: true.
        /// </summary>
        private void CreateTableDeliveryTermsGroupLink()
        {
            // Legacy.SetTableNames pairs the short name DeliveryTermsGL with the full name. Each
            // SetFieldNames maps the column just added to a short and a PascalCase name, for
            // example deliveryterms_id to DeliveryTermsId.
            CreateTable("DeliveryTermsGroupLink", "User group link table for DeliveryTerms, for MDO item hiding")
                .Legacy.SetTableNames("DeliveryTermsGL", "DeliveryTermsGroupLink")
                .TableProperties.CodeGeneration()
                .TableProperties.Replication()
                .Legacy.PrimaryKey("deliverytermsgrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "DeliveryTermsGroupLinkId")
                .Legacy.CSLang()
                .AddForeignKey("deliveryterms_id", "Link to DeliveryTerms list table", "DeliveryTerms", required: true, deleteOnParentDelete: true)
                .Legacy.SetFieldNames("deliveryterms_id", "DeliveryTermsId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", required: true, deleteOnParentDelete: true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Has the same shape as the DeliveryTerms group link, but the second key is heading_id
        /// targeting Heading, and the short table name is DeliveryTermsHL.
        /// </summary>
        private void CreateTableDeliveryTermsHeadingLink()
        {
            CreateTable("DeliveryTermsHeadingLink", "Heading link table for DeliveryTerms, for MDO item headings")
                .Legacy.SetTableNames("DeliveryTermsHL", "DeliveryTermsHeadingLink")
                .TableProperties.CodeGeneration()
                .TableProperties.Replication()
                .Legacy.PrimaryKey("deliverytermsheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "DeliveryTermsHeadingLinkId")
                .Legacy.CSLang()
                .AddForeignKey("deliveryterms_id", "Link to DeliveryTerms list table", "DeliveryTerms", required: true, deleteOnParentDelete: true)
                .Legacy.SetFieldNames("deliveryterms_id", "DeliveryTermsId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", required: true, deleteOnParentDelete: true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// DeliveryType declares no foreign keys of its own; besides the key and
        /// AddRegisteredUpdated, its only content call is AddMDO, and the two DeliveryType link
        /// tables below refer back to it by name.
        /// </summary>
        private void CreateTableDeliveryType()
        {
            // The two MDOFlags are combined with bitwise OR into one value, while the link tables
            // call CodeGeneration with no argument.
            CreateTable("DeliveryType", "The list of Delivery types, in the internal product register")
                .TableProperties.CodeGeneration(MDOFlags.Functionality | MDOFlags.Virtual) // To be added to MDO, not linked to a Manager class.
                .TableProperties.Replication()
                .Legacy.PrimaryKey("deliverytype_id", "Primary key")
                .Legacy.SetFieldNames("id", "DeliveryTypeId")
                .Legacy.CSLang()
                .AddMDO()
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// Mirrors the DeliveryTerms group link for DeliveryType, keyed by deliverytype_id and
        /// group_id, with the short table name DeliveryTypeGL.
        /// </summary>
        private void CreateTableDeliveryTypeGroupLink()
        {
            CreateTable("DeliveryTypeGroupLink", "User group link table for DeliveryType, for MDO item hiding")
                .Legacy.SetTableNames("DeliveryTypeGL", "DeliveryTypeGroupLink")
                .TableProperties.CodeGeneration()
                .TableProperties.Replication()
                .Legacy.PrimaryKey("deliverytypegrouplink_id", "Primary key")
                .Legacy.SetFieldNames("id", "DeliveryTypeGroupLinkId")
                .Legacy.CSLang()
                .AddForeignKey("deliverytype_id", "Link to DeliveryType list table", "DeliveryType", required: true, deleteOnParentDelete: true)
                .Legacy.SetFieldNames("deliverytype_id", "DeliveryTypeId")
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", required: true, deleteOnParentDelete: true)
                .Legacy.SetFieldNames("group_id", "GroupId")
                .AddRegisteredUpdated();
        }

        private void CreateTableDeliveryTypeHeadingLink()
        {
            // Mirrors the DeliveryTerms heading link with deliverytype_id, so each row joins one
            // DeliveryType to one Heading.
            CreateTable("DeliveryTypeHeadingLink", "Heading link table for DeliveryType, for MDO item headings")
                .Legacy.SetTableNames("DeliveryTypeHL", "DeliveryTypeHeadingLink")
                .TableProperties.CodeGeneration()
                .TableProperties.Replication()
                .Legacy.PrimaryKey("deliverytypeheadinglink_id", "Primary key")
                .Legacy.SetFieldNames("id", "DeliveryTypeHeadingLinkId")
                .Legacy.CSLang()
                .AddForeignKey("deliverytype_id", "Link to DeliveryType list table", "DeliveryType", required: true, deleteOnParentDelete: true)
                .Legacy.SetFieldNames("deliverytype_id", "DeliveryTypeId")
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", required: true, deleteOnParentDelete: true)
                .Legacy.SetFieldNames("heading_id", "HeadingId")
                .AddRegisteredUpdated();
        }

        /// <summary>
        /// A view is owned by an associate through a required assoc_id that passes
        /// deleteOnParentDelete. tzLocationId is added without required, so a view may lack a
        /// default timezone location.
        /// </summary>
        private void CreateTableDiaryView()
        {
            // Name, tooltip and extraInfo are each capped at 254 characters, and only the tooltip
            // is optional. visibleColumns is a ushort, so it holds 0 to 65535, and it counts the
            // columns shown rather than the columns defined.
            CreateTable("DiaryView", "Configuration of a multi-user diary view")
                .TableProperties.Replication()
                .Legacy.PrimaryKey("DiaryView_id", "Primary key")
                .Legacy.SetFieldNames("id", "DiaryViewId")
                .AddForeignKey("assoc_id", "Owning associate", "associate", required: true, deleteOnParentDelete: true).Legacy.SetFieldNames("assoc_id", "AssocId")
                .AddString("name", "The name of the view (defined by the user during saving)", 254,
                    required: true)
                .AddUShort("rank", "Sorting rank", required: true)
                .AddString("tooltip", "Tooltip shown in dropdown list", 254)
                .AddUShort("visibleColumns", "The number of columns to actually show in this view (as opposed to the number of columns defined)", required: true)
                .AddString("extraInfo", "Extra information, whatever it might be", 254, required: true)
                .AddRegisteredUpdated()
                .AddForeignKey("tzLocationId", "Default timezone location for this view", "TZLocation")
            ;
        }

        /// <summary>
        /// Each row belongs to a DiaryView through diaryViewId, which passes deleteOnParentDelete.
        /// Its assoc_id names the associate displayed and, unlike DiaryView's owner key, passes no
        /// deleteOnParentDelete.
        /// </summary>
        private void CreateTableDiaryViewRow()
        {
            // rank orders the rows of one view, just as DiaryView's own rank orders the views.
            CreateTable("DiaryViewRow", "Configuration of a multi-user diary view")
                .TableProperties.Replication()
                .Legacy.PrimaryKey("DiaryViewRow_id", "Primary key")
                .Legacy.SetFieldNames("id", "DiaryViewRowId")
                .AddForeignKey("diaryViewId", "Owning view", "DiaryView", deleteOnParentDelete: true, required: true)
                .AddForeignKey("assoc_id", "Associate to be displayed", "associate", required: true).
                    Legacy.SetFieldNames("assoc_id", "AssocId")
                .AddUShort("rank", "Sorting rank", required: true)
                .AddRegisteredUpdated()
            ;
        }

        /// <summary>
        /// Each word row references a dictionary_base row and an ejuser row, and both foreign keys
        /// pass deleteOnParentDelete. Their remaining options, like those of include and word, are
        /// passed positionally.
        /// </summary>
        private void CreateTableDictionary()
        {
            // The table uses CsDirectAccess rather than CodeGeneration and Replication, and word
            // is limited to 32 characters.
            CreateTable("dictionary", "User added dictionary words")
                .Legacy.SetTableNames("dictionary", "Dictionary")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "DictionaryId")
                .Legacy.CSLang()
                .AddForeignKey("base_id", "The reference to the dictionary base.", "dictionary_base", true, -1,
                    deleteOnParentDelete: true)
                .Legacy.SetFieldNames("base_id", "BaseId")
                .AddForeignKey("user_id", "The reference to the user.", "ejuser", true, -1,
                    deleteOnParentDelete: true).Legacy.SetFieldNames("user_id", "UserId")
                .AddInt("include", "Include/Exclude word.", true, -1, null, null, true)
                .AddString("word", "User word", 32, true, "", null, null, true)
            ;
        }

        /// <summary>
        /// Catalogs the languages that dictionary rows reference through base_id.
        /// </summary>
        private void CreateTableDictionaryBase()
        {
            // The language name gets 32 characters and the code 8, each passed true and an empty
            // default. flags is an int bitmask passed true with a default of 0.
            CreateTable("dictionary_base", "Language catalog for the ejournal dictionaries (automatic proof reading of message text etc)")
                .Legacy.SetTableNames("dictionary_base", "DictionaryBase")
                .TableProperties.CsDirectAccess()
                .Legacy.PrimaryKey("id", "Primary key")
                .Legacy.SetFieldNames("id", "DictionaryBaseId")
                .Legacy.SetFieldNames("id", "DictionaryBaseId")
                .AddString("name", "The name of the language", 32, true, "")
                .AddString("code", "Language code name (no, en)", 8, true, "")
                .AddInt("flags", "A bitmask of dictionary flags", true, 0)
            ;
        }
    }
}
