/*
 * Each class here is one numbered database dictionary step for the ZenreTix area, numbered 28 to
 * 43, and the number in each Dictionary attribute matches that class's StepNumber constant. A step
 * acts only through the DictionaryStep members it overrides. Structure declares schema changes
 * through the fluent CreateTable and ModifyTable builders. ImpFileNames names import files to
 * load, and CustomPriming migrates existing data with ExecuteSelect and ExecuteSql. Those queries
 * name tables and fields inside braces and mark parameters as {@name}, which take their values
 * from the same-named properties of the object passed to ExecuteSql.
 */
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    /// <summary>
    /// The attribute repeats the step number and release state held in the StepNumber and State
    /// constants below, so both must change together.
    /// </summary>
    [Dictionary(AreaDefinitionClass.ZenreTix, 28, ReleaseState.Release)]
    public class ZenreTix_28_Tags : DictionaryStep
    {
        public const int StepNumber = 28;
        public const ReleaseState State = ReleaseState.Release;
        /// <summary>
        /// Returns only the step's description text; it makes no change to the database.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "Add the Tags MDO list, a new Function Right to directly define tags, and assign that right to List and General admins";
        }
        public override void Structure()
        {
            // All three tables share one pattern: code-generation flags, update tracking for
            // replication, then the columns and registered/updated fields. Tags is flagged as an
            // MDO list, while the two link tables are flagged as main tables.
            CreateTable("Tags", "MDO List of tags for Service entities")
                .TableProperties.CodeGeneration(MDOFlags.MDOList | MDOFlags.Code, HDBFlags.Code)
                .TableProperties.Replication(ReplicationFlags.TrackUpdated)
                .AddMDO().AddRegisteredUpdated();
            // Each row links one Tags row to one UserGroup row through two foreign keys declared
            // with identical arguments.
            CreateTable("TagsGroupLink", "User group link table for Tags, for MDO item hiding")
                .TableProperties.CodeGeneration(MDOFlags.MainTable | MDOFlags.Code, HDBFlags.Code)
                .TableProperties.Replication(ReplicationFlags.TrackUpdated)
                .AddForeignKey("tags_id", "Link to Tags list table", "Tags", true, null, null, null, true)
                .AddForeignKey("group_id", "Link to Group table", "UserGroup", true, null, null, null, true).AddRegisteredUpdated();
            // Built like TagsGroupLink, but each row links a Tags row to a Heading row.
            CreateTable("TagsHeadingLink", "Heading link table for Source, for MDO headers")
                .TableProperties.CodeGeneration(MDOFlags.MainTable | MDOFlags.Code, HDBFlags.Code)
                .TableProperties.Replication(ReplicationFlags.TrackUpdated)
                .AddForeignKey("tags_id", "Link to Tags list table", "Tags", true, null, null, null, true)
                .AddForeignKey("heading_id", "Link to Heading table", "Heading", true, null, null, null, true).AddRegisteredUpdated();
        }
        /// <summary>
        /// The loaded data has to include the 'define-new-tags' function right, because
        /// CustomPriming reads the first row of its lookup and would throw on an empty result.
        /// </summary>
        public override List<string> ImpFileNames()
        {
            return new List<string> { "I_FunctionRight_DefineNewTags.imp",
                "I_UDListDef_Tags.imp", "I_ImportLocaleText_FuncTags.imp" };
        }
        /// <summary>
        /// Grants the new 'define-new-tags' right to every role that already holds 'admin-all' or
        /// 'admin-lists', by building import text rather than issuing inserts.
        /// </summary>
        public override void CustomPriming()
        {
            // DISTINCT ensures a role holding both admin rights gets only one new link row.
            var functionQuery = @"
SELECT DISTINCT {functionrightrolelink.roleId} 
FROM {functionrightrolelink} l
INNER JOIN {functionright} r ON l.{functionrightrolelink.functionRightId} = r.{functionright.functionright_id}
WHERE r.{functionright.name} IN ('admin-all', 'admin-lists')";
            var adminTable = ExecuteSelect(functionQuery);
            var newRightId = ExecuteSelect("SELECT {functionright.functionright_id} FROM {functionright} WHERE {functionright.name} = 'define-new-tags'").Rows[0].ItemArray[0];
            // Import text is a bracketed section header followed by one tab-separated row per
            // role: 0, the role id, then the right id. For roles 3 and 7 and right id 12 this
            // gives "[FunctionRightRoleLink]\n0\t3\t12\n0\t7\t12\n". With no admin roles, only the
            // header is passed.
            var impData = new System.Text.StringBuilder("[FunctionRightRoleLink]\n");
            foreach (var row in adminTable.Rows.Cast<System.Data.DataRow>())
            {
                impData.Append($"0\t{row.ItemArray[0]}\t{newRightId}\n");
            }
            // The built text is passed to the import routine directly instead of being read from a
            // named file.
            ImpFromParameter(impData.ToString());
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 29, ReleaseState.Release)]
    class ZenreTix_29_ReloadCachetables : DictionaryStep
    {
        public const int StepNumber = 29;
        public const ReleaseState State = ReleaseState.Release;
        /// <summary>
        /// Overrides only the description and one import file; it has no Structure or
        /// CustomPriming.
        /// </summary>
        public override string StepDocumentationMD() => "Reload the CacheTabs table, to add new lists";
        public override List<string> ImpFileNames() => new List<string> { "I_CacheTabs.imp" };
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 30, ReleaseState.Release)]
    class ZenreTix_30_TimezoneAndTrimmingAttributes : DictionaryStep
    {
        public const int StepNumber = 30;
        public const ReleaseState State = ReleaseState.Release;
        public override string StepDocumentationMD()
        {
            return "It is now possible to turn off trailing-whitespace trimming of string fields in the database; and specify this and TimeZone processing in a generic manner";
        }

        public override void Structure()
        {
            // Only field attributes change here; the values are key=value strings attached through
            // SetAdditionalValues. The four appointment dates and the two recurrenceRule dates get
            // the time-zone flag, and email_folder.name gets the no-trim flag.
            string tzAttribute = "TimeZoneConvert=true";
            ModifyTable("appointment")
                .ModifyField("do_By").SetAdditionalValues(tzAttribute)
                .ModifyField("done").SetAdditionalValues(tzAttribute)
                .ModifyField("endDate").SetAdditionalValues(tzAttribute)
                .ModifyField("activeDate").SetAdditionalValues(tzAttribute);
            ModifyTable("recurrenceRule")
                .ModifyField("startDate").SetAdditionalValues(tzAttribute)
                .ModifyField("endDate").SetAdditionalValues(tzAttribute);
            ModifyTable("email_folder")
                .ModifyField("name").SetAdditionalValues("DoNotTrimTrailingWhitespace=true");
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 31, ReleaseState.Release)]
    class ZenreTix_31_PrefDesc : DictionaryStep
    {
        public const int StepNumber = 31;
        public const ReleaseState State = ReleaseState.Release;
        /// <summary>
        /// Only the description is overridden, so the step makes no schema change, loads no file
        /// and primes no data.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "Preference descriptions for the R project";
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 32, ReleaseState.Release)]
    class ZenreTix_32_PasswordRules : DictionaryStep
    {
        public const int StepNumber = 32;
        public const ReleaseState State = ReleaseState.Release;
        public override string StepDocumentationMD()
        {
            return "Transfer any password rules set in the now-obsolete preference System/PasswordPolicy into the password_rules table with id=1";
        }

        /// <summary>
        /// Moves the old &amp;-separated PasswordPolicy preference into password_rules row 1, then
        /// deletes that preference and its description.
        /// </summary>
        public override void CustomPriming()
        {
            // Rows are ordered by deflevel ascending, and only the first row is read, so the
            // lowest deflevel value is the one migrated.
            var query = @"select {userpreference.prefvalue} from {userpreference} where {userpreference.prefsection} = 'System' and {userpreference.prefkey} = 'PasswordPolicy' order by {userpreference.deflevel} asc";
            var oldPolicies = ExecuteSelect(query);
            string oldPolicyStr = "";
            if (oldPolicies.Rows.Count > 0)
                oldPolicyStr = oldPolicies.Rows[0].ItemArray[0] as string;
            int policyTotalPoints = 0;
            int policyMinLength = 0;
            int policyUpperLetters = 0;
            int policyLowerLetters = 0;
            int policyNumberValues = 0;
            string policyErrorMessage = string.Empty;
            // Keys match case-insensitively, and parts without exactly one '=' are skipped, so an
            // empty string sets nothing. For example, "MinNum=8&MinUC=1&Msg=Weak" sets
            // policyMinLength to 8, policyUpperLetters to 1 and the message to "Weak". A failed
            // TryParse leaves that variable at 0.
            foreach (var policySpec in oldPolicyStr.Split('&'))
            {
                var kv = policySpec.Split('=');
                if (kv.Length == 2)
                {
                    switch (kv[0].ToUpperInvariant())
                    {
                        case "MINTOTAL":
                            int.TryParse(kv[1], out policyTotalPoints);
                            break;
                        case "MINNUM":
                            int.TryParse(kv[1], out policyMinLength);
                            break;
                        case "MINSPEC":
                            int.TryParse(kv[1], out policyNumberValues);
                            break;
                        case "MINUC":
                            int.TryParse(kv[1], out policyUpperLetters);
                            break;
                        case "MINLC":
                            int.TryParse(kv[1], out policyLowerLetters);
                            break;
                        case "MSG":
                            policyErrorMessage = kv[1];
                            break;
                        default:
                            break;
                    }
                }
            }
            // When no old policy exists, the total is set from the Online option: 1 when online,
            // otherwise 0.
            bool isOnline = Options.GetBoolAdditionalValue("Online");
            if (oldPolicyStr == "")
                policyTotalPoints = isOnline ? 1 : 0;
            // Any existing row 1 is removed first so that the insert below replaces it.
            if (ExecuteSelect("select {password_rules.id} from {password_rules} where {password_rules.id} = 1").Rows.Count > 0)
                ExecuteSql("delete {password_rules} where {password_rules.id} = 1");
            // First finds the table in the model with a case-insensitive name match, and throws if
            // the model has no password_rules table.
            var table = Model.Tables.Where(t => StringComparer.OrdinalIgnoreCase.Equals(t.Name, "password_rules")).First();
            // Columns come from the model's physical fields, so the statement tracks the table's
            // schema. With fields id and flags, the text is "insert into {password_rules}
            // ({password_rules.id}, {password_rules.flags}) values ({@id}, {@flags})". Parameter
            // names are lowercased, so each field needs a lowercase property in vals.
            string cols = "insert into {password_rules} (" + string.Join(", ", table.PhysicalFields.Select(f => "{password_rules." + f.Name + "}"));
            string values = ") values (" + string.Join(", ", table.PhysicalFields.Select(f => "{@" + f.Name.ToLowerInvariant() + "}")) + ")";
            // These properties supply the parameter values for the insert, one for each field of
            // password_rules; the policy has no special-character count and the table no total.
            var vals = new
            {
                id = 1,
                flags = 0,
                min_characters = policyMinLength,
                min_lowercase = policyLowerLetters,
                min_uppercase = policyUpperLetters,
                min_numbers = policyNumberValues,
                min_special = 0,
            };
            ExecuteSql(cols + values, vals);
            //We do not transfer the policyErrorMessage, as it is usually for a specific language, resides in "System/PasswordPolicy" userpref which is skipped now

            ExecuteSql("delete {prefdesc} where {prefdesc.prefsection} = 'System' and {prefdesc.prefkey} = 'PasswordPolicy'");
            // Both deletes remove the preference at every level, not only the row that was read.
            ExecuteSql("delete {userpreference} where {userpreference.prefsection} = 'System' and {userpreference.prefkey} = 'PasswordPolicy'");
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 33, ReleaseState.Release)]
    class ZenreTix_33_EmailTemlates : DictionaryStep
    {
        public const int StepNumber = 33;
        public const ReleaseState State = ReleaseState.Release;
        public override string StepDocumentationMD()
        {
            return "Add 4 fields to DocTemplate table to support Email-templates and prime in 1 row in UdListDefinition table to declare Email templates as a list";
        }
        /// <summary>
        /// Adds four DocTmpl columns for email templates: two booleans, a SenderMailMode enum and a
        /// sender address of up to 256 characters.
        /// </summary>
        public override void Structure()
        {
            ModifyTable("DocTmpl")
                .AddBool("includeSignature", "If True, signature (mail.htm) should be added at bottom of template when used")
                .AddBool("showCurrents", "If True, A dialog or sidebar will be shown for changing current values on Contact, Person  ")
                .AddEnum<SenderMailMode>("senderEmailMode", "Type of sender email setting. Always use senderEmailAddress = 0, Use Our contact = 1, Use Support Associate = 2")
                .AddString("senderEmailAddress", "The email address to use in from field", 256);
        }
        /// <summary>
        /// Loads the list definition that declares email templates as a list.
        /// </summary>
        public override List<string> ImpFileNames()
        {
            return new List<string> { "I_UDListDef_EmailTemplate.imp" };
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 34, ReleaseState.Release)]
    class ZenreTix_34_Tags : DictionaryStep
    {
        public const int StepNumber = 34;
        public const ReleaseState State = ReleaseState.Release;
        public override string StepDocumentationMD()
        {
            return "Re-add the Tags MDO list in UdListDefinition table.";
        }
        /// <summary>
        /// Structure is overridden but adds no changes, and the step declares no import files or
        /// priming.
        /// </summary>
        public override void Structure()
        {
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 35, ReleaseState.Release)]
    class ZenreTix_35_PrefDesc : DictionaryStep
    {
        public const int StepNumber = 35;
        public const ReleaseState State = ReleaseState.Release;
        public override string StepDocumentationMD()
        {
            return "Preference descriptions for the R project";
        }
        public override List<string> ImpFileNames()
        {
            return new List<string> { "I_Preference.imp" };
        }
        /// <summary>
        /// Runs three independent clean-ups: trimming userpreference section and key values, moving
        /// each ejuser's num_expanded_messages onto an allowed value, and emptying autosave.
        /// </summary>
        public override void CustomPriming()
        {
            var query = @"SELECT {userpreference.userpreference_id}, {userpreference.prefsection}, {userpreference.prefkey} FROM {userpreference}";
            var arr = ExecuteSelect(query).Rows.Cast<System.Data.DataRow>();
            query = @"UPDATE {userpreference} SET {userpreference.prefsection} = {@section}, {userpreference.prefkey} = {@key} WHERE {userpreference.userpreference_id} = {@id}";
            foreach (var row in arr)
            {
                int id = System.Convert.ToInt32(row.ItemArray[0]);
                string prefsection = row.ItemArray[1] as string;
                string prefkey = row.ItemArray[2] as string;
                // Only values ending in a space are rewritten. Trim also removes leading
                // whitespace, so an updated row loses both ends.
                if (prefsection.EndsWith(" ") || prefkey.EndsWith(" "))
                    ExecuteSql(query, new { id, section = prefsection.Trim(), key = prefkey.Trim() });
            }
            // The allowed values are the prefValue lines of the 'request'/'numExpandedMsg'
            // preference description, each converted to an int.
            query = @"
SELECT {prefdescline.prefValue} FROM {prefdescline} l
INNER JOIN {prefdesc} d ON l.{prefdescline.prefdesc_id} = d.{prefdesc.prefdesc_id}
WHERE d.{prefdesc.prefsection} = 'request' and d.{prefdesc.prefkey} = 'numExpandedMsg'
";
            arr = ExecuteSelect(query).Rows.Cast<System.Data.DataRow>();
            {
                var allowedValues = new List<int>();
                foreach (var cell in arr)
                    allowedValues.Add(System.Convert.ToInt32(cell.ItemArray[0]));
                allowedValues.Add(int.MaxValue);  // Add a dummy value, so that we'll use the last value as the fallback, without having to subtract
                // After sorting ascending, the scan below stops at the first allowed value that is
                // not smaller than the user's value.
                allowedValues.Sort();
                query = @"SELECT {ejuser.id}, {ejuser.num_expanded_messages} FROM {ejuser}";
                arr = ExecuteSelect(query).Rows.Cast<System.Data.DataRow>();
                query = @"UPDATE {ejuser} SET {ejuser.num_expanded_messages} = {@num} WHERE {ejuser.id} = {@id}";
                foreach (var row in arr)
                {
                    // With allowed values 5, 10 and 20 plus the sentinel: 7 stops at 10 and is
                    // updated to 10, and 10 matches and is left alone. 25 stops at the sentinel
                    // and steps back to 20. Because of the sentinel the scan always stops inside
                    // the list.
                    int val = System.Convert.ToInt32(row.ItemArray[1]);
                    int i = 0;
                    while (val > allowedValues[i]) i++;
                    if (val != allowedValues[i])
                    {
                        if (allowedValues[i] == int.MaxValue)
                            i--;    // go back to the last value
                        ExecuteSql(query, new { id = System.Convert.ToInt32(row.ItemArray[0]), num = allowedValues[i] });
                    }
                }
            }
            // Removes every row in autosave.
            ExecuteSql("TRUNCATE TABLE {autosave}");
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 36, ReleaseState.Release)]
    class ZenreTix_36Archives : DictionaryStep
    {
        public const int StepNumber = 36;
        public const ReleaseState State = ReleaseState.Release;
        public override string StepDocumentationMD()
        {
            return "New classifier fields to enabled personalized and source-bound archive layouts";
        }

        public override void Structure()
        {
            // Adds four classifier columns so a list layout can be bound to an owner table and
            // record, or to a user group, and be given a selectable name.
            ModifyTable("SuperListColumnSize")
                .AddTableNumber("ownerTable", "Optional owner table, if layout is bound to an owner (Selection, ...)")
                .AddRecordId("ownerRecord", "Optional owner record id, if layout is bound to an owner")
                .AddForeignKey("group_id", "Optional group id, if layout is bound to a group", "UserGroup")
                .AddString("configurationName", "Name to show in dropdowns/menus so this configuration can be selected", 255);
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 37, ReleaseState.Release)]
    class ZenreTix_37_invitations : DictionaryStep
    {
        public const int StepNumber = 37;
        public const ReleaseState State = ReleaseState.Release;
        /// <summary>
        /// Only the description is overridden, so the step does nothing else.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "Preference descriptions for invitation support";
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 38, ReleaseState.Release)]
    class ZenreTix_38_invitations : DictionaryStep
    {
        public const int StepNumber = 38;
        public const ReleaseState State = ReleaseState.Release;
        public override string StepDocumentationMD()
        {
            return "Preference descriptions for invitation support and cleanup of UserPreference table";
        }

        public override void CustomPriming()
        {
            // Deletes these two Mail preferences at every level they are stored.
            ExecuteSql("DELETE {UserPreference} WHERE {UserPreference.PrefSection} = 'Mail' AND {UserPreference.PrefKey} IN ('NewInvitationDisabled', 'InvitationRsvpDisabled')");
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 39, ReleaseState.Release)]
    class ZenreTix_39_invitations : DictionaryStep
    {
        public const int StepNumber = 39;
        public const ReleaseState State = ReleaseState.Release;
        /// <summary>
        /// Only the description is overridden, so the step does nothing else.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "New preference: default appointment type for incoming invitations";
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 40, ReleaseState.Release)]
    class ZenreTix_40_invitations : DictionaryStep
    {
        public const int StepNumber = 40;
        public const ReleaseState State = ReleaseState.Release;
        /// <summary>
        /// Kept with its number and description only; it performs no work.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "This step has been made obsolete by later changes";
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 41, ReleaseState.Release)]
    class ZenreTix_41_invitations : DictionaryStep
    {
        public const int StepNumber = 41;
        public const ReleaseState State = ReleaseState.Release;
        /// <summary>
        /// Kept with its number and description only; it performs no work.
        /// </summary>
        public override string StepDocumentationMD()
        {
            return "This step has been made obsolete by later changes";
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 42, ReleaseState.Release)]
    class ZenreTix_42_PrimingData : DictionaryStep
    {
        public const int StepNumber = 42;
        public const ReleaseState State = ReleaseState.Release;
        public override string StepDocumentationMD()
        {
            return "Updated preferences, and translated name of functional right to create Tags";
        }
        /// <summary>
        /// Loads two of the three import files that step 28 loads; the function-right file is not
        /// included.
        /// </summary>
        public override List<string> ImpFileNames()
        {
            return new List<string> {
                "I_UDListDef_Tags.imp", "I_ImportLocaleText_FuncTags.imp" };
        }
    }

    [Dictionary(AreaDefinitionClass.ZenreTix, 43, ReleaseState.Release)]
    class ZenreTix_43_PrimingData : DictionaryStep
    {
        public const int StepNumber = 43;
        public const ReleaseState State = ReleaseState.Release;
        public override string StepDocumentationMD()
        {
            return "Updated ZipCity for Norway";
        }
        /// <summary>
        /// Loads only the Norwegian ZipCity import file; no schema or priming changes.
        /// </summary>
        public override List<string> ImpFileNames()
        {
            return new List<string> { "I_ZipCity_NorwayUpdates.imp" };
        }
    }
}
