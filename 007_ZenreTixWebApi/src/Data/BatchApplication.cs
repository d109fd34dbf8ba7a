/*
 * Defines the JSON data shapes for batch tasks: a Batch type, request classes that each hold the
 * arguments of one batch operation, and BatchTaskInfo, which describes one task. Request classes
 * carry plain values, ids, arrays of ids, or a whole BatchTaskInfo. Their BatchTaskState members
 * are real enum types, which Newtonsoft.Json reads from either a member name or a number.
 * BatchTaskInfo instead keeps its state as text under the JSON key State and exposes a nullable
 * enum view over that text, so state text that matches no member still deserializes.
 */
namespace ZenreTix.WebApi.Data
{
	using Newtonsoft.Json;
	using System;

	[Serializable]
	public class Batch : Carrier
	{
		public Batch()
		{
		}
	}


	public class Batch_GetBatchTaskInfoRequest
	{
		public int Id { get; set; }
	}

	public class Batch_GetBatchTaskInfosByAssociatesRequest
	{
		/// <summary>
		/// Stays null, not an empty array, when the key is missing from the JSON.
		/// </summary>
		public int[] AssociateIds { get; set; }
	}

	public class Batch_StartBatchJobRequest
	{
		public BatchTaskInfo BatchTaskInfo { get; set; }
	}

	public class Batch_StopBatchJobRequest
	{
		public int Id { get; set; }
	}

	public class Batch_GetBatchTaskInfosByStateRequest
	{
		public BatchTaskState State { get; set; }
	}

	public class Batch_UpdateBatchTaskRequest
	{
		public BatchTaskInfo BatchTaskInfo { get; set; }
	}

	public class Batch_GetBatchTaskInfosByNameAndStateRequest
	{
		public string Name { get; set; }
		public BatchTaskState State { get; set; }
	}

	public class Batch_GetBatchTaskInfosByNameAndAssociatesRequest
	{
		public string Name { get; set; }
		public int[] AssociateIds { get; set; }
	}

	public class Batch_GetBatchTaskInfosByAssociatesAndStateRequest
	{
		public int[] AssociateIds { get; set; }
		public BatchTaskState State { get; set; }
	}

	public class Batch_DeleteBatchTasksRequest
	{
		public int[] BatchTaskIds { get; set; }
	}

	public class Batch_DeleteBatchTaskRequest
	{
		public int BatchTaskId { get; set; }
	}

	[Serializable]
	public class BatchTaskInfo : Carrier
	{
		public BatchTaskInfo()
		{
			// Goes through the State setter, so a new instance serializes with the Unknown member
			// name in State_String instead of null.
			State = BatchTaskState.Unknown;
		}

		public virtual int Id { get; set; }
		public virtual string Name { get; set; }
		public virtual int AssociateId { get; set; }
		public virtual short DetailsTable { get; set; }
		public virtual int DetailsRecord { get; set; }
		public virtual bool IsSystemTask { get; set; }
		public virtual bool IsInternalTask { get; set; }
		public virtual StringDictionary ParameterObject { get; set; }
		public virtual DateTime LastStarted { get; set; }
		public virtual DateTime Created { get; set; }
		public virtual int StartCount { get; set; }
		public virtual string DatabaseSerialNumber { get; set; }
		public virtual string Context { get; set; }
		public virtual string Result { get; set; }

		/// <summary>
		/// Holds the raw JSON State value; nameof keeps the key equal to the enum property's name,
		/// so renaming State changes the wire format.
		/// </summary>
		[JsonProperty(nameof(State))]
		public string State_String { get; set; }

		[JsonIgnore]
		public BatchTaskState? State
		{
			get
			{
				BatchTaskState res;
				// The parse is case-sensitive and does not throw: null, empty or unmatched text
				// reads as null, while a numeric string such as "7" parses even when no member has
				// that value.
				return Enum.TryParse<BatchTaskState>(State_String, out res) ? (BatchTaskState?)res : null;
			}
			set
			{
				// Writes the member name, or the number for a value that has no name; assigning
				// null clears the stored text.
				State_String = value == null ? null : value.ToString();
			}
		}

		public virtual string Description { get; set; }
		public virtual string Response { get; set; }
		public virtual string Request { get; set; }
		public virtual string ProgressDescription { get; set; }
		public virtual short ProgressPercent { get; set; }
		public virtual string FileName { get; set; }
	}
}
