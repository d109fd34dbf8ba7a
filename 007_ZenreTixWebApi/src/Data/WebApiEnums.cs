namespace ZenreTix.WebApi.Data {
	using System.Runtime.Serialization;

	// The web API's own enums whose members differ from part 004's enums of the same name; only
	// the members that this part names. They travel as their member names.

	public enum DocTmplDirection {
		[EnumMember]
		None
	}

	public enum DocTmplType {
		[EnumMember]
		NotUsed
	}

	public enum EMailFlags {
		[EnumMember]
		none
	}

	public enum EMailPriority {
		[EnumMember]
		normal
	}

	public enum LicenseType {
		[EnumMember]
		Expired
	}

	public enum QuoteStatus {
		[EnumMember]
		New
	}

	public enum QuoteVersionState {
		[EnumMember]
		DRAFT
	}

	public enum RecurrenceEndType {
		[EnumMember]
		Unknown,
		[EnumMember]
		AfterDate,
		[EnumMember]
		AfterRecurrence
	}

	public enum RecurrencePattern {
		[EnumMember]
		None,
		[EnumMember]
		WEEKLY,
		[EnumMember]
		MONTHLY,
		[EnumMember]
		YEARLY
	}

	public enum SaleStatus {
		[EnumMember]
		Initial
	}

	public enum SelectionUnionType {
		[EnumMember]
		And
	}
}
