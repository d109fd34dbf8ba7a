namespace ZenreTix.WebApi.Data {
	using System;
	using System.Runtime.Serialization;


	/// <summary>
	/// You can set the type of a user by using <see cref="UserType" />.
	/// </summary>
	public enum UserType {
		/// <summary>
		/// This is the default, and will not update anything if set.
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// The user is a ZenreTix staff member.
		/// </summary>
		[EnumMember]
		InternalAssociate,

		/// <summary>
		/// This type of user has their own license, and counts towards the limit of valid user licenses in the service.
		/// </summary>
		[EnumMember]
		ResourceAssociate,

		/// <summary>
		/// This is a user that does not have their own license, and acts as an external user on the same level as internal associates.
		/// This user can not have any administration rights, and has limited functionality in the UI.
		/// </summary>
		[EnumMember]
		ExternalAssociate,

		/// <summary>
		/// Same as <see cref="ExternalAssociate" />, except that this user type can not see broadcast messages.
		/// </summary>
		[EnumMember]
		AnonymousAssociate,

		/// <summary>
		/// This is a special system user for background system activities. No login by a user is possible with this type of user.
		/// </summary>
		[EnumMember]
		SystemAssociate
	}


	/// <summary>
	/// Possible values for the <c>Override</c> <see cref="ArticleValuesDTO" />,
	/// with which to override the value of a given <see cref="ArticleDTO">Article</see>.
	/// </summary>
	public enum ValueOverride : short {
		/// <summary>
		/// None is zero, so a value left unset means no override is applied.
		/// </summary>
		[EnumMember]
		None,
		[EnumMember]
		Total,
		[EnumMember]
		DiscountPercent,
		[EnumMember]
		DiscountAmount,
		[EnumMember]
		EarningPercent,
		[EnumMember]
		EarningAmount
	}

	/// <summary>
	/// Defines a switch between a meeting being physical OR on video.
	/// </summary>
	public enum VideoMeetingStatus : short {

		/// <summary>
		/// Leave the status unchanged
		/// </summary>
		[EnumMember]
		NoChange,

		/// <summary>
		/// Flag <see cref="AppointmentDTO">Appointment</see> as a video meeting
		/// </summary>
		[EnumMember]
		VideoMeetingOn,

		/// <summary>
		/// Flag <see cref="AppointmentDTO">Appointment</see> as a Non-Video meeting
		/// </summary>
		[EnumMember]
		VideoMeetingOff
	}

	/// <summary>
	/// What should be visible when exporting a calendar part.
	/// </summary>
	public enum Visibility {
		/// <summary>
		/// Every participant, regardless of associate.
		/// </summary>
		[EnumMember]
		All,

		/// <summary>
		/// Only particpant matching the URL associate.
		/// </summary>
		[EnumMember]
		Associate,

		/// <summary>
		/// Everyone in the specified group.
		/// </summary>
		[EnumMember]
		Group
	}

	/// <summary>
	/// Which state this webhook is in. Do not set this yourself.
	/// Use one of the actions on <see cref="WebhookDTO" /> to set this value.
	/// </summary>
	public enum WebhookState : short {
		/// <summary>
		/// Newly created, and not remotely valid.
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// Created and valid, so far.
		/// </summary>
		[EnumMember]
		Active,

		/// <summary>
		/// Was running, but stopped manually.
		/// </summary>
		[EnumMember]
		Stopped,

		/// <summary>
		/// Was running, but was automatically stopped due to the receiving end being invalid.
		/// </summary>
		[EnumMember]
		TooManyErrors
	}

	/// <summary>
	/// Members count up from zero in declaration order, so Unknown is zero and Last is five;
	/// reordering changes the stored numbers.
	/// </summary>
	public enum WeekOfMonth {
		[EnumMember]
		Unknown,
		[EnumMember]
		First,
		[EnumMember]
		Second,
		[EnumMember]
		Third,
		[EnumMember]
		Fourth,
		[EnumMember]
		Last
	}

	/// <summary>
	/// Helper values for defining the day of week in an nametive way.
	/// </summary>
	[Flags]
	public enum Weekday {
		/// <summary>
		/// Unknown is zero and carries no EnumMember, so it is the value when no day bit is set.
		/// </summary>
		Unknown = 0,
		[EnumMember]
		Monday    = 1 << 0,
		[EnumMember]
		Tuesday   = 1 << 1,
		[EnumMember]
		Wednesday = 1 << 2,
		[EnumMember]
		Thursday  = 1 << 3,
		[EnumMember]
		Friday    = 1 << 4,
		[EnumMember]
		Saturday  = 1 << 5,
		[EnumMember]
		Sunday    = 1 << 6
	}

	/// <summary>
	/// Each field is its own bit, so any mix can be required; Email | Phone is 0x01 | 0x08 = 0x09.
	/// </summary>
	[Flags]
	public enum WidgetRequiredFields : short {
		/// <summary>
		/// None is zero, meaning no field is required.
		/// </summary>
		None	  = 0,
		[EnumMember]
		Email	  = 0x01,
		[EnumMember]
		Name	  = 0x02,
		[EnumMember]
		Company   = 0x04,
		[EnumMember]
		Phone	  = 0x08,
		[EnumMember]
		Country	  = 0x10
	}



	/// <summary>
	/// Currently used theme.
	/// </summary>
	public enum WidgetTheme : short {
		/// <summary>
		/// Classic is zero, so a widget with no theme set reads as Classic.
		/// </summary>
		[EnumMember]
		Classic,
		[EnumMember]
		Modern
	}

}
