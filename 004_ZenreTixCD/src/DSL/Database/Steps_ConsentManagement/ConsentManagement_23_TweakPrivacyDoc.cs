/*
 * During priming, senderEmailMode is set to 3 on every doctmpl row whose privacyDocType is 1.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ConsentManagement
{
    /// <summary>
    /// The attribute takes its step number and release state from the public constants below, so
    /// both values are kept in one place.
    /// </summary>
    [Dictionary("ConsentManagement", StepNumber, State)]
    internal class ConsentManagement_23_TweakPrivacyDoc: DictionaryStep
    {
        public const int StepNumber = 23;
        public const ReleaseState State = ReleaseState.ReadyToUse;
        
        public override string StepDocumentationMD()
        {
            return "Update document template to sync emailmode with privacytype";
        }

        public override void CustomPriming()
        {
            ExecuteSql("UPDATE {doctmpl} SET {doctmpl.senderEmailMode} = 3 WHERE {doctmpl.privacyDocType} = 1");
        }
    }
}
