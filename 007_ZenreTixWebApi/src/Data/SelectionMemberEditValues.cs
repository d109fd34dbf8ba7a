using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// Bulk edit of selected companies and contacts; each value takes effect only when its
		/// matching Change flag is true.
		/// </summary>
		[Serializable()]
	public class SelectionMemberEditValues : Carrier {
		public SelectionMemberEditValues() {
		}
		
		///<summary>Index to category (if string = "" when all associates)</summary>
		public virtual int CompanyCategory { get; set; }
		
		///<summary>Index to sector for the associate</summary>
		public virtual int CompanyBusiness { get; set; }
		
		///<summary>Our contact, associate number</summary>
		public virtual int CompanyOurContact { get; set; }
		
		///<summary>New value for the Name field</summary>
		public virtual string CompanyName { get; set; }
		
		///<summary>New value for the Department field</summary>
		public virtual string CompanyDepartment { get; set; }
		
		///<summary>New value for the custno field</summary>
		public virtual string CompanyNumber { get; set; }
		
		///<summary>New value for the code field</summary>
		public virtual string CompanyCode { get; set; }
		
		///<summary>New value for the position field</summary>
		public virtual int ContactPosition { get; set; }
		
		///<summary>If enabled, the value of the field "Category" on all selected companies is changed.</summary>
		public virtual bool ChangeCompanyCategory { get; set; }
		
		///<summary>If enabled, the value of the field "Sector" on all selected companies is changed.</summary>
		public virtual bool ChangeCompanyBusiness { get; set; }
		
		///<summary>If enabled, the value of the field "OurContact" on all selected companies is changed.</summary>
		public virtual bool ChangeCompanyOurContact { get; set; }
		
		///<summary>If enabled, the value of the field "Name" on all selected companies is changed.</summary>
		public virtual bool ChangeCompanyName { get; set; }
		
		///<summary>If enabled, the value of the field "Department" on all selected companies is changed.</summary>
		public virtual bool ChangeCompanyDepartment { get; set; }
		
		///<summary>If enabled, the value of the field "Customer number" on all selected companies is changed.</summary>
		public virtual bool ChangeCompanyNumber { get; set; }
		
		///<summary>If enabled, the value of the field "Code" on all selected companies is changed.</summary>
		public virtual bool ChangeCompanyCode { get; set; }
		
		///<summary>If enabled, the value of the field "Position" on all selected companies is changed.</summary>
		public virtual bool ChangeContactPosition { get; set; }
		
		/// <summary>
		/// Applied only when ChangeCompanyCountry is true.
		/// </summary>
		public virtual int CompanyCountry { get; set; }
		
		/// <summary>
		/// When false, CompanyCountry is left unused and may stay at 0.
		/// </summary>
		public virtual bool ChangeCompanyCountry { get; set; }
		
		/// <summary>
		/// Applied only when ChangeContactJobTitle is true.
		/// </summary>
		public virtual string ContactJobTitle { get; set; }
		
		public virtual bool ChangeContactJobTitle { get; set; }
		
		/// <summary>
		/// Applied only when ChangeCompanyOrgNr is true.
		/// </summary>
		public virtual string CompanyOrgNr { get; set; }
		
		/// <summary>
		/// When false, CompanyOrgNr is left unused and may stay null.
		/// </summary>
		public virtual bool ChangeCompanyOrgNr { get; set; }
	}
}
