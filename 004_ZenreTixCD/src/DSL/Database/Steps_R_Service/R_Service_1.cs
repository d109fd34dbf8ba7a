/*
 * Adds a flags column to the login table, stored through AddEnum with the LoginFlags type.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_R_Service
{
    [Dictionary(DictionaryName, 1, ReleaseState.Released)]
    public class R_Service_1 : DictionaryStep
    {
        /// <summary>
        /// The attribute reads this constant, so it sets the step's dictionary name.
        /// </summary>
        public const string DictionaryName = "R_Service";
        public override string StepDocumentationMD()
        {
            return "Add field for storing flags on a service login session";
        }
        public override void Structure()
        {
            this.ModifyTable("login")
                .AddEnum<LoginFlags>("flags", "Bitmask of flags for a service login session");
        }
    }
}
