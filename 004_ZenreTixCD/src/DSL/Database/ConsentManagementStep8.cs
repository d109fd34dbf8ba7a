/*
 * Imports the privacy confirmation email template, then links it to each user group whose deleted
 * flag is not 1. CustomPriming finds the template by filename, builds a DocTmplGroupLink import
 * text with one tab-separated row per group, and imports it; if no template matches, nothing is
 * linked.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary(Product.ConsentManagement, 8)]
	class ConsentManagementStep8 : DictionaryStep
	{
		public override List<string> ImpFileNames()
		{
			return new List<string> { "N_DocTmpl_Privacy_confirmation_email.imp" };
		}

		public override void CustomPriming()
		{
			var dt = ExecuteSelect("SELECT {DocTmpl.DocTmpl_id} FROM {DocTmpl} WHERE {DocTmpl.filename} = 'PrivacyConfirmationMail.htm'");

			if (dt.Rows.Count > 0)
			{
				// When several templates match, only the first is used.
				var docTmplId = System.Convert.ToInt32(dt.Rows[0].ItemArray[0]);

				var dt2 = ExecuteSelect("SELECT {UserGroup.UserGroup_id} FROM {UserGroup} WHERE deleted <> 1");

				var sbConfirmationMailLinks = new StringBuilder();
				sbConfirmationMailLinks.AppendLine(@"[DocTmplGroupLink]");

				foreach (DataRow row2 in dt2.Rows)
				{
					string hostId = "0";
					int docTmplIdInt = docTmplId;
					int userGroupId = System.Convert.ToInt32(row2.ItemArray[0]);

					// Each row holds host id 0, the template id and the group id, followed by five
					// empty columns.
					sbConfirmationMailLinks.AppendLine($"{hostId}\t{docTmplIdInt}\t{userGroupId}\t\t\t\t\t");
				}
				ImpFromParameter(sbConfirmationMailLinks.ToString());
			}
		}
	}
}
