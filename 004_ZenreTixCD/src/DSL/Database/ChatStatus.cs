using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	/// <summary>Value for field 'chat_status' in table 'ejuser'.</summary>
	[DbEnum("Value for field 'chat_status' in table 'ejuser'.", Layer.BLL, "ZenreTix.Data")]
	public enum ChatStatus : short
	{
		/// <summary>The user is marked as not present</summary>
		 [DbEnumMember("The user is marked as not present")]
		NotPresent = 0, 
 
		/// <summary>The user is marked as present</summary>
		 [DbEnumMember("The user is marked as present")]
		Present = 1, 
	}
}
