using System;
using ZenreTix;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// Exception details returned to the client; InnerException nests the same type, so the
		/// chain can be walked until null.
		/// </summary>
		[Serializable()]
	/// Used as a part of result to convey information about an exception
	public class SoExceptionInfo {
		public SoExceptionInfo() {
		}
		
		public virtual string Message { get; set; }
		
		public virtual string StackTrace { get; set; }
		
		/// Human readable text (in user's language) suitable for user friendly UI
		public virtual string FriendlyText { get; set; }
		
		/// c# Type of the exception (Only for program, not for human)
		public virtual string ExceptionType { get; set; }
		
		public virtual string Source { get; set; }
		
		/// <summary>
		/// Null marks the end of the inner exception chain.
		/// </summary>
		public virtual SoExceptionInfo InnerException { get; set; }
		
		public virtual SoExceptionInfoParameters Parameters { get; set; }
	}
}
