/*
 * Declares the schema for two related tables, BatchTask and BatchTaskDefinition, by chaining
 * field, key and index calls on the builder returned from CreateTable. Each BatchTask row holds
 * one run's request, state, progress and heartbeat fields, and points to its BatchTaskDefinition
 * row through a foreign key. A definition row carries the scheduling limits (start interval, sleep
 * time, timeout, restart count) shared by every task that references it. Both tables end with the
 * same registered/updated block, so changes to that block are usually needed in both. Each
 * Legacy.SetFieldNames call sits directly after the field or key whose names it gives.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// BatchTask contains the persistent state of a batch task
        /// 
        /// It has a 1-n relation to BatchTaskDefinition, that 
        /// is akin to a class-instance relation. BatchTaskDefinition is populated form attributes and
        /// is read-only at runtime.
        /// </summary>
        private void CreateTableBatchTask()
        {
            // Builds the BatchTask table in one fluent chain, and the position of each call in the
            // chain matters because every Legacy.SetFieldNames call follows the field it names.
            // The state column stores the integer codes listed in its description, so code that
            // reads or writes it must use the same numbering. The detailsTable and detailsRecord
            // pair can point at one record in another table when request or response need more
            // than their 254 characters. The final index on BatchTaskDefinition_id and state fits
            // queries that look up the tasks of one definition in a given state, such as the New
            // tasks of a definition.
            CreateTable("BatchTask", "Batch task request details, corresponding to the message body of a batch request message")
                 .Legacy.PrimaryKey("BatchTask_id", "Primary key")
                 .Legacy.SetFieldNames("id", "BatchTaskId")
                 .AddForeignKey("BatchTaskDefinition_id", "Batch task definition, which is populated from code attributes", "BatchTaskDefinition")
                 .Legacy.SetFieldNames("BatchTaskDefinition_id", "BatchTaskDefinitionId")
                 .AddString("description", "Description of task (for monitoring and debugging)", 254, true)
                 .AddString("dbTag", "Database tag that this task applies to, to ensure tasks are execute on the correct database only", 39, true)
                 .AddInt("state", "0=Unknown; 1=New; 2=Assigned; 3=Started; 4=Succeeded; 5=Failed", true, null, null, null, true)
                 .AddTableNumber("detailsTable", "Optional table containing further details that will not fit in the standard request/response fields")
                 .AddRecordId("detailsRecord", "Optional record containing further details that will not fit in the standard request/response fields")
                 .AddString("request", "The batch request, specifying what to do", 254)
                 .AddString("response", "The response from the batch task processor", 254)
                 .AddId("startCount", "Number of times this batch task has been started (0 for tasks that have never been executed)")
                 .AddDateTime("lastStarted", "When was this job last started")
                 .AddUShort("progressPercent", "Task progress, in percent of estimated total")
                 .AddString("progressDescription", "Descriptive text for the current stage", 254)
                 // Read-only registration information, typically only populated by the API
                 .AddDateTime("registered", "Registered when", true, resettableWhenDefault: true)
                 .Legacy.SetFieldNames("reg", "Registered")
                 .AddForeignKey("registered_associate_id", "Registered by whom", "associate", true)
                 .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                 // Read-only update information, only populated by the batch subsystem
                 .AddDateTime("updated", "'heartbeat' that is updated once a minute by the batch task process", true, resettableWhenDefault: true)
                 .AddForeignKey("updated_associate_id", "'heartbeat' that is updated once a minute by the batch task process", "associate", true)
                 .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                 .AddUShort("updatedCount", "'heartbeat' that is updated once a minute by the batch task process", true)

                 .AddIndex("BatchTaskDefinition_id", "state");
        }

        /// <summary>
        /// BatchTaskDefinition contains read-only information that is populated from code attributes
        /// 
        /// All tasks must have a code attribute, which provides this information to the system at compile time and at runtime.
        /// </summary>
        private void CreateTableBatchTaskDefinition()
        {
            // Builds the BatchTaskDefinition table that every BatchTask row references through
            // BatchTaskDefinition_id. The interval, sleep and timeout columns are plain ints whose
            // unit is not set here, so readers and writers must agree on it. Two of them hold
            // special values: timeout 0 means no limit, and autoRestartCount -1 means restart
            // without end. The index on name and assemblyVersion fits looking up a definition by
            // task name for one assembly version. It is not declared unique here.
            CreateTable("BatchTaskDefinition", "Batch task definitiopns, populated from the ZenreTix.CRM.BatchProcessing.BatchTask attribute")
                .Legacy.PrimaryKey("BatchTaskDefinition_id", "Primary key")
                .Legacy.SetFieldNames("id", "BatchTaskDefinitionId")
                .AddString("name", "Name of task (for monitoring and debugging)", 254, true, resettableWhenDefault: true)
                .AddString("description", "Description of task (for monitoring and debugging)", 254, true)
                .AddBool("isMultiPass", "Is this a multipass job (inner implementationis run repeatedly by the batch task framework)", true)
                .AddInt("startInterval", "Minimum interval between successive starts; starts never overlap", true)
                .AddInt("minimumSleepTime", "Minimum sleep interval between the end of one run and start of the next one", true)
                .AddInt("timeout", "Maximum allowed execution time; jobs are killed if they exceed their timeout; 0=no timeout", true)
                .AddInt("autoRestartCount", "Number of times the whole batch task should be restarted; -1 means infinite, which is useful for things like Travel Gateway that should 'always' be available", true)
                .AddString("assemblyVersion", "Version of the assembly that contains the code this batch task definition was populated from", 49, true)

                // Read-only registration information, typically only populated by the API
                .AddDateTime("registered", "Registered when", true, resettableWhenDefault: true)
                .Legacy.SetFieldNames("reg", "Registered")
                .AddForeignKey("registered_associate_id", "Registered by whom", "associate", true)
                .Legacy.SetFieldNames("reg_id", "RegisteredAssociateId")
                // Read-only update information, only populated by the batch subsystem
                .AddDateTime("updated", "'heartbeat' that is updated once a minute by the batch task process", true, resettableWhenDefault: true)
                .AddForeignKey("updated_associate_id", "'heartbeat' that is updated once a minute by the batch task process", "associate", true)
                .Legacy.SetFieldNames("update_id", "UpdatedAssociateId")
                .AddUShort("updatedCount", "heartbeat' that is updated once a minute by the batch task process", true)
                .AddIndex("name", "assemblyVersion");
        }
    }
}
