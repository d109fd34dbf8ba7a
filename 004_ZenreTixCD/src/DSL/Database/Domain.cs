using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	/// <summary>Hierarchy domain</summary>
	[DbEnum("Hierarchy domain", Layer.BLL, "ZenreTix.Data")]
	public enum Domain : short
	{
		/// <summary>Unknown folders</summary>
		 [DbEnumMember("Unknown folders")]
		Unknown = 0, 
 
		/// <summary>ExtraTable folders</summary>
		 [DbEnumMember("ExtraTable folders")]
		ExtraTables = 1, 
 
		/// <summary>ScreenDefinition folders</summary>
		 [DbEnumMember("ScreenDefinition folders")]
		ScreenDefinitions = 2, 
 
		/// <summary>Script folders</summary>
		 [DbEnumMember("Script folders")]
		Scripts = 3, 
 
		/// <summary>Selection folders</summary>
		 [DbEnumMember("Selection folders")]
		Selections = 4, 
 
		/// <summary>ExternalDocument folders</summary>
		 [DbEnumMember("ExternalDocument folders")]
		ExternalDocuments = 5, 
 
		/// <summary>UserGroup folders</summary>
		 [DbEnumMember("UserGroup folders")]
		UserGroups = 6, 
 
		/// <summary>ExternalDocuments related to spam messages folders</summary>
		 [DbEnumMember("ExternalDocuments related to spam messages folders")]
		ExternalDocumentRelatedToSpmMessage = 7, 
 
		/// <summary>Dashboard folders</summary>
		 [DbEnumMember("Dashboard folders")]
		Dashboards = 8, 
	}
}
