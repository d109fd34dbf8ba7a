/*
 * Step 18 adds indexes on person.middleName and phone.searchPhoneNumber in Structure. Its priming
 * first deletes the person ids that DeepPersonDeleter reports as orphaned, then runs the
 * contact-to-person classifier copy, then drops the stored superlistcolumnsize rows whose list
 * owner is ParticipantsDialog. Both helpers receive lambdas wrapping this step's ExecuteSql and
 * ExecuteSelect, along with SetProgress.
 */
using ZenreTix.CD.DSL.Implementation.Consistency;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
    [Dictionary("ZenreTix", 18, ReleaseState.InProduction)]
    public class ZenreTix_18_DeleteOrphans : DictionaryStep
    {
        public const int StepNumber = 18;
        public const ReleaseState State = ReleaseState.InProduction;

        public string ProgressText { get; set; }


        public override string StepDocumentationMD()
        {
            return @"Clear out orphan person records (contact_id != 0, no such contact record exists), as well as email, phone, address and udef records that point to nonexistent parents";
        }



        public override void Structure()
        {
            ModifyTable("person")
                .AddIndex("middleName");

            ModifyTable("phone")
                .AddIndex("searchPhoneNumber");
        }

        public override void CustomPriming()
        {
            CleanupOrphans();
            CopyClassifiersFromContactToPerson();
            
            ExecuteSql("DELETE FROM {superlistcolumnsize} WHERE {superlistcolumnsize.listowner} = 'ParticipantsDialog'");

        }

        private void CopyClassifiersFromContactToPerson()
        {
            var classCopier = new ContactToPersonClassificationCopy(
                (command, commandParameters) => ExecuteSql(command, commandParameters),
                (query, parameters) => ExecuteSelect(query, parameters),
                this.Logger, SetProgress);
            
            classCopier.CopyClassifiersAndClean();
        }

        private void CleanupOrphans()
        {
            DeepPersonDeleter deleter = new DeepPersonDeleter(
                (command, commandParameters) => ExecuteSql(command, commandParameters), 
                (query, parameters) => ExecuteSelect(query, parameters), 
                this.Model,
                this.Logger,
                SetProgress);
                
            // The ids are collected in full before any deletion, and the same deleter instance
            // then deletes exactly that set.
            var orphans = deleter.RetrieveOrphanedPersonIds();
            deleter.DeletePersons(orphans);
        }

        /// <summary>
        /// Each call overwrites ProgressText, so it holds only the latest message from the helpers.
        /// </summary>
        private void SetProgress(string text)
        {
            this.ProgressText = text;
        }
    }

}
