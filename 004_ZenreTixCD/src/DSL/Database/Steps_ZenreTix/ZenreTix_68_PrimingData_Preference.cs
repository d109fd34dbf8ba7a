using System.Collections.Generic;
using ZenreTix.CD.Database;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    /// <summary>
    /// The file is named ZenreTix_68_PrimingData, but the class is
    /// ZenreTix_68_PrimingData_Preference. This class only overrides its documentation text.
    /// </summary>
    [Dictionary(DbUpDatabase.ZenreTix, 68, ReleaseState.Development)]
    class ZenreTix_68_PrimingData_Preference : DictionaryStep
    {
        public override string StepDocumentationMD() { return "New preference for document dialog in SOFO (and possible later OML, GmailLink and WEB)"; }
    }
}
