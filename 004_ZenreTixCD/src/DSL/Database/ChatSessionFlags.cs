using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	/// <summary>Value for field 'flags' in table 'chat_session'.</summary>
	[DbEnum("Value for field 'flags' in table 'chat_session'.", Layer.BLL, "ZenreTix.Data")]
	[System.Flags()]
	public enum ChatSessionFlags : short
	{
		/// <summary>Set if the customer is currently typing a chat message</summary>
		 [DbEnumMember("Set if the customer is currently typing a chat message")]
		CustomerIsTyping = 2, 
 
		/// <summary>Set if the agent is currently typing a chat message</summary>
		 [DbEnumMember("Set if the agent is currently typing a chat message")]
		UserIsTyping = 1, 
	}
}
