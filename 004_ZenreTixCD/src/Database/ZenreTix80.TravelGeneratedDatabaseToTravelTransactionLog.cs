/*
 * Declares five replication tables through the fluent table builder that ZenreTix80 inherits from
 * DictionaryStep: the transaction log, travellers, the travel id mapping, generated databases and
 * generated transfer files. Each private method makes one CreateTable call and chains the rest
 * onto its result. The chain gives a legacy table name pair, then the same CodeGeneration settings
 * (both HDBFlags set, the other flags zero), then fields, then optional indexes. A
 * Legacy.SetFieldNames call right after a field gives that field its legacy names. The methods
 * share no state of their own; they only call the inherited builder.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;

//
//  ** G E N E R A T E D   F I L E ** D O   N O T   E D I T ** 
// 

namespace ZenreTix.CD.Database {
    public partial class ZenreTix80 : DictionaryStep {

        /// <summary>
        /// Describes databases generated from this one. The state field encodes three conditions in
        /// one number: 0 means ready, 65535 means being generated, and any value from 1 to 65534 is
        /// a download count.
        /// </summary>
        private void CreateTableTravelGeneratedDatabase() {

            // lastLogId, state and dbTag are added without Legacy.SetFieldNames, so they have no
            // legacy names. lastLogId is a plain id, not a foreign key, so the log row it names is
            // not tied to traveltransactionlog as a reference. Unlike the other tables, this one
            // declares no index.
            CreateTable("travelgenerateddatabase", "Information about all databases generated from this database", false, false)
            .Legacy.SetTableNames("Trgdb", "TravelGeneratedDatabase")
            .TableProperties
                    .CodeGeneration(
                        Legacy: 0u,
                        HDBFlags: HDBFlags.DataFragmentationProtection | HDBFlags.SynchronizationProtection,
                        UdefFlags: 0,
                        SentryFlags: 0
                      )
            .AddUShort("databasetype", "Watcom, c-tree, Gupta etc." /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("dbtype", "Databasetype")
            .AddId("area_id", "Central=0, Departm.=H01000000-H7F000000, Travel=assoc_id" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("area_id", "AreaId")
            .AddId("lastLogId", "Last transaction log record (inclusive) covered by this prototype" /* inherited property */ , defaultValueText: null /* inherited property */)
            .AddDateTime("generatedtime", "Generation timestamp" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("gentime", "Generatedtime")
            .AddUShort("state", "0 = ready for use; 65535 = being generated, 1 - 65534 = downloadcount")
            .AddString("dbTag", "128-bit database tag of generated database", 39)
            .AddRegisteredUpdated()
            ;
        }

        /// <summary>
        /// Each row describes one replication file and the range of transaction log entries it
        /// carries. The range runs from tranlogfirst_id to tranloglast_id, and both are foreign
        /// keys to traveltransactionlog. The method relies on that table existing for the
        /// reference.
        /// </summary>
        private void CreateTableTravelGeneratedTransaction() {

            // travel_id is not unique here, so this table can hold several rows per travel id.
            CreateTable("travelgeneratedtransaction", "Record of all generated replication data files from this database (*.dwn files from mother database to child, *.up from child database to mother)", false, false)
            .Legacy.SetTableNames("Trgtr", "TravelGeneratedTransaction")
            .TableProperties
                    .CodeGeneration(
                        Legacy: 0u,
                        HDBFlags: HDBFlags.DataFragmentationProtection | HDBFlags.SynchronizationProtection,
                        UdefFlags: 0,
                        SentryFlags: 0
                      )
                    .AddId("travel_id", description: "Central=0, Departm.=H01000000-H7F000000, Travel=assoc_id" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("trav_id", "TravelId")
            .AddForeignKey("tranlogfirst_id", "This up/dwnfile holds transaction from traveltransactionlog_id = this number", "traveltransactionlog")
                .Legacy.SetFieldNames("first_id", "TranlogfirstId")
            .AddForeignKey("tranloglast_id", "This up/dwnfile holds transaction to traveltransactionlog_id = this number", "traveltransactionlog")
                .Legacy.SetFieldNames("last_id", "TranloglastId")
            .AddUShort("recordstatus", "gen, sent, ack." /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("status", "Recordstatus")
            .Legacy.AddField(DictFieldType.Long, "transmissionnumber", "sequence pr. user" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("trnum", "Transmissionnumber")
            .AddUShort("transmissiontype", "File or direct communication" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("trtype", "Transmissiontype")
            .AddRegisteredUpdated()
            .AddIndex(new[] { "transmissionnumber", "travel_id" })
            ;
        }

        /// <summary>
        /// Maps the ids a traveller creates to the ids the same rows get in the parent database. By
        /// its description, a single row covers a run of consecutive ids counted by counter.
        /// </summary>
        private void CreateTableTravelIDMapping() {

            // The primary key is made of the three fields flagged primaryKey: associate_id,
            // table_number and parent_id. local_id is marked unique, so one local id can appear in
            // only one row across all travellers and tables. The explicit index lists the same
            // three key columns in key order. cdbName is held to 29 characters.
            CreateTable("travelidmapping", "Mapping of primary keys between Travel databases and the mother database  All travel database transactions get a high id to be able to see that this entry came from a database outside the central database. When update files are read into the central database, they get a normal low id. This table remembers the high travel id to map it to the low central id as long as this travel user is travelling. ", false, false)
            .Legacy.SetTableNames("Trmap", "TravelIDMapping")
            .TableProperties
                    .CodeGeneration(
                        Legacy: 0u,
                        HDBFlags: HDBFlags.DataFragmentationProtection | HDBFlags.SynchronizationProtection,
                        UdefFlags: 0,
                        SentryFlags: 0
                      )
                    .AddForeignKey("associate_id", "Associate id (traveller)", "associate", primaryKey: true)
                .Legacy.SetFieldNames("assoc_id", "AssociateId")
            .AddTableNumber("table_number", "Database table number" /* inherited property */ , defaultValueText: null /* inherited property */, primaryKey: true)
                .Legacy.SetFieldNames("tabno", "TableNumber")
            .AddId("local_id", "ID on traveller", true, unique: true)
                .Legacy.SetFieldNames("loc_id", "LocalId")
            .AddId("parent_id", "ID on parent database" /* inherited property */ , defaultValueText: null /* inherited property */, primaryKey: true)
                .Legacy.SetFieldNames("par_id", "ParentId")
            .Legacy.AddField(DictFieldType.Long, "counter", "How many consecutive ID's" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("count", "Counter")
            .AddString("cdbName", "Conceptual database name if != standard database", 29)
            .AddRegisteredUpdated()
            .AddIndex(new[] { "associate_id", "table_number", "parent_id" })
            ;
        }

        /// <summary>
        /// Keeps one row of replication state for each associate who travels out from this
        /// database. It records when data was generated for them and the last log record and the
        /// last file read back from them.
        /// </summary>
        private void CreateTableTraveller() {

            // last_recordnumber and last_playbacknumber both reference traveltransactionlog. The
            // playback field's description calls it a file number, but the declared target is
            // still the log table. encryptedComm is typed by TravelEncryptionChild, and its
            // description lists modes 0, 1 and 2. In mode 2, by those descriptions, dbTag supplies
            // the key. dbTag uses the same 39-character length as in travelgenerateddatabase. No
            // key or index is declared for this table.
            CreateTable("traveller", "Associates traveling out from this database", false, false)
            .Legacy.SetTableNames("Trler", "Traveller")
            .TableProperties
                    .CodeGeneration(
                        Legacy: 0u,
                        HDBFlags: HDBFlags.DataFragmentationProtection | HDBFlags.SynchronizationProtection,
                        UdefFlags: 0,
                        SentryFlags: 0
                      )
                    .AddUShort("systemlevel", "level in hierarchy" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("level", "Systemlevel")
            .AddForeignKey("travel_id", "Central=0, Departm.=H01000000-H7F000000, Travel=assoc_id" /* inherited property */ , "associate" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("trav_id", "TravelId")
            .AddId("area_id", "ID of Area this traveller is on" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("area_id", "AreaId")
            .AddDateTime("generatedtime", "Time of exit (local update)" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("gentime", "Generatedtime")
            .AddDateTime("last_recordtime", "Datestamp from last traveltrans record read from this traveller (async)" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("rectime", "LastRecordtime")
            .AddForeignKey("last_recordnumber", "Record ID of last traveltranslog record receieved from this traveller" /* inherited property */ , "traveltransactionlog" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("recno", "LastRecordnumber")
            .AddDateTime("last_playbacktime", "Datetime when we last read a file from this traveller" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("playtime", "LastPlaybacktime")
            .AddForeignKey("last_playbacknumber", "File number of last file receieved from this traveller" /* inherited property */ , "traveltransactionlog" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("playno", "LastPlaybacknumber")
            .AddUShort("databasetype", "The database type he has" /* inherited property */ , defaultValueText: null /* inherited property */)
                .Legacy.SetFieldNames("dbtype", "Databasetype")
            .AddEnum<TravelEncryptionChild>("encryptedComm", description: "Use encrypted communication for this traveller: 0 = no, 1 = serial no as key, 2 = target db tag as key (secure but lots of hassle for support)")
            .AddString("dbTag", "Database tag, used for encryption key", 39)
            .AddUShort("defaultMakeReturn", "Default value for the 'make return log' checkbox, based on last answer")
            .AddRegisteredUpdated()
            ;
        }

        /// <summary>
        /// Declares the log that the other tables point into: travelgeneratedtransaction by id
        /// range, traveller by last record, and travelgenerateddatabase by lastLogId.
        /// </summary>
        private void CreateTableTravelTransactionLog() {

            // ttime is declared unique, so no two log rows may carry the same timestamp, and every
            // insert needs a distinct time. The prev_record_id field keeps the legacy name "mode".
            // The index on (tablenumber, record_id) lets all log entries for one record be found
            // together. This is the only table here without AddRegisteredUpdated. In
            // application_id, int.MaxValue denotes the Win client, per its description.
            CreateTable("traveltransactionlog", "Log of all updates made to the database, that need to be replicated.", false, false)
            .Legacy.SetTableNames("Trlog", "TravelTransactionLog")
            .TableProperties
                    .CodeGeneration(
                        Legacy: 0u,
                        HDBFlags: HDBFlags.DataFragmentationProtection | HDBFlags.SynchronizationProtection,
                        UdefFlags: 0,
                        SentryFlags: 0
                      )
                    .AddDateTime("ttime", "Time/datestamp of event", true, unique: true)
                .Legacy.SetFieldNames("time", "Ttime")
            .AddId("prev_record_id", "Additional information", true)
                .Legacy.SetFieldNames("mode", "PrevRecordId")
            .AddEnum<TrlogTransType>("type", "Type of event", true)
            .AddForeignKey("associate_id", "Who did it" /* inherited property */ , "associate", true, null)
                .Legacy.SetFieldNames("assoc_id", "AssociateId")
            .AddTableNumber("tablenumber", "Table that was updated", true, null)
                .Legacy.SetFieldNames("tabno", "Tablenumber")
            .AddRecordId("record_id", "Record that was updated", true, null)
                .Legacy.SetFieldNames("rec_id", "RecordId")
            .AddEnum<TtlFlags>("flags", "Extra information about the operation, as a bit-masked field")
            .AddInt("application_id", "ID of the application/client/owner of the context in which this record was written. This is primarily an Online feature, but the value int.MaxValue denotes the Win client")
                .Legacy.SetFieldNames("application_id", "ApplicationId")
            .AddIndex(new[] { "tablenumber", "record_id" })
            ;
        }

    }

}

//
//  ** G E N E R A T E D   F I L E ** D O   N O T   E D I T ** 
// 
