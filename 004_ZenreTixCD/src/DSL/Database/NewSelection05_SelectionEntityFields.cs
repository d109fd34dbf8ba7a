/*
 * Step 5 of the "NewSelection" dictionary adds chart, last-loaded and membership-change columns to
 * selection, and both "By" columns are foreign keys to associate. CustomPriming then resets the
 * default MiniPanelView preferences. It first deletes the deflevel 2 rows, then imports new ones,
 * so the new defaults replace the old instead of adding to them.
 */
using System.Collections.Generic;
using ZenreTix.CD.DSL.V1;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	[Dictionary("NewSelection", 5, ReleaseState.Permanent)]
	class NewSelection05_SelectionEntityFields : DictionaryStep
	{
		public override string StepDocumentationMD()
		{
			return $@"Add fields to table selection for more functionality. Also update the default sidepanel view for all pages, in userpreference";
		}

		public override void Structure()
		{
			ModifyTable("selection")
				.AddString("chartKey", 255, description: $@"ID/key of the last-used chart tile on this selection")
				.AddDateTime("lastLoaded", description: $@"The date/time this selection was last loaded (selectionentity fetched)")
				.AddForeignKey("lastLoadedBy", "associate", description: $@"Who last loaded this selection")
				.AddDateTime("lastMembershipChange", description: $@"The date/time the membership the selection last changed. Dynamic: change of criteria; Static: add/remove members; Combined: change of algorithm")
				.AddForeignKey("lastMembershipChangeBy", "associate", description: $@"Who last changed the membership");
		}

		public override void CustomPriming()
		{
			const string sql = @"DELETE {userpreference} WHERE {userpreference.prefsection} = 'MiniPanelView' AND {userpreference.deflevel} = 2";
			ExecuteSql(sql);

			// The tab-separated import starts with a table line, then a "##" header naming the
			// columns. Each row has id 0, deflevel 2, maxlevel 5 and owner 0. Six pages get
			// minimonth, while selectionsearch gets minipreview.
			const string imp = "[userpreference]\n" +
				"##userpreference_id\tdeflevel\tmaxlevel\towner_id\tprefsection\tprefkey\tprefvalue\n" +
				"0\t2\t5\t0\tMiniPanelView\tcontact\tminimonth\n" +
				"0\t2\t5\t0\tMiniPanelView\tperson\tminimonth\n" +
				"0\t2\t5\t0\tMiniPanelView\tdiary\tminimonth\n" +
				"0\t2\t5\t0\tMiniPanelView\tsale\tminimonth\n" +
				"0\t2\t5\t0\tMiniPanelView\tproject\tminimonth\n" +
				"0\t2\t5\t0\tMiniPanelView\tselection\tminimonth\n" +
				"0\t2\t5\t0\tMiniPanelView\tselectionsearch\tminipreview\n";

			ImpFromParameter(imp);
		}
	}
}
