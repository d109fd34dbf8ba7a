/*
 * Declares the schema for a set of product list and link tables, a code-module version table and a
 * profile table, one table per private method of the partial ZenreTix80 dictionary step.
 * ProductFamily and ProductType are list tables with MDOFlags.ClientDictionary and AddMDO. Each of
 * them, and ProductCategory, has a GroupLink table and a HeadingLink table that join it to
 * UserGroup or Heading through two foreign keys. Foreign keys name their target tables as plain
 * strings, so each link table depends on those names matching the CreateTable names exactly.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;

namespace ZenreTix.CD.Database
{
    /// <summary>
    /// The private Create methods each declare one table through the fluent builder. Each
    /// chain has to stay in builder order, because every SetFieldNames call applies to the field
    /// added just before it.
    /// </summary>
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Each row pairs one ProductCategory row with one UserGroup row. Unlike the list tables,
        /// the MDO flag is Dictionary rather than ClientDictionary, and the chain calls no AddMDO.
        /// SetTableNames adds the short name "ProductCategoryGL" beside the full one.
        /// </summary>
        private void CreateTableProductCategoryGroupLink()
        {
            // The key column is productcategorygrouplink_id, but its SetFieldNames call passes
            // "id" first. Every PrimaryKey in this class does the same, while each foreign key's
            // SetFieldNames call repeats its own column name.
            CreateTable("ProductCategoryGroupLink", "User group link table for ProductCategory, for MDO item hiding")
            .Legacy.SetTableNames("ProductCategoryGL", "ProductCategoryGroupLink")
            .TableProperties.CodeGeneration(MDOFlags.Dictionary, HDBFlags.Hash | HDBFlags.Dictionary | HDBFlags.Page | HDBFlags.Query, UdefFlags.None, SentryFlags.None)
            .TableProperties.Replication(ReplicationFlags.UseSuperOnline)
            .Legacy.PrimaryKey("productcategorygrouplink_id", "Primary key").Legacy.SetFieldNames("id", "ProductCategoryGroupLinkId")
            .Legacy.CSLang(true, "lang_element_none", "")
            .AddForeignKey("productcategory_id", "Link to ProductCategory list table", "ProductCategory", true, null, null, null, true)
            .Legacy.SetFieldNames("productcategory_id", "ProductCategoryId")
            .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true)
            .Legacy.SetFieldNames("group_id", "GroupId")
            .AddRegisteredUpdated();
        }
        /// <summary>
        /// This has the same shape as the group link table, except that heading_id points at the
        /// Heading table where group_id points at UserGroup.
        /// </summary>
        private void CreateTableProductCategoryHeadingLink()
        {
            // The CodeGeneration and Replication arguments match the group link table's exactly,
            // as they do for every link table in this class.
            CreateTable("ProductCategoryHeadingLink", "Heading link table for ProductCategory, for MDO item headings")
            .Legacy.SetTableNames("ProductCategoryHL", "ProductCategoryHeadingLink")
            .TableProperties.CodeGeneration(MDOFlags.Dictionary, HDBFlags.Hash | HDBFlags.Dictionary | HDBFlags.Page | HDBFlags.Query, UdefFlags.None, SentryFlags.None)
            .TableProperties.Replication(ReplicationFlags.UseSuperOnline)
            .Legacy.PrimaryKey("productcategoryheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "ProductCategoryHeadingLinkId")
            .Legacy.CSLang(true, "lang_element_none", "")
            .AddForeignKey("productcategory_id", "Link to ProductCategory list table", "ProductCategory", true, null, null, null, true)
            .Legacy.SetFieldNames("productcategory_id", "ProductCategoryId")
            .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true)
            .Legacy.SetFieldNames("heading_id", "HeadingId")
            .AddRegisteredUpdated();
        }
        /// <summary>
        /// ProductFamily is a list table: it has no SetTableNames call and no foreign keys, and
        /// only the key is declared here before AddMDO and AddRegisteredUpdated.
        /// ProductFamilyGroupLink and ProductFamilyHeadingLink refer to it by the string
        /// "ProductFamily", so a rename here has to be repeated in their AddForeignKey calls.
        /// </summary>
        private void CreateTableProductFamily()
        {
            CreateTable("ProductFamily", "List for the ProductFamily field of the Product table (Quote Management)")
            .TableProperties.CodeGeneration(MDOFlags.ClientDictionary, HDBFlags.Hash | HDBFlags.Dictionary | HDBFlags.Page | HDBFlags.Query, UdefFlags.None, SentryFlags.None)
            .TableProperties.Replication(ReplicationFlags.UseSuperOnline)
            .Legacy.PrimaryKey("productfamily_id", "Primary key").Legacy.SetFieldNames("id", "ProductFamilyId")
            .Legacy.CSLang(true, "lang_element_none", "")
            .AddMDO()
            .AddRegisteredUpdated();
        }
        /// <summary>
        /// This joins ProductFamily to UserGroup with the same flags and field mapping as the
        /// ProductCategory group link; only the names and the short legacy name "ProductFamilyGL"
        /// differ.
        /// </summary>
        private void CreateTableProductFamilyGroupLink()
        {
            CreateTable("ProductFamilyGroupLink", "User group link table for ProductFamily, for MDO item hiding")
            .Legacy.SetTableNames("ProductFamilyGL", "ProductFamilyGroupLink")
            .TableProperties.CodeGeneration(MDOFlags.Dictionary, HDBFlags.Hash | HDBFlags.Dictionary | HDBFlags.Page | HDBFlags.Query, UdefFlags.None, SentryFlags.None)
            .TableProperties.Replication(ReplicationFlags.UseSuperOnline)
            .Legacy.PrimaryKey("productfamilygrouplink_id", "Primary key").Legacy.SetFieldNames("id", "ProductFamilyGroupLinkId")
            .Legacy.CSLang(true, "lang_element_none", "")
            .AddForeignKey("productfamily_id", "Link to ProductFamily list table", "ProductFamily", true, null, null, null, true)
            .Legacy.SetFieldNames("productfamily_id", "ProductFamilyId")
            .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true)
            .Legacy.SetFieldNames("group_id", "GroupId")
            .AddRegisteredUpdated();
        }
        /// <summary>
        /// This joins ProductFamily to Heading and mirrors ProductCategoryHeadingLink, with
        /// "ProductFamilyHL" as its short legacy name.
        /// </summary>
        private void CreateTableProductFamilyHeadingLink()
        {
            CreateTable("ProductFamilyHeadingLink", "Heading link table for ProductFamily, for MDO item headings")
            .Legacy.SetTableNames("ProductFamilyHL", "ProductFamilyHeadingLink")
            .TableProperties.CodeGeneration(MDOFlags.Dictionary, HDBFlags.Hash | HDBFlags.Dictionary | HDBFlags.Page | HDBFlags.Query, UdefFlags.None, SentryFlags.None)
            .TableProperties.Replication(ReplicationFlags.UseSuperOnline)
            .Legacy.PrimaryKey("productfamilyheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "ProductFamilyHeadingLinkId")
            .Legacy.CSLang(true, "lang_element_none", "")
            .AddForeignKey("productfamily_id", "Link to ProductFamily list table", "ProductFamily", true, null, null, null, true)
            .Legacy.SetFieldNames("productfamily_id", "ProductFamilyId")
            .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true)
            .Legacy.SetFieldNames("heading_id", "HeadingId")
            .AddRegisteredUpdated();
        }
        /// <summary>
        /// ProductType matches ProductFamily flag for flag, so the two list tables differ only in
        /// their names and descriptions.
        /// </summary>
        private void CreateTableProductType()
        {
            CreateTable("ProductType", "List for the ProductType field of the Product table (Quote Management)")
            .TableProperties.CodeGeneration(MDOFlags.ClientDictionary, HDBFlags.Hash | HDBFlags.Dictionary | HDBFlags.Page | HDBFlags.Query, UdefFlags.None, SentryFlags.None)
            .TableProperties.Replication(ReplicationFlags.UseSuperOnline)
            .Legacy.PrimaryKey("producttype_id", "Primary key").Legacy.SetFieldNames("id", "ProductTypeId")
            .Legacy.CSLang(true, "lang_element_none", "")
            .AddMDO()
            .AddRegisteredUpdated();
        }
        /// <summary>
        /// Group link for ProductType. Its foreign key targets "ProductType", which must stay equal
        /// to the name given in CreateTableProductType.
        /// </summary>
        private void CreateTableProductTypeGroupLink()
        {
            CreateTable("ProductTypeGroupLink", "User group link table for ProductType, for MDO item hiding")
            .Legacy.SetTableNames("ProductTypeGL", "ProductTypeGroupLink")
            .TableProperties.CodeGeneration(MDOFlags.Dictionary, HDBFlags.Hash | HDBFlags.Dictionary | HDBFlags.Page | HDBFlags.Query, UdefFlags.None, SentryFlags.None)
            .TableProperties.Replication(ReplicationFlags.UseSuperOnline)
            .Legacy.PrimaryKey("producttypegrouplink_id", "Primary key").Legacy.SetFieldNames("id", "ProductTypeGroupLinkId")
            .Legacy.CSLang(true, "lang_element_none", "")
            .AddForeignKey("producttype_id", "Link to ProductType list table", "ProductType", true, null, null, null, true)
            .Legacy.SetFieldNames("producttype_id", "ProductTypeId")
            .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true)
            .Legacy.SetFieldNames("group_id", "GroupId")
            .AddRegisteredUpdated();
        }
        /// <summary>
        /// Heading link for ProductType, with the short legacy name "ProductTypeHL". It is
        /// otherwise identical to the other heading link tables.
        /// </summary>
        private void CreateTableProductTypeHeadingLink()
        {
            CreateTable("ProductTypeHeadingLink", "Heading link table for ProductType, for MDO item headings")
            .Legacy.SetTableNames("ProductTypeHL", "ProductTypeHeadingLink")
            .TableProperties.CodeGeneration(MDOFlags.Dictionary, HDBFlags.Hash | HDBFlags.Dictionary | HDBFlags.Page | HDBFlags.Query, UdefFlags.None, SentryFlags.None)
            .TableProperties.Replication(ReplicationFlags.UseSuperOnline)
            .Legacy.PrimaryKey("producttypeheadinglink_id", "Primary key").Legacy.SetFieldNames("id", "ProductTypeHeadingLinkId")
            .Legacy.CSLang(true, "lang_element_none", "")
            .AddForeignKey("producttype_id", "Link to ProductType list table", "ProductType", true, null, null, null, true)
            .Legacy.SetFieldNames("producttype_id", "ProductTypeId")
            .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true)
            .Legacy.SetFieldNames("heading_id", "HeadingId")
            .AddRegisteredUpdated();
        }
        /// <summary>
        /// Unlike the product tables, this chain sets no TableProperties, no Replication and no
        /// legacy table names. Only the key gets a SetFieldNames call.
        /// </summary>
        private void CreateTableProductVersion()
        {
            // The unique index spans ownerName, codeName and version. Owner "A" with module "M"
            // may therefore hold rows for versions "1.0" and "1.1", while a second ("A", "M",
            // "1.0") row violates the index. The index comes last, after the chain has added every
            // column it names. The four strings before updatePath pass true as a fourth argument;
            // updatePath has length 1023 and passes none.
            CreateTable(
                "ProductVersion",
                "Version information for code modules. Owner + code module must be unique")
            .Legacy.PrimaryKey("ProductVersion_id", "Primary key").Legacy.SetFieldNames("id", "ProductVersionId")
            .AddString("ownerName", "Owner of code module", 254, true)
            .AddString("codeName", "The name of the code module, which is not the same as a license module", 254, true)
            .AddString("version", "The version string, formatted as the code module would like to. Keybase will have to understand these strings if they are relevant to the licenses issued.", 254, true)
            .AddString("comment", "Possible comment string added by code", 254, true)
            .AddString("updatePath", "Path MSI or other files, that contain the installation for this version; used for auto-update", 1023)
            .AddRegisteredUpdated()
            .AddUniqueIndex("ownerName", "codeName", "version");
        }
        // Deprecated
        private void CreateTableProfile()
        {
            // The table name is lowercase "profile", and SetTableNames maps it to "Profile".
            // CsDirectAccess is the only table property set, and this chain has neither
            // CodeGeneration, Replication nor AddRegisteredUpdated. The user_id key targets
            // "ejuser" and passes -1 where the other foreign keys in this class pass null. The
            // name column has no SetFieldNames call after it. The three columns described as
            // "Depricated" have length 255 and an empty-string argument, whereas the four
            // CSV-encoded header columns use int.MaxValue.
            CreateTable(
                "profile",
                "Deprecated. This table contains entries for the user profiles."
                )
            .Legacy.SetTableNames("profile", "Profile")
            .TableProperties.CsDirectAccess()
            .Legacy.PrimaryKey("id", "The primary key (auto-incremented)")
                .Legacy.SetFieldNames("id", "ProfileId")
            .AddString("name", "This is the name of the profile", 255, null, "")

            .AddForeignKey("user_id", "The id of the user.", "ejuser", true, -1, null, null, true)
                .Legacy.SetFieldNames("user_id", "UserId")
            .AddString("list_ticket_header", "The fields for listing one ticket. Encoded as CSV string.", int.MaxValue)
               .Legacy.SetFieldNames("list_ticket_header", "ListTicketHeader")
            .AddString("list_tickets_header", "Depricated", 255, null, "")
               .Legacy.SetFieldNames("list_tickets_header", "ListTicketsHeader")
            .AddString("list_customers_header", "Depricated", 255, null, "")
                .Legacy.SetFieldNames("list_customers_header", "ListCustomersHeader")
            .AddString("list_companies_header", "Depricated", 255, null, "")
                .Legacy.SetFieldNames("list_companies_header", "ListCompaniesHeader")
            .AddString("list_tickets_header2", "The fields for listing several tickets. Encoded as CSV string.", int.MaxValue)
                .Legacy.SetFieldNames("list_tickets_header2", "ListTicketsHeader2")
            .AddString("list_customers_header2", "The fields for listing customers. Encoded as CSV string.", int.MaxValue)
                .Legacy.SetFieldNames("list_customers_header2", "ListCustomersHeader2")
            .AddString("list_companies_header2", "The fields for listing companies. Encoded as CSV string.", int.MaxValue)
                .Legacy.SetFieldNames("list_companies_header2", "ListCompaniesHeader2");
        }
    }
}
