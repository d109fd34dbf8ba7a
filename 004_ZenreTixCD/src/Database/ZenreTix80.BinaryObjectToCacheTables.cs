/*
 * Declares six tables for the ZenreTix80 dictionary step: blob storage, a link table that attaches
 * blobs to owning records, the Business list with its user-group and heading link tables, and a
 * registry of cached tables. Each private method builds one fluent chain that starts with
 * CreateTable. Within that chain, the TableProperties and Legacy branches set code generation,
 * replication and legacy names, and the chain then goes on adding fields. BinaryObjectLink and the
 * two Business link tables refer to BinaryObject, Business, UserGroup and Heading by table name,
 * so those strings must match the names the tables are declared under.
 */
using System;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Declares the BinaryObject table, which holds the bytes themselves plus the metadata
        /// needed to hand them back; which record owns a blob is kept in BinaryObjectLink, not
        /// here.
        /// </summary>
        private void CreateTableBinaryObject()
        {
            // originalSize and blobSize are kept apart because the stored bytes may be zipped or
            // encrypted: a 10,000-byte document zipped to 4,000 bytes records originalSize 10000
            // and blobSize 4000. blobSize has to be exact, since the field text notes that some
            // databases cannot report a blob's length. conceptualType, mimeType and extraInfo are
            // required; description is optional.
            CreateTable("BinaryObject",
                        "Binary objects, i.e., blobs. Used for images, documents, ZenreTix inbox mail " +
                        " and other large binary items",
                        false, false).
                TableProperties.
                CodeGeneration(MDOFlags.None, HDBFlags.HasWrapperClass | HDBFlags.HasCollection | HDBFlags.HasInterfaces,
                               UdefFlags.None, SentryFlags.HasSentry).
                TableProperties.Replication(ReplicationFlags.Log |ReplicationFlags.Index| ReplicationFlags.DupCheck).
                Legacy.PrimaryKey("BinaryObject_id", "Primary key").
                Legacy.SetFieldNames("id", "BinaryObjectId").
                AddString("conceptualType", "The type, for instance PHOTO, PERSONPHOTO, or whatever, that is descriptive of what kind of image or data this is", 254, true, required: true).
                AddString("mimeType", "Mime type, describing the technical type (image/jpeg) of the data", 254, required: true).
                AddString("description", "A description that is entered by the user, and visible to the user").
                Legacy.AddField(DictFieldType.Int, "originalSize", "Original size of the binary data, before encryption and/or zipping. This is what the ultimate client will get").
                Legacy.AddField(DictFieldType.Int, "blobSize", "The length, in bytes, of the binary data AS STORED after any encryption and/or zipping. Important to get right, since some databases will not tell us just based on the blob itself!").
                AddBool("isZipped", "Has the data been zipped (support for this will come in HDB)").
                AddBool("isEncrypted", "Has the data been encrypted (support for this will come in HDB)").
                AddString("extraInfo", "Extra information, spare field, can be used for anything that makes sense. Should not refer to any particular context, that is something for the BinaryObjectLInk", required: true).
                AddBlob("binaryData", "The binary data itself. Length is limited by the database, generally 1GB seems to be reliably available. Beyond that is database dependent.").
                AddRegisteredUpdated();
        }

        /// <summary>
        /// Declares the link between a blob and its owners; one BinaryObject can be attached to
        /// several records, with one row per attachment.
        /// </summary>
        private void CreateTableBinaryObjectLink()
        {
            // The owner is stored as a table number plus a record id rather than as a foreign key,
            // so a link can point into any table. The closing index runs ownerTable, ownerRecord,
            // linkType, rank, which matches fetching one owner's blobs of a given type in rank
            // order. Rank is a ushort, so it ranges from 0 to 65535 within each type and owner.
            CreateTable("BinaryObjectLink",
                        "Link table, connects a BinaryObject with one or more owners",
                        false, false).
                TableProperties.Replication(ReplicationFlags.Log | ReplicationFlags.Index | ReplicationFlags.DupCheck).
                Legacy.PrimaryKey("BinaryObjectLink_id", "Primary key").
                Legacy.SetFieldNames("id", "BinaryObjectLinkId").
                AddForeignKey("binaryObjectId", "The binary object we link to", "BinaryObject", required: true).
                AddTableNumber("ownerTable", "The owner table", required: true).
                AddRecordId("ownerRecord", "The owner record", required: true).
                AddString("linkComment", "Link comment, optional", 254).
                AddEnum<BlobLinkType>("linkType", "The link type", required: true).
                AddUShort("rank", "Link rank, in case there are more of one type to one owner", required: true).
                AddRegisteredUpdated().AddIndex("ownerTable", "ownerRecord", "linkType", "rank");
        }
        /// <summary>
        /// Declares the Business list table, a language-aware lookup list whose CSDisplay entry
        /// passes name as both of its field arguments.
        /// </summary>
        private void CreateTableBusiness()
        {
            // Unlike the other tables in this file, the registered and updated fields are written
            // out one by one instead of through AddRegisteredUpdated. This lets each field be
            // followed by Legacy.CSLang and, for three of them, by a legacy SetFieldNames mapping.
            // deleted works as a soft-delete flag: 0 keeps the row in lists, and 1 hides it while
            // the row stays in the table.
            CreateTable("Business", "Business list table",false, false).
                TableProperties.CodeGeneration(MDOFlags.InstanceMethodBackLinks | MDOFlags.ExtinctNamespace,
                HDBFlags.HasTableClass | HDBFlags.HasMandateNamehack  | HDBFlags.HasInterfaces,
                UdefFlags.None, SentryFlags.None).
                TableProperties.Replication(ReplicationFlags.Log | ReplicationFlags.Index | ReplicationFlags.DupCheck).
                TableProperties.CSDisplay("lang_tables_business", "name", "name", false).
                Legacy.PrimaryKey("business_id", "Primary key").Legacy.SetFieldNames("id", "BusinessId").
                Legacy.CSLang().
                AddString("name", "The list item",239,true,visible:true).
                    AddUShort("rank","Rank order ").Legacy.CSLang().
                AddString("tooltip", "Tooltip or other description", 254).
                    Legacy.CSLang().
                AddUShort("deleted", "0 -> record is active 1 -> record is 'deleted' and should not be shown in lists").
                    Legacy.CSLang().
                AddDateTime("registered","Registered when",true,isSearchable:true).
                    Legacy.CSLang().
                    Legacy.SetFieldNames("reg", "Registered").
                AddForeignKey("registered_associate_id","Registered by whom","associate",true).
                    Legacy.CSLang().
                    Legacy.SetFieldNames("reg_id", "RegisteredAssociateId").
                AddDateTime("updated", "Last updated when", true, isSearchable: true).
                    Legacy.CSLang().
                AddForeignKey("updated_associate_id", "Last updated by whom", "associate", true).
                    Legacy.CSLang().
                    Legacy.SetFieldNames("update_id", "UpdatedAssociateId").
                AddUShort("updatedCount", "Number of updates made to this record", true).
                    Legacy.CSLang();
        }
        /// <summary>
        /// Declares the join table between Business and UserGroup that is used to hide Business
        /// items from groups; each row pairs one business_id with one group_id.
        /// </summary>
        private void CreateTableBusinessGroupLink()
        {
            // Both foreign keys are required and pass isInTableDef: true, so a link row needs both
            // ends filled. SetTableNames maps the short legacy name BusinessGL to
            // BusinessGroupLink.
            CreateTable("BusinessGroupLink", "User group link table for Business, for MDO item hiding",false, false).
                Legacy.SetTableNames("BusinessGL","BusinessGroupLink").
                TableProperties.CodeGeneration(MDOFlags.InstanceMethodBackLinks|MDOFlags.Collection, HDBFlags.HasTableClass | HDBFlags.HasMandateNamehack | HDBFlags.HasInterfaces,
                UdefFlags.None, SentryFlags.None).
                TableProperties.Replication(ReplicationFlags.Log | ReplicationFlags.Index | ReplicationFlags.DupCheck).
                Legacy.PrimaryKey("businessgrouplink_id", "Primary key").
                Legacy.SetFieldNames("id","BusinessgrouplinkId").
                Legacy.SetFieldNames("id", "BusinessgrouplinkId").
                AddForeignKey("business_id","Link to Business list table","Business",true,isInTableDef:true).
                    Legacy.SetFieldNames("business_id", "BusinessId").
                AddForeignKey("group_id","Link to Group table","UserGroup",true,isInTableDef:true).
                    Legacy.SetFieldNames("group_id", "GroupId").
                AddRegisteredUpdated();
        }
        /// <summary>
        /// Declares the join table between Business and Heading, built the same way as
        /// BusinessGroupLink but pairing Business rows with headings instead of user groups.
        /// </summary>
        private void CreateTableBusinessHeadingLink()
        {
            // Only the second foreign key differs from the group link chain: heading_id points at
            // Heading. The code generation and replication flags, and the legacy short name
            // pattern (BusinessHL), follow the same layout.
            CreateTable("BusinessHeadingLink", "Heading link table for Business, for MDO headers", false, false).
                Legacy.SetTableNames("BusinessHL","BusinessHeadingLink").
                TableProperties.CodeGeneration(MDOFlags.InstanceMethodBackLinks | MDOFlags.Collection, HDBFlags.HasTableClass | HDBFlags.HasMandateNamehack | HDBFlags.HasInterfaces,
                UdefFlags.None, SentryFlags.None).
                TableProperties.Replication(ReplicationFlags.Log | ReplicationFlags.Index | ReplicationFlags.DupCheck).
                Legacy.PrimaryKey("businessheadinglink_id", "Primary key").
                Legacy.SetFieldNames("id", "BusinessheadinglinkId").
                Legacy.SetFieldNames("id", "BusinessheadinglinkId").
                AddForeignKey("business_id", "Link to Business list table", "Business", true, isInTableDef: true).
                  Legacy.SetFieldNames("business_id", "BusinessId").
                AddForeignKey("heading_id", "Link to Heading table", "Heading", true, isInTableDef: true).
                    Legacy.SetFieldNames("heading_id", "HeadingId").
                AddRegisteredUpdated();
        }
        /// <summary>
        /// Declares the registry that lists which tables are cached to local binary files.
        /// </summary>
        private void CreateTableCacheTables()
        {
            // Replication here is Index only, without the Log and DupCheck flags the other tables
            // set. Each row names a table by number and can narrow the cache with a subkey pair,
            // subKeyId and subKeyValue. checkSum stores the checksum taken after that table's last
            // update.
            CreateTable("CacheTables", "Specifies which tables should be cached to local files (or otherwise), generally these are the lists and other low-frequency-of-change tables. Contains the ID of any tables cached in SOCache. The files are binary and called <tablename>.bin.  <Shift>+<F5> throws all cache files. ",false,false).
                Legacy.SetTableNames("CacheTabs","CacheTables").
                TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.HasWrapperClass | HDBFlags.HasInterfaces,
                                               UdefFlags.None, SentryFlags.None).
                TableProperties.Replication(ReplicationFlags.Index).
                Legacy.PrimaryKey("CacheTabs_id", "Primary key").
                Legacy.SetFieldNames("CacheTabs_id", "CacheTabsId").
                Legacy.SetFieldNames("CacheTabs_id", "CacheTabsId").
                AddTableNumber("tableId", "ID of table to be cached in local file", true, isInTableDef: true).
                Legacy.AddField(DictFieldType.SyncVersion,"subKeyId","Field ID of subkey field").
                   AddId("subKeyValue" , "Value of given subkey", true).
                AddInt("checkSum","Checksum after last update of that table",true);
        }

    }
}
