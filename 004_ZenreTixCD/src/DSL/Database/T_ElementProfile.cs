/*
 * Names the element_profile table and its columns as constants.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_ElementProfile
	{
		public const string _Table = "element_profile";

		public const string ElementProfileId = "id";
		public const string Name = "name";
		/// <summary>
		/// static_element and screen_definition_element are separate columns, as are profile_type
		/// and element_type.
		/// </summary>
		public const string StaticElement = "static_element";
		public const string ScreenDefinitionElement = "screen_definition_element";
		public const string ProfileType = "profile_type";
		public const string ElementType = "element_type";
		public const string OwnedByUser = "owned_by_user";
		public const string Config = "config";
		/// <summary>
		/// filter_field and filter_value form a pair of columns.
		/// </summary>
		public const string FilterField = "filter_field";
		public const string FilterValue = "filter_value";
	} // all
} // ns
