using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database
{
	/// <summary>Possible statuses for an EmailAccount.</summary>
	[DbEnum("Possible statuses for an EmailAccount.", Layer.BLL, "ZenreTix.Data")]
	public enum EmailAccountStatus : short
	{
		/// <summary>Unknown status</summary>
		 [DbEnumMember("Unknown status")]
		Unknown = 0, 
 
		/// <summary>Account is deleted</summary>
		 [DbEnumMember("Account is deleted")]
		Deleted = 1, 
 
		/// <summary>Account is failing</summary>
		 [DbEnumMember("Account is failing")]
		Failing = 2, 
 
		/// <summary>Account has failed</summary>
		 [DbEnumMember("Account has failed")]
		Failed = 3, 
 
		/// <summary>Account is OK</summary>
		 [DbEnumMember("Account is OK")]
		Ok = 4, 
	}
}
