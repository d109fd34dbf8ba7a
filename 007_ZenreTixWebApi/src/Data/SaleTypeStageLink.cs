using System;
using ZenreTix;
using ZenreTix.WebApi.Data;


namespace ZenreTix.WebApi.Data
{
		/// <summary>
		/// One sale type paired with one stage, with names and tooltips copied for display.
		/// </summary>
		[Serializable()]
	public class SaleTypeStageLink : Carrier {
		public SaleTypeStageLink() {
		}
		
		/// Primary key on salesstage. Value is automatically managed by the database.
		public virtual int SaleTypeStageLinkId { get; set; }
		
		/// Id of a saletype entity
		public virtual int SaleTypeId { get; set; }
		
		/// Name of a saletype entity
		public virtual string SaleTypeName { get; set; }
		
		/// Tooltip for saletype entity
		public virtual string SaleTypeTooltip { get; set; }
		
		/// Id of a stage/probability entity
		public virtual int ProbId { get; set; }
		
		/// Name of a stage/probability entity
		public virtual string ProbName { get; set; }
		
		/// Tooltip for stage/probability entity
		public virtual string ProbTooltip { get; set; }
		
		/// Marks this combination as dissabled for this sale type (1) or enabled (0)
		public virtual short Probability { get; set; }
	}
}
