/*
 * Step 11 of the "inbox" dictionary changes data, not schema: CustomPriming runs one UPDATE that
 * wraps email-like subvalues in angle brackets. The SQL text is built for the database family
 * named by DatabaseMajor and passed to ExecuteSql with {Table.column} placeholders.
 */
using System;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    
    [Dictionary("inbox", 11, ReleaseState.Permanent)]
    class Inbox2Step11_AdjustEmailForeignKeys : DictionaryStep
    {
        
        public const string DbMSSQL = "MSSQL";
        public const string DbORACLE = "ORACLE";
        public const string DbSYBASE = "SYBASE";
        
        public override string StepDocumentationMD()
        {
            return $@"Ensure all email-IDs used as foreignkeys in the foreignkey-table are enclosed in tags. Update all rows as needed, in one operation";
        }
        
        public override void CustomPriming()
        {
            // The comparison ignores case, and any value other than Oracle gets the "+" and LEN
            // syntax.
            var is_oracle = string.Equals(DatabaseMajor, DbORACLE, StringComparison.OrdinalIgnoreCase);

            string concat = is_oracle ? "||" : "+";
            string len_function = is_oracle ? "LENGTH" : "LEN";
            
            string template = @"
UPDATE {ForeignKey}
SET {ForeignKey.subvalue} = '<' " + concat + @" {ForeignKey.subvalue} " + concat + @" '>'
WHERE {ForeignKey.subvalue} LIKE '%@%' AND {ForeignKey.subvalue} NOT LIKE '<%'
AND " + len_function + @"({ForeignKey.subvalue}) <= 237 
AND {ForeignKey.foreigndevice_id} IN (
    SELECT {ForeignDevice.foreigndevice_id} FROM {ForeignDevice}
    WHERE  {ForeignDevice.name} = 'e-mail'
    AND {ForeignDevice.foreignapp_id} IN (
        SELECT {ForeignApp.foreignapp_id} FROM {ForeignApp} WHERE {foreignapp.name} = 'CRM5 Mailbox'
    )
)
";
            
            ExecuteSql(template);
        }
        
    }
}
