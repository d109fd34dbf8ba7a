/*
 * Step 52 changes the DocTmpl table and imports data. Structure adds an enum column for invitation
 * templates and sets the java flag to false on the existing privacyDocType field. ImpFileNames
 * names one import file for the step to load.
 */
using System.Collections.Generic;
using ZenreTix.CD.Database;
using System;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database.Steps_ZenreTix
{
    [Dictionary(DbUpDatabase.ZenreTix, StepNumber, State)]
    class ZenreTix_52_InvitationTemplateMeteredServices : DictionaryStep
    {
		public const int StepNumber = 52;
		public const ReleaseState State = ReleaseState.Development;

        public override string StepDocumentationMD() { return "Add 1 field to DocTemplate table to support Invitation type templates"; }

        public override void Structure() 
        {
		    // The column description lists the enum's numeric values 0 to 3, so stored numbers can
		    // be read without the enum type.
		    ModifyTable("DocTmpl")
			    .AddEnum<DocTmplInvitationType>("invitationDocType"		, "Type for sending email meeting invitation. Not an invitation type template = 0, New = 1, Changed = 2, Cancelled = 3")
                .ModifyField("privacyDocType", java:false) // removed java annotatio on field to match physical table, test damage
                ;
        }

        /// <summary>
        /// A new list is built on every call, so a caller that changes the list does not affect
        /// later calls.
        /// </summary>
        public override List<string> ImpFileNames()
        {
            return new List<string>()
            {
                "N_DocTmpl_Invitation.imp"
            };
        }
    }
}
