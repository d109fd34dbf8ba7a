/*
 * Redefines the targets schema as step 2 of the "targets" dictionary by dropping target_group,
 * target_period and target_period_assignment and then building a new layout. In the new layout,
 * target_group holds a year with an entity type and a period type, and target_period numbers the
 * periods of one group. target_assignment_info names an owner and a currency, and
 * target_assignment_value ties one info row and one period to an integer value. The drops must run
 * before the creates because two of the new tables reuse dropped names.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CD.DSL;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_Targets
{
    [Dictionary("targets", 2, ReleaseState.Released)]
    public class TargetsStep02_Normalize : DictionaryStep
    {
        /// <summary>
        /// Matches the name given in the Dictionary attribute above.
        /// </summary>
        public const string DictionaryName = "targets";
        public override string StepDocumentationMD() => "Some further normalization";

        public override void Structure()
        {
            // Drop all "extra" tables from tidy-up step, these include
            // targetgroup, targetperiod, 
            DropTable("target_group");
            DropTable("target_period");
            // Its role passes to the pair created below: target_assignment_info holds owner data
            // and target_assignment_value holds the per-period values.
            DropTable("target_period_assignment");


            CreateTable("target_group", "Info about a set of (sales, project, selection...) targets")
                .TableProperties.CodeGeneration()
                .AddInt("year", "The year this set of targets are associated with (2020, 2021...)")
                .AddEnum<TargetEntityType>("entity_type", "Entity type for this set of targets (Sale, Project, Selection, Appointment...)")
                .AddEnum<TargetPeriodType>("period_type", "Period type for editing this set of targets (Year, Quarter...)").AddRegisteredUpdated()
            ;

            // Each period row points to one target_group, and period_number counts within that
            // group, for example 1 to 12 for months.
            CreateTable("target_period", "A set of periods linked with target amounts for users/usergroups and the target groups/years.")
                .TableProperties.CodeGeneration()
                .AddForeignKey("target_group_id", "The group this target belongs to", "target_group")
                .AddInt("period_number", "Month number, 1...12 (or maybe quarter number 1...4 or half year number...)").AddRegisteredUpdated()
            ;

            // associate_id, contact_id and usergroup_id are declared with extra arguments ending
            // in true, while currency_id is not.
            CreateTable("target_assignment_info", "Linking associate, company or user group target and other information with target values")
                .TableProperties.CodeGeneration()
                .AddForeignKey("associate_id", "Associate who owns this target", "associate", null, null, null, null, true)
                .AddForeignKey("contact_id", "Company who owns this target", "contact", null, null, null, null, true)
                .AddForeignKey("usergroup_id", "User group who owns this target", "UserGroup", null, null, null, null, true)
                .AddForeignKey("currency_id", "Currency for value", "Currency")
                .AddBool("locked", "Locked, should not be editable").AddRegisteredUpdated()
            ;

            CreateTable("target_assignment_value", "A set of values linked to assignment info and a period in a target group.")
                .TableProperties.CodeGeneration()
                .AddForeignKey("target_assignment_info_id", "Who or what this value is assigned to", "target_assignment_info")
                .AddForeignKey("target_period_id", "The group this target belongs to", "target_period")
                .AddInt("target_value", "Target value").AddRegisteredUpdated()
            ;
        }
    }
}
