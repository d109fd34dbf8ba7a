using System;
using ZenreTix;
using Newtonsoft.Json;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// Identity, role and rights of the signed-in principal, with its enums sent as text names.
		/// </summary>
		[Serializable()]
	public class SoPrincipalCarrier {
		public SoPrincipalCarrier() {
			// Enum defaults are assigned through the wrappers so their string fields start filled
			// rather than null.
			UserType = Data.UserType.Unknown;
			// RoleType starts at the numeric value 0; if no member has value 0, ToString gives
			// "0", which TryParse reads back as 0.
			RoleType = (RoleType)0;
			EjUserStatus = ZenreTix.CD.Database.EjUserStatus.StatusNone;
		}
		
		[JsonIgnore]
		public UserType? UserType {
			get {
				// A null or unknown UserType_String reads back as null.
				UserType val;
				if (Enum.TryParse(UserType_String, out val))
					return val;
				else return null;
				}
			set => UserType_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("UserType")]
		public string UserType_String { get; set; }
		
		public virtual string Associate { get; set; }
		
		public virtual int AssociateId { get; set; }
		
		public virtual bool IsPerson { get; set; }
		
		public virtual int PersonId { get; set; }
		
		public virtual int CountryId { get; set; }
		
		public virtual int HomeCountryId { get; set; }
		
		public virtual int ContactId { get; set; }
		
		public virtual int GroupId { get; set; }
		
		public virtual int BusinessId { get; set; }
		
		public virtual int CategoryId { get; set; }
		
		public virtual int ContactOwner { get; set; }
		
		public virtual int RoleId { get; set; }
		
		public virtual string RoleName { get; set; }
		
		public virtual string RoleDescription { get; set; }
		
		/// <summary>
		/// Qualified as ZenreTix.CD.Database.RoleType because the property name hides the enum type name.
		/// </summary>
		[JsonIgnore]
		public ZenreTix.CD.Database.RoleType? RoleType {
			get {
				ZenreTix.CD.Database.RoleType val;
				// A missing role name yields null rather than an exception.
				if (Enum.TryParse(RoleType_String, out val))
					return val;
				else return null;
				}
			set => RoleType_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("RoleType")]
		public string RoleType_String { get; set; }
		
		/// <summary>
		/// May be null when no licenses are sent, as may the other array fields.
		/// </summary>
		public virtual GrantedModuleLicense[] Licenses { get; set; }
		
		public virtual string FullName { get; set; }
		
		public virtual string EMailAddress { get; set; }
		
		public virtual string[] FunctionRights { get; set; }
		
		public virtual int EjUserId { get; set; }
		
		public virtual int EjAccessLevel { get; set; }
		
		/// <summary>
		/// EjUserStatus defaults to StatusNone, never null, on a new instance.
		/// </summary>
		[JsonIgnore]
		public EjUserStatus? EjUserStatus {
			get {
				EjUserStatus val;
				if (Enum.TryParse(EjUserStatus_String, out val))
					return val;
				else return null;
				}
			set => EjUserStatus_String = value.HasValue ? value.ToString() : null;
		}
		/// due to inheritance and to keep code generation simple and consistent with other enums we have made an additional field for the String value
		[JsonProperty("EjUserStatus")]
		public string EjUserStatus_String { get; set; }
		
		public virtual ProvidedCredential[] ProvidedCredentials { get; set; }
		
		public virtual int[] SecondaryGroups { get; set; }
		
		public virtual string DatabaseContextIdentifier { get; set; }
	}
}
