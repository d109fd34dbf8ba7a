/*
 * Defines the JSON data shapes for status monitors and their periods. These are a per-table
 * configuration with three period values and generation times, a StatusMonitor record with rank,
 * counts and update flags, a separate periods bundle, and request classes for reading monitors and
 * regenerating monitors or counters. All members are plain auto-properties.
 * StatusMonitor.OwnerTable is an int while SaintConfiguration.OwnerTable is a short, so moving a
 * value from the first to the second needs an explicit cast.
 */
namespace ZenreTix.WebApi.Data
{
	using Newtonsoft.Json;
	using System;

	[Serializable]
	public class SaintConfiguration : Carrier
	{
		public SaintConfiguration()
		{
		}

		public virtual short OwnerTable { get; set; }
		public virtual bool Enabled { get; set; }
		public virtual int Period1 { get; set; }
		public virtual int Period2 { get; set; }
		public virtual int Period3 { get; set; }
		public virtual DateTime GenerationStart { get; set; }
		public virtual DateTime GenerationEnd { get; set; }
		public virtual int RowsGenerated { get; set; }
	}


	/// <summary>
	/// Has no members; an empty JSON object is enough.
	/// </summary>
	public class Saint_GetSaintConfigurationsRequest
	{
	}

	[Serializable]
	public class StatusMonitor : Carrier
	{
		public StatusMonitor()
		{
		}

		public virtual int OwnerTable { get; set; }
		public virtual int Rank { get; set; }
		public virtual int DefaultTask { get; set; }
		public virtual string DefaultTaskText { get; set; }
		public virtual bool IsVisual { get; set; }
		public virtual DateTime LastGenerated { get; set; }
		public virtual string Description { get; set; }
		public virtual string Name { get; set; }
		public virtual int StatusMonitorId { get; set; }
		public virtual int PictureId { get; set; }
		public virtual bool NeedsUpdate { get; set; }
		public virtual bool Deleted { get; set; }
		public virtual int NumMatches { get; set; }
		public virtual int NumNeedUpdate { get; set; }
		public virtual DateTime GenerationStart { get; set; }
	}


	public class Saint_GetStatusMonitorsRequest
	{
		public int Id { get; set; }
		public string Type { get; set; }
	}

	public class Saint_GetStatusMonitorRequest
	{
		public int Id { get; set; }
	}

	/// <summary>
	/// RunAsBatch becomes false when it is missing from the JSON.
	/// </summary>
	public class Saint_RegenerateStatusMonitorsRequest
	{
		public bool RunAsBatch { get; set; }
	}

	public class Saint_SetRankOnStatusMonitorsRequest
	{
		public string Type { get; set; }
		/// <summary>
		/// ItemsIds stays null, not an empty array, when missing from the JSON.
		/// </summary>
		public int[] ItemsIds { get; set; }
	}

	public class Saint_RegenerateStatusMonitorRequest
	{
		public int StatusMonitorId { get; set; }
	}

	public class Saint_RegenerateCountersRequest
	{
		public bool RunAsBatch { get; set; }
	}

	[Serializable]
	public class StatusMonitorPeriods : Carrier
	{
		public StatusMonitorPeriods()
		{
		}

		public virtual int Period1 { get; set; }
		public virtual int Period2 { get; set; }
		public virtual int Period3 { get; set; }
	}


	public class Saint_GetStatusMonitorPeriodsRequest
	{
	}
}
