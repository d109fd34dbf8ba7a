/*
 * Declares the schema of ten tables through the fluent builder that this partial class inherits
 * from DictionaryStep: per-associate list column layout and tab order, bounced-mail records,
 * system events, system scripts, task types with their group and heading link tables, and a word
 * table for searches. Each private method stands alone and calls CreateTable with a table name, a
 * description and false. It then chains table properties, such as replication, code generation or
 * direct access, then a primary key, then the fields in order and any index. Legacy calls in a
 * chain give a table or field a second name.
 */
namespace ZenreTix.CD.Database
{
   using ZenreTix.CD.DSL.V1.StepModel;

   public  partial class ZenreTix80 : ZenreTix.CD.DSL.V1.StepModel.DictionaryStep
   { 
      /// <summary>
      /// Stores one row per column of a list for each owning associate, and the (assoc_id,
      /// listOwner) index groups those rows by associate and owning dialog. columnSize is a string
      /// so that it can hold a percentage, a character count or another code. rank orders columns
      /// from left to right. A column outside the sort has orderByRank 0 and orderByDirection 0,
      /// while a sorted column uses direction 1 for ascending or 2 for descending. Replication
      /// subscribes to add-if-missing, update and delete, so deletions are replicated here, unlike
      /// the Task tables below.
      /// </summary>
      private void CreateTableSuperListColumnSize()
      {	CreateTable("SuperListColumnSize", "Stores the relative size (in percent) or in characters of a column in a SuperList", false)
            .TableProperties.
            Replication(ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeAddIfMissing |
            ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeUpdate |
            ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeDelete).
             Legacy.
             PrimaryKey("SuperListColumnSize_id", "Primary key").
             Legacy.SetFieldNames("id", "SuperListColumnSizeId")
            .AddForeignKey("assoc_id", "Owning associate", "associate", true, null, null, null, null, null).
             Legacy.SetFieldNames("assoc_id", "AssocId")
            .AddString("listOwner", "The dialog, panel or whatever that owns this record", (ushort)254, true, null, null, null, null, null)
            .AddString("listColumn", "The name of the column", (ushort)254, true, null, null, null, null, null)
            .AddString("columnSize", "The size, either as a percentage, characters, or other code as needed", (ushort)254, true, null, null, null, null, null)
            .AddString("extraInfo", "Extra information - show state, or whatever is required", (ushort)254, true, null, null, null, null, null)
            .AddRegisteredUpdated()
            .AddUShort("rank", "Column rank, from left to right in display", null, null, null, null, null, null)
            .AddUShort("orderByRank", "Order by rank, 0 if this column is not part of orderby", null, null, null, null, null, null)
            .AddUShort("orderByDirection", "Direction, 1 = ascending, 2 = descending; 0 = not an orderby column", null, null, null, null, null, null)
            .AddIndex("assoc_id", "listOwner");
      }

      /// <summary>
      /// Counts bounces and sends per email address. Both counters are ints that pass 0 in the
      /// position where email_addr passes an empty string. The last field is added through
      /// Legacy.AddField as DictFieldType.Enum with no generic enum type, unlike the AddEnum calls
      /// in the Task table. The table uses CsDirectAccess and a plain "id" primary key with no
      /// replication call.
      /// </summary>
      private void CreateTableSWashing()
      {	CreateTable("s_washing", "Register of all bounced mail to enabel washing", false)
            .Legacy.SetTableNames("s_washing", "SWashing")
            .TableProperties.CsDirectAccess().
             Legacy.
             PrimaryKey("id", "Primary key").
             Legacy.SetFieldNames("id", "SWashingId").
             Legacy.SetFieldNames("id", "SWashingId")
            .AddString("email_addr", "The bounced email address", 255, true, "", null, null, null, null).
             Legacy.SetFieldNames("email_addr", "EmailAddr")
            .AddInt("bounce", "How many bounces we have received on this address.", true, 0, null, null, null, null)
            .AddInt("shipments", "How many times we have sent to this address", true, 0, null, null, null, null).
             Legacy.AddField(ZenreTix.CD.DSL.V1.StepModel.DictFieldType.Enum, "type", "Type of customer (internal/external)", null, null, null, null, null, null, null);
      }

      /// <summary>
      /// Has the same direct-access and "id" key setup as s_washing. list_id is a foreign key to
      /// s_list, and it passes -1 in the position where string fields pass an empty string and int
      /// fields pass 0. It also passes true in the eighth position, as the Task link tables do.
      /// </summary>
      private void CreateTableSWashingList()
      {	CreateTable("s_washing_list", "Unused table that is ment to be used for active washing in spm v2", false)
            .Legacy.SetTableNames("s_washing_list", "SWashingList")
            .TableProperties.CsDirectAccess().
             Legacy.
             PrimaryKey("id", "Primary key").
             Legacy.SetFieldNames("id", "SWashingListId").
             Legacy.SetFieldNames("id", "SWashingListId")
            .AddForeignKey("list_id", "Reference to a list to wash", "s_list", true, -1, null, null, true, null).
             Legacy.SetFieldNames("list_id", "ListId")
            .AddString("address", "Not known, probably usefull in the future :)", 255, true, "", null, null, null, null);
      }

      /// <summary>
      /// Sets code generation flags (Active and ObjectQvin) but makes no Replication call, unlike
      /// SuperListColumnSize and TabOrder. The meaning of owner depends on scope, according to the
      /// field descriptions: 0 for scope 1 (system-wide) and scope 2 (database), a group id for
      /// scope 3, and an associate id for scope 4. eventkey and eventmess pass null where the other
      /// string fields in this file pass true. eta is an optional DateTime giving the expected
      /// finish.
      /// </summary>
      private void CreateTableSystemEvent()
      {	CreateTable("SystemEvent", "System events, such as freetext rebuild, SAINT rebuild and such. Makes broadcasts to keep its siblings and clients updated. ", false)
            .TableProperties.
            CodeGeneration(ZenreTix.CD.DSL.V1.StepModel.MDOFlags.None, 
             ZenreTix.CD.DSL.V1.StepModel.HDBFlags.Active | 
             ZenreTix.CD.DSL.V1.StepModel.HDBFlags.ObjectQvin, 
             ZenreTix.CD.DSL.V1.StepModel.UdefFlags.None, 
             ZenreTix.CD.DSL.V1.StepModel.SentryFlags.None).
             Legacy.
             PrimaryKey("SystemEvent_id", "Primary key").
             Legacy.SetFieldNames("id", "SystemEventId")
            .AddId("scope", "1 = system-wide, 2= database, 3 = group, 4 = user", true, null, null, null, null, null)
            .AddId("owner", "0, 0, group_id, assoc id (see over)", true, null, null, null, null, null)
            .AddString("eventkey", "Event key, predefined in code", 254, null, null, null, null, null, null)
            .AddString("eventmess", "Message to be shown, entered by administrator", 254, null, null, null, null, null, null)
            .AddId("extraInfo", "Extra information (area id for prototype rebuild, etc)", null, null, null, null, null, null)
            .AddDateTime("eta", "Estimated Time of Arrival, i.e., when will this event finish?", null, null, null, null, null, null, null)
            .AddRegisteredUpdated();
      }

      /// <summary>
      /// Holds script bodies keyed by script_id, which is added as a raw Enum field through
      /// Legacy.AddField and also given the name ScriptId. The body length of 2147483647 equals
      /// int.MaxValue, the largest length requested in this file. No other field of this table has
      /// a size limit.
      /// </summary>
      private void CreateTableSystemScript()
      {	CreateTable("system_script", "A table containing the system script", false)
            .Legacy.SetTableNames("system_script", "SystemScript")
            .TableProperties.CsDirectAccess().
             Legacy.
             PrimaryKey("id", "Primary key").
             Legacy.SetFieldNames("id", "SystemScriptId").
             Legacy.SetFieldNames("id", "SystemScriptId")
            .Legacy.AddField(ZenreTix.CD.DSL.V1.StepModel.DictFieldType.Enum, "script_id", "Enum containing the values defining the various scripts", null, null, null, null, null, null, null).
             Legacy.SetFieldNames("script_id", "ScriptId")
            .AddString("body", "The script", 2147483647, null, null, null, null, null, null);
      }

      /// <summary>
      /// Stores a per-associate tab order for each named tab control. The (associateId, tabName)
      /// index looks up the row for one associate and control. tabName is limited to 239 characters
      /// and tabOrder to 2047, with 2047 cast to ushort as the SuperListColumnSize lengths are.
      /// Replication matches SuperListColumnSize and includes delete.
      /// </summary>
      private void CreateTableTabOrder()
      {	CreateTable("TabOrder", "Order of tabs within a tab control, if configured by a user", false)
            .TableProperties.
            Replication(ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeAddIfMissing |
            ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeUpdate |
            ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeDelete).
             Legacy.
             PrimaryKey("TabOrder_id", "Primary key").
             Legacy.SetFieldNames("id", "TabOrderId")
            .AddForeignKey("associateId", "Associate who owns this tab order", "associate", true, null, null, null, null, null)
            .AddString("tabName", "Name of tab control", 239, true, null, null, null, null, null)
            .AddString("tabOrder", "The actual tab order", (ushort)2047, true, null, null, null, null, null)
            .AddRegisteredUpdated()
            .AddIndex("associateId", "tabName");
      }

      /// <summary>
      /// Defines task types such as Phone or Meeting. It adds MDOFlags.TaskList and HDBFlags.Task
      /// to code generation and calls AddMDO before any typed field. Replication subscribes to add,
      /// add-if-missing and update, with no delete flag. record_type is bound to the TaskType enum,
      /// and its description lists the codes 1 to 6 (for example, 5 means phone). direction uses 1
      /// for incoming and 2 for outgoing. The three default fields use their own enums to seed new
      /// calendar entries. intentId is a foreign key to Intent.
      /// </summary>
      private void CreateTableTask()
      {	CreateTable("Task", "Task list table, activity types, like Phone, Meeting", false)
            .TableProperties.
            CodeGeneration(ZenreTix.CD.DSL.V1.StepModel.MDOFlags.TaskList | 
            ZenreTix.CD.DSL.V1.StepModel.MDOFlags.HideHierarchical, 
             ZenreTix.CD.DSL.V1.StepModel.HDBFlags.Active | 
             ZenreTix.CD.DSL.V1.StepModel.HDBFlags.Task | 
             ZenreTix.CD.DSL.V1.StepModel.HDBFlags.ObjectQvin, 
             ZenreTix.CD.DSL.V1.StepModel.UdefFlags.None, 
             ZenreTix.CD.DSL.V1.StepModel.SentryFlags.None).
            TableProperties.
            Replication(ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeAdd |
            ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeAddIfMissing |
            ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeUpdate).
             Legacy.
             PrimaryKey("Task_id", "Primary key").
             Legacy.SetFieldNames("id", "TaskId")
            .AddMDO()
            .AddEnum<ZenreTix.CD.Database.TaskType>("record_type", "1 = app, 2 = doc, 3 = email, 4 = fax, 5 = phone, 6 = todo - see EAppntRecordTypes", true, null, null, null, null, null).
             Legacy.SetFieldNames("record_type", "RecordType")
            .AddEnum<ZenreTix.CD.Database.TaskDirection>("direction", "1 = incoming, 2 = outgoing, see EAppntDirection", null, null, null, null, null, null)
            .AddUShort("color_index", "JAP", null, null, null, null, null, null).
             Legacy.SetFieldNames("color_index", "ColorIndex")
            .AddRegisteredUpdated()
            .AddEnum<ZenreTix.CD.Database.AllDayEvent>("defaultAlldayEvent", "Default value for alldayEvent flag", null, null, null, null, null, null)
            .AddEnum<ZenreTix.CD.Database.FreeBusy>("defaultFreeBusy", "Default value for Free/Busy indicator", null, null, null, null, null, null)
            .AddEnum<ZenreTix.CD.Database.PublishType>("defaultPublishType", "Should this field be published by default?", null, null, null, null, null, null)
            .AddForeignKey("intentId", "Link to the intention of this kind of task (used by SAINT)", "Intent", null, null, null, null, null, null);
      }

      /// <summary>
      /// Links one task type to one user group. It has foreign keys to Task and UserGroup, and both
      /// pass true in the fourth and eighth positions. Code generation matches Task, except that
      /// MDOFlags.ItemHiding takes the place of TaskList, and replication is the same as Task. The
      /// legacy table name is TaskGL, and the id key and both foreign keys are also given names.
      /// </summary>
      private void CreateTableTaskGroupLink()
      {	CreateTable("TaskGroupLink", "User group link table for Task, for MDO item hiding", false)
            .Legacy.SetTableNames("TaskGL", "TaskGroupLink")
            .TableProperties.
            CodeGeneration(ZenreTix.CD.DSL.V1.StepModel.MDOFlags.ItemHiding | 
            ZenreTix.CD.DSL.V1.StepModel.MDOFlags.HideHierarchical, 
             ZenreTix.CD.DSL.V1.StepModel.HDBFlags.Active | 
             ZenreTix.CD.DSL.V1.StepModel.HDBFlags.Task | 
             ZenreTix.CD.DSL.V1.StepModel.HDBFlags.ObjectQvin, 
             ZenreTix.CD.DSL.V1.StepModel.UdefFlags.None, 
             ZenreTix.CD.DSL.V1.StepModel.SentryFlags.None).
            TableProperties.
            Replication(ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeAdd |
            ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeAddIfMissing |
            ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeUpdate).
             Legacy.
             PrimaryKey("taskgrouplink_id", "Primary key").
             Legacy.SetFieldNames("id", "TaskgrouplinkId").
             Legacy.SetFieldNames("id", "TaskgrouplinkId")
            .AddForeignKey("task_id", "Link to Task list table", "Task", true, null, null, null, true, null).
             Legacy.SetFieldNames("task_id", "TaskId")
            .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true, null).
             Legacy.SetFieldNames("group_id", "GroupId")
            .AddRegisteredUpdated();
      }

      /// <summary>
      /// Has the same shape and flags as TaskGroupLink, but links a task type to a Heading row
      /// through heading_id instead of to a user group. The legacy table name is TaskHL. Any change
      /// to the flags or key setup of one link table is a change to a pattern that the other one
      /// shares.
      /// </summary>
      private void CreateTableTaskHeadingLink()
      {	CreateTable("TaskHeadingLink", "Heading link table for Task, for MDO headers", false)
            .Legacy.SetTableNames("TaskHL", "TaskHeadingLink")
            .TableProperties.
            CodeGeneration(ZenreTix.CD.DSL.V1.StepModel.MDOFlags.ItemHiding | 
            ZenreTix.CD.DSL.V1.StepModel.MDOFlags.HideHierarchical, 
             ZenreTix.CD.DSL.V1.StepModel.HDBFlags.Active | 
             ZenreTix.CD.DSL.V1.StepModel.HDBFlags.Task | 
             ZenreTix.CD.DSL.V1.StepModel.HDBFlags.ObjectQvin, 
             ZenreTix.CD.DSL.V1.StepModel.UdefFlags.None, 
             ZenreTix.CD.DSL.V1.StepModel.SentryFlags.None).
            TableProperties.
            Replication(ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeAdd |
            ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeAddIfMissing |
            ZenreTix.CD.DSL.V1.StepModel.ReplicationFlags.SubscribeUpdate).
             Legacy.
             PrimaryKey("taskheadinglink_id", "Primary key").
             Legacy.SetFieldNames("id", "TaskheadinglinkId").
             Legacy.SetFieldNames("id", "TaskheadinglinkId")
            .AddForeignKey("task_id", "Link to Task list table", "Task", true, null, null, null, true, null).
             Legacy.SetFieldNames("task_id", "TaskId")
            .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true, null).
             Legacy.SetFieldNames("heading_id", "HeadingId")
            .AddRegisteredUpdated();
      }

      /// <summary>
      /// Holds words to look up in the FAQs, with magic_number stored beside each word to keep rows
      /// unique, according to its description. word is limited to 63 characters. word_length is
      /// stored as its own int field rather than derived, so the writer must fill it; for example,
      /// "invoice" is stored with 7. Both word and word_length pass true in the eighth position.
      /// </summary>
      private void CreateTableTemporaryWords()
      {	CreateTable("temporary_words", "This table is used as a temporary table, containing the words we want                  to search for in the FAQs", false)
            .Legacy.SetTableNames("temporary_words", "TemporaryWords")
            .TableProperties.CsDirectAccess().
             Legacy.
             PrimaryKey("id", "Primary key").
             Legacy.SetFieldNames("id", "TemporaryWordsId").
             Legacy.SetFieldNames("id", "TemporaryWordsId")
            .AddInt("magic_number", "A magic number, securing unique rows", true, 0, null, null, null, null).
             Legacy.SetFieldNames("magic_number", "MagicNumber")
            .AddString("word", "The temporary word", 63, true, "", null, null, true, null)
            .AddInt("word_length", "The length of the word", true, 0, null, null, true, null).
             Legacy.SetFieldNames("word_length", "WordLength");
      }

   }
}
