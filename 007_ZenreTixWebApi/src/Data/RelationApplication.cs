/*
 * Defines the JSON shape of a relation between two contacts or persons, plus request classes that
 * save a relation or delete one by id. ContactRelationEntity pairs each source and destination id
 * with a display name. It also records who created and who last updated the relation as Associate
 * objects, and carries the relation's active and passive texts.
 */
namespace ZenreTix.WebApi.Data
{
	using Newtonsoft.Json;
	using System;

	[Serializable]
	public class ContactRelationEntity : Carrier
	{
		public ContactRelationEntity()
		{
		}

		public virtual int SourceContactId { get; set; }
		public virtual int SourcePersonId { get; set; }
		public virtual int DestinationContactId { get; set; }
		public virtual int DestinationPersonId { get; set; }
		public virtual int RelationId { get; set; }

		public virtual string Comment { get; set; }

		public virtual int RelationDefinitionId { get; set; }
		/// <summary>
		/// Reversed is a short, not a bool, so values other than 0 and 1 also round-trip unchanged.
		/// </summary>
		public virtual short Reversed { get; set; }
		public virtual DateTime UpdatedDate { get; set; }
		public virtual DateTime CreatedDate { get; set; }
		public virtual Associate CreatedBy { get; set; }
		public virtual Associate UpdatedBy { get; set; }
		public virtual string SourceContactName { get; set; }
		public virtual string SourcePersonName { get; set; }
		public virtual string DestinationContactName { get; set; }
		public virtual string DestinationPersonName { get; set; }
		public virtual string ActiveText { get; set; }
		public virtual string PassiveText { get; set; }
	}


	public class Relation_SaveContactRelationRequest
	{
		public ContactRelationEntity ContactRelationEntity { get; set; }
	}

	public class Relation_DeleteContactRelationRequest
	{
		public int ContactRelationEntityId { get; set; }
	}
}
