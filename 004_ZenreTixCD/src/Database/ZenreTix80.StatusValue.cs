/*
 * Declares the StatusValue table with one fluent chain on the base class's CreateTable builder.
 * The chain adds a primary key, foreign keys to StatusDef, contact, person and project, two spare
 * id columns, the isSignalled and needsUpdate flags, registered/updated columns and five indexes.
 * Each Legacy.SetFieldNames call right after a column pairs that column's database name with a
 * second name.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80
	{
		/// <summary>
		/// It takes no input and returns nothing; its only effect is what the builder chain
		/// records.
		/// </summary>
		private void CreateTableStatusValue()
		{
			// The five indexes share one shape: a link column first, then isSignalled and
			// StatusDef_id. A lookup by one target id, signalled state and definition can
			// therefore use the matching index. The two spare id columns get the same indexes as
			// the real links, and needsUpdate is in none of them. The two bool columns differ in
			// their seventh argument: isSignalled passes true and needsUpdate passes null.
			base.CreateTable("StatusValue", "Values for statuses", false, false, null).Legacy.PrimaryKey("StatusValue_id", "Primary key").Legacy.SetFieldNames("id", "StatusValueId").AddForeignKey("StatusDef_id", "Link to statusdefinition", "StatusDef", new bool?(true), null, null, null, new bool?(true), null).Legacy.SetFieldNames("StatusDef_id", "StatusDefId").AddForeignKey("contact_id", "Link to contact, 0 if this status is not for contacts", "contact", new bool?(true), null, null, null, new bool?(true), null).Legacy.SetFieldNames("contact_id", "ContactId").AddForeignKey("person_id", "Link to person, 0 if this status is not for person (always 0 in 6.0)", "person", new bool?(true), null, null, null, new bool?(true), null).Legacy.SetFieldNames("person_id", "PersonId").AddForeignKey("project_id", "Link to project, 0 if this status is not for project", "project", new bool?(true), null, null, null, new bool?(true), null).Legacy.SetFieldNames("project_id", "ProjectId").AddId("extra1_id", "Spare ID for future links", new bool?(true), null, null, null, new bool?(true), null).Legacy.SetFieldNames("extra1_id", "Extra1Id").AddId("extra2_id", "Spare ID for future links", new bool?(true), null, null, null, new bool?(true), null).Legacy.SetFieldNames("extra2_id", "Extra2Id").AddBool("isSignalled", "1 = this status is 'true', and the GUI should display it", new bool?(true), null, null, null, new bool?(true), null).AddBool("needsUpdate", "1 = the value is dirty and needs updating; set when the target (contact, project) is changed (or its activities and sales are changed)", new bool?(true), null, null, null, null, null).AddRegisteredUpdated().AddIndex(new string[]
			{
				"contact_id",
				"isSignalled",
				"StatusDef_id"
			}).AddIndex(new string[]
			{
				"person_id",
				"isSignalled",
				"StatusDef_id"
			}).AddIndex(new string[]
			{
				"project_id",
				"isSignalled",
				"StatusDef_id"
			}).AddIndex(new string[]
			{
				"extra1_id",
				"isSignalled",
				"StatusDef_id"
			}).AddIndex(new string[]
			{
				"extra2_id",
				"isSignalled",
				"StatusDef_id"
			});
		}
	}
}
