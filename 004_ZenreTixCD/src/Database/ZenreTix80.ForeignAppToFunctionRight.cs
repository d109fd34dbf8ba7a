/*
 * Declares eight tables for a dictionary step, one per method, each as a single fluent chain:
 * CreateTable starts the definition, and then come legacy names, code-generation and replication
 * flags, fields and indexes. Three tables form a chain of foreign keys: foreignkey references
 * foreigndevice, which references foreignapp. Both foreigndevice and foreignapp also reference
 * associate. freetextindex references freetextwords, while freetextstopwords is a separate word
 * list. The methods share no state beyond the builder each chain returns.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    // WARNING: Auto-generated code. Editing this file directly is strongly discouraged.
	public partial class  ZenreTix80: DictionaryStep
	{
         /// <summary>
         /// Declares the top-level foreign application table. It spells out its registered and
         /// updated fields one by one, each with its own legacy name, instead of calling
         /// AddRegisteredUpdated as the device, key and FunctionRight tables do.
         /// </summary>
         void CreateTableForeignApp() 
         {
             // Replication allows Read, Write, UniqueId and Cs3Interface, the same set as
             // foreigndevice, foreignkey and FunctionRight. The free-text tables set only
             // UniqueId.
             CreateTable("foreignapp","Top level of Foreign Key system",false,false)
                .Legacy.SetTableNames("FkApp","ForeignApp")
                .TableProperties.CodeGeneration(MDOFlags.BREAK_CIRCULAR_REFERENCE, HDBFlags.Cs3Methods, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.Read | ReplicationFlags.Write | ReplicationFlags.UniqueId | ReplicationFlags.Cs3Interface)
    	        .AddString("name","Name of foreign application",254) 
                .AddDateTime("registered","Registered when",true,null,null,null,null,null,true)
                    .Legacy.SetFieldNames("reg","Registered")
                .AddForeignKey("registered_associate_id","Registered by whom","associate",true)
                    .Legacy.SetFieldNames("reg_id","RegisteredAssociateId")
                .AddDateTime("updated","Last updated when",true,null,null,null,null,null,true)
                .AddForeignKey("updated_associate_id","Last updated by whom","associate",true)
                    .Legacy.SetFieldNames("update_id","UpdatedAssociateId")
                .AddUShort("updatedCount","Number of updates made to this record",true);
         }

         /// <summary>
         /// Declares the middle level of the chain. Each device row points to one foreignapp row
         /// through foreignapp_id and to an owning associate through owner_id.
         /// </summary>
         void CreateTableForeignDevice()
         {
             // The name is capped at 31 characters, while device_id allows 239. Both foreign keys
             // pass the same trailing argument pattern as the required fields of foreignkey.
             CreateTable("foreigndevice","Middle level of Foreign Key system",false,false)
                .Legacy.SetTableNames("FkDevice","ForeignDevice")
                .TableProperties.CodeGeneration(MDOFlags.BREAK_CIRCULAR_REFERENCE, HDBFlags.Cs3Methods, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.Read | ReplicationFlags.Write | ReplicationFlags.UniqueId | ReplicationFlags.Cs3Interface)
    	        .AddString("name","Name of device",31,true,null,null,null,true,null)
    	        .AddString("device_id","Optional unique id of device (Palm pilot device ID, etc)",239,null,null,null,null,true,null)
                    .Legacy.SetFieldNames("device_id","DeviceId")
                .AddForeignKey("foreignapp_id","Reference to foregin application (device type)","foreignapp",true,null,null,null,true,null)
                    .Legacy.SetFieldNames("foreignapp_id","ForeignappId")
                .AddForeignKey("owner_id","Reference to SO user owning this device","associate",true,null,null,null,true,null)
                    .Legacy.SetFieldNames("owner_id","OwnerId")   
                .AddDateTime("lastsynced","Last sync date")
    	        .AddDateTime("lastsynced_trans","Last sync traveltransactionlog id number")
                    .Legacy.SetFieldNames("lastsynced_trans","LastsyncedTrans")
                .AddRegisteredUpdated();
         }

         /// <summary>
         /// Declares the bottom level, which attaches key/value pairs to any row of any table. A
         /// table number and a record id locate the target row, instead of a typed foreign key.
         /// </summary>
         void CreateTableForeignKey()
         {
             // The index on (table_id, record_id) groups every subkey row that belongs to one
             // target row. For example, all keys attached to record 42 of a given table share that
             // pair, and seqno orders them within the group.
             CreateTable("foreignkey","Foreign Key - enables storage of arbitrary extra key information for every table/row in ZenreTix. You may use this table to store your extra information instead of using the dictionary SDK to create your own tables.",false,false)
                .Legacy.SetTableNames("FkKey","ForeignKey")
                .TableProperties.CodeGeneration(MDOFlags.BREAK_CIRCULAR_REFERENCE, HDBFlags.Cs3Methods, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.Read | ReplicationFlags.Write | ReplicationFlags.UniqueId | ReplicationFlags.Cs3Interface)
    	        .AddForeignKey("foreigndevice_id","Reference to device definition","foreigndevice",true,null,null,null,true,null)
                    .Legacy.SetFieldNames("foreigndevice_id","ForeigndeviceId")
                .AddTableNumber("table_id","ZenreTix table reference",true,null,null,null,true,null)
                    .Legacy.SetFieldNames("table_id","TableId")
                .AddRecordId("record_id","Record in the referenced table",true,null,null,null,true,null)
                    .Legacy.SetFieldNames("record_id","RecordId")
                .AddId("seqno","Sequence number, order of subkeys within one key",true,null,null,null,true,null)
    	        .AddString("subkey","Subkey (optional)",239,null,null,null,null,true,null)
                .AddString("subvalue","Key value",239,null,null,null,null,true,null)
                .AddRegisteredUpdated()
                .AddIndex("table_id", "record_id");
         }

         /// <summary>
         /// Declares the table of keys used to stop a form being posted twice. It takes a different
         /// path from the other methods: CsDirectAccess replaces the CodeGeneration and Replication
         /// calls, and the primary key is declared explicitly.
         /// </summary>
         void CreateTableFormKeys()
         {
             // form_key holds up to 40 characters and is the only field in these methods that
             // passes an empty string as its fifth argument.
             CreateTable("form_keys","Keys that makes sure a form is not posted twice",false,false)
                 .Legacy.SetTableNames("form_keys","FormKeys")
                 .TableProperties.CsDirectAccess()
                 .Legacy.PrimaryKey("id", "Primary key")
                    .Legacy.SetFieldNames("id", "FormKeysId")
                    .Legacy.SetFieldNames("id", "FormKeysId")
                 .AddString("form_key", "A random key", 40, true, "", null, null, true, null)
                    .Legacy.SetFieldNames("form_key","FormKey")
                 .AddDateTime("time_of_entry","When the key was generated")
                    .Legacy.SetFieldNames("time_of_entry","TimeOfEntry");
         }

         /// <summary>
         /// Declares the free-text occurrence table, with one row per occurrence of a word. It
         /// stores two locations: table_id and record_id give the row that contains the word, and
         /// ownertable_id and ownerrecord_id give the high-level record that row belongs to.
         /// </summary>
         void CreateTableFreeTextIndex()
         {
             // The fourth CreateTable argument is true here and for freetextwords, but false for
             // the other tables. Two indexes are added: a plain one on (table_id, record_id), and
             // a legacy clustered one on (freetextwords_id, ownertable_id). The clustered index
             // keeps the occurrences of one word together, ordered by owner table. infile is 0
             // when the word was found in the database rather than in a file.
             CreateTable("freetextindex", "This is the index table for the free text search function. Each word in FreeTextWords can have multiple occurrences in this table. Each record in this table points to one occurrence of the word, and points to both the table in which the word occurs (which might be contact or text), and also a pointer to the owner table (which is one of contact, person, project, appointment or sale). ", false, true)
                .Legacy.SetTableNames("FtIdx","FreeTextIndex")
                .TableProperties.CodeGeneration(MDOFlags.BREAK_CIRCULAR_REFERENCE, HDBFlags.Cs3Methods, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.UniqueId)
                .AddForeignKey("freetextwords_id", "Reference to word", "freetextwords", true)
                    .Legacy.SetFieldNames("word_id", "FreetextwordsId")
                .AddTableNumber("table_id", "Source table number - could be main (contact, person, etc) or sub-tables like address, email", true)
                    .Legacy.SetFieldNames("table_id", "TableId")
                .AddRecordId("record_id", "Source record - the row that contains the word. Might be contact record, or an address or phone", true)
                    .Legacy.SetFieldNames("record_id", "RecordId")
                .AddTableNumber("ownertable_id", "Logical source table (high-level), like contact or project", true)
                    .Legacy.SetFieldNames("ownertable_id", "OwnertableId")
                .AddRecordId("ownerrecord_id", "Logical source record. The contact, project, sale that the source belongs to.", true)
                    .Legacy.SetFieldNames("ownerrecord_id", "OwnerrecordId")
                .AddUShort("infile", "Word found in file (0=word found in database)", true)
                .AddIndex("table_id", "record_id")
                .Legacy.AddClusteredIndex(false,"freetextwords_id", "ownertable_id");

         }

         /// <summary>
         /// Declares the stop-word list, with a legacy primary key and one word column under a
         /// legacy clustered index.
         /// </summary>
         void CreateTableFreeTextStopWords()
         {
             // The word column is 19 characters wide, the same width as the word column in
             // freetextwords.
             CreateTable("freetextstopwords", "Here are the words that can be excluded from Free Text Search by using the FreeTextAdmin. The words that appear here will not be found in FreeTextWords and typically include \"are\", \"this\", \"that\", and so on - words that occur frequently, but are not useful for searching.  The more (good) stop words you have, the smaller the index will be.", false, false)
    	                .Legacy.SetTableNames("FtStopWrd","FreeTextStopWords")
                        .TableProperties.CodeGeneration(MDOFlags.BREAK_CIRCULAR_REFERENCE, HDBFlags.Cs3Methods, UdefFlags.None, SentryFlags.None)
                        .TableProperties.Replication(ReplicationFlags.UniqueId)
                        .Legacy.PrimaryKey("freetextwords_id", "Primary key")
                            .Legacy.SetFieldNames("id", "FreetextwordsId")
                            .Legacy.SetFieldNames("id", "FreetextwordsId")
                        .AddString("word", "Stop word, not to be indexed", 19, true)
						.Legacy.AddClusteredIndex(false, "word");
         }

         /// <summary>
         /// Declares the word list that freetextindex rows point to through freetextwords_id.
         /// </summary>
         void CreateTableFreeTextWords()
         {
             
             // Only a single required word field of up to 19 characters is added. No index and no
             // registered/updated fields are declared here.
             CreateTable("freetextwords","This table contains the word list (automatically updated by the indexer) for the free-text search. Words are in UPPERCASE and truncated to 9 significant characters. Indexed words, dynamically updated by the freetext index", false, true)
    	                .Legacy.SetTableNames("FtWrd","FreeTextWords")
                        .TableProperties.CodeGeneration(MDOFlags.BREAK_CIRCULAR_REFERENCE, HDBFlags.Cs3Methods, UdefFlags.None, SentryFlags.None)
                        .TableProperties.Replication(ReplicationFlags.UniqueId)
                        .AddString("word", "Indexed word", 19, true, null, null, null, true, null);
                        
         }   

         /// <summary>
         /// Declares the functional-right definitions. This table uses HDBFlags.Cs2Methods for code
         /// generation, where every other table in these methods that sets code generation uses
         /// Cs3Methods.
         /// </summary>
         void CreateTableFunctionRight()
         {
             // Each right field is tagged for hashing. name, rightType, isBuiltIn and
             // requiredModule get HashFlags.Legacy, and encryptedCheck alone gets HashFlags.Cs3. A
             // blank requiredModule means no extra module license is needed to grant the right.
             CreateTable("FunctionRight", "Functional right definition", false, false)
                .TableProperties.CodeGeneration(MDOFlags.BREAK_CIRCULAR_REFERENCE, HDBFlags.Cs2Methods, UdefFlags.None, SentryFlags.None)
                .TableProperties.Replication(ReplicationFlags.Read | ReplicationFlags.Write | ReplicationFlags.UniqueId | ReplicationFlags.Cs3Interface)
                .Legacy.PrimaryKey("FunctionRight_id", "Primary key")
                    .Legacy.SetFieldNames("id", "FunctionRightId")
                .AddString("name", "Readable, internal ID (not a GUI text)", 254, true)
                    .SetHash(HashFlags.Legacy)
                .AddEnum<FunctionRightType>("rightType", "0 = functional right", true)
                    .SetHash(HashFlags.Legacy)
                .AddBool("isBuiltIn", "0 = added by partner, 1 = supplied by ZenreTix", true)
                    .SetHash(HashFlags.Legacy)
                .AddString("encryptedCheck", "Encrypted data, to detect unwanted changes", 254, true)
                    .SetHash(HashFlags.Cs3)
                .AddString("requiredModule", "If non-blank, specifies a module license that is also needed, for this right to be granted", 239)
                    .SetHash(HashFlags.Legacy)
                    .Legacy.SetFieldNames("requiredModule", "RequiredModuleName")
                .AddRegisteredUpdated();
         }

    
    }
}
