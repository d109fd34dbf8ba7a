/*
 * A sale record whose two enum-valued fields, Status and Completed, are stored as strings for
 * JSON. In each pair the string property is serialized under the enum's name. The typed property
 * is ignored by the serializer and converts to and from that string on every read and write, so
 * the string is the only stored state. The constructor seeds both, so a new sale serializes with
 * "Initial" and "Unknown" until changed.
 */
using Newtonsoft.Json;
using System;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class Sale : Carrier
    {
        public Sale()
        {
            Status = SaleStatus.Initial;
            Completed = ActivityStatus.Unknown;
        }

        public virtual string ContactName { get; set; }

        public virtual DateTime SaleDate { get; set; }

        public virtual int SaleId { get; set; }

        public virtual short Probability { get; set; }

        public virtual string Title { get; set; }

        public virtual double Amount { get; set; }

        public virtual string Currency { get; set; }

        public virtual string ProjectName { get; set; }

        public virtual string AssociateFullName { get; set; }

        public virtual string Description { get; set; }

        /// <summary>
        /// Backing text for Status, read and written as "Status" in JSON; deserialization accepts
        /// any text, even one that matches no enum member.
        /// </summary>
        [JsonProperty("Status")]
        public string Status_String { get; set; }

        [JsonIgnore]
        public SaleStatus? Status
        {
            get
            {
                SaleStatus tmp;
                // This TryParse overload is case-sensitive, so "Initial" gives SaleStatus.Initial,
                // while "initial", null or an unknown name make the getter return null. A numeric
                // string such as "3" still parses as that value.
                if (Enum.TryParse(Status_String, out tmp))
                    return tmp;

                return null;
            }
            // Assigning null clears the string; any other value is stored by its enum name, so
            // setting SaleStatus.Initial writes "Initial".
            set { Status_String = (value == null) ? null : value.ToString(); }
        }
        public virtual double WeightedAmount { get; set; }

        public virtual int ProjectId { get; set; }

        public virtual double EarningPercent { get; set; }

        public virtual double Earning { get; set; }

        public virtual int ContactId { get; set; }

        public virtual int AssociateId { get; set; }

        public virtual int PersonId { get; set; }

        public virtual int SaleTypeId { get; set; }

        public virtual string SaleTypeName { get; set; }

        public virtual string PersonFullName { get; set; }

        /// <summary>
        /// Backing text for Completed, read and written as "Completed" in JSON and parsed by the
        /// getter below.
        /// </summary>
        [JsonProperty("Completed")]
        public string Completed_String { get; set; }

        [JsonIgnore]
        public ActivityStatus? Completed
        {
            get
            {
                ActivityStatus tmp;
                // Parsing follows the same rules as Status: case-sensitive names, and null for
                // missing or unknown text.
                if (Enum.TryParse(Completed_String, out tmp))
                    return tmp;

                return null;
            }
            set { Completed_String = (value == null) ? null : value.ToString(); }
        }

        public virtual int ActiveErpLinks { get; set; }

        public virtual System.DateTime NextDueDate { get; set; }

        public virtual string Number { get; set; }
    }
}
