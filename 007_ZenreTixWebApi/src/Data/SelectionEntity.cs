/*
 * Holds a selection's full record. This covers naming and postit text, the associates who own,
 * created, updated, last loaded and last changed it, counters and dates, and the target table. It
 * also holds left and right selection ids with a union type, plus provider and heading strings.
 * SelectionType and SelectionUnionType each travel in JSON as a string property behind a typed
 * view that JSON ignores. Each reads null when its string matches no enum name or number.
 */
using ZenreTix.WebApi.Data;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenreTix.WebApi.Data
{
    [Serializable]
    public class SelectionEntity : Carrier {
        /// <summary>
        /// Inside this class, SelectionType and SelectionUnionType name both enum types and
        /// properties, and the qualified names on the right refer to the enums. Both defaults pass
        /// through the string setters, so a new entity writes "Static" and "And".
        /// </summary>
        public SelectionEntity() {
            this.SelectionType = ZenreTix.CD.Database.SelectionType.Static;
            this.SelectionUnionType = ZenreTix.WebApi.Data.SelectionUnionType.And;
        }


        public virtual string Description { get; set; }
        public virtual string Postit { get; set; }
        public virtual Associate Associate { get; set; }
        public virtual Associate CreatedBy { get; set; }
        public virtual Associate UpdatedBy { get; set; }
        public virtual SelectionCategory SelectionCategory { get; set; }
        public virtual int GroupIdx { get; set; }
        public virtual int IncludePerson { get; set; }
        public virtual uint MemberCount { get; set; }
        public virtual string Name { get; set; }
        public virtual int PostitTextId { get; set; }
        /// <summary>
        /// CreatedDate and UpdatedDate stay DateTime.MinValue when not supplied.
        /// </summary>
        public virtual DateTime CreatedDate { get; set; }
        public virtual int SelectionId { get; set; }
        public virtual string SoundEx { get; set; }
        public virtual short Source { get; set; }
        public virtual int TextId { get; set; }
        public virtual DateTime UpdatedDate { get; set; }
        public virtual short UpdatedCount { get; set; }
        public virtual short Visibility { get; set; }
        [JsonProperty("SelectionType")]
        public string SelectionType_String { get; set; }
        [JsonIgnore]
        public SelectionType? SelectionType {
            get {
                if (Enum.TryParse(SelectionType_String, out SelectionType retval))
                    return retval;
                return null;
            }
            set { SelectionType_String = value?.ToString(); }
        }
        public virtual bool CompanyUnique { get; set; }
        public virtual int TargetTableNumber { get; set; }
        public virtual string TargetTableName { get; set; }
        public virtual bool Completed { get; set; }
        public virtual int LeftSelectionId { get; set; }
        public virtual int RightSelectionId { get; set; }
        [JsonProperty("SelectionUnionType")]
        public string SelectionUnionType_String { get; set; }
        [JsonIgnore]
        public SelectionUnionType? SelectionUnionType {
            get {
                if (Enum.TryParse(SelectionUnionType_String, out SelectionUnionType retval))
                    return retval;
                return null;
            }
            set { SelectionUnionType_String = value?.ToString(); }
        }
        public virtual string MainProviderName { get; set; }
        public virtual string ShadowProviderName { get; set; }
        public virtual string ChartKey { get; set; }
        public virtual DateTime LastLoaded { get; set; }
        /// <summary>
        /// Each "By" id is paired with an Associate object. The id and the object are separate
        /// properties, and nothing here keeps them in step.
        /// </summary>
        public virtual int LastLoadedBy { get; set; }
        public virtual Associate LastLoadedByAssociate { get; set; }
        public virtual DateTime LastMembershipChange { get; set; }
        public virtual int LastMembershipChangeBy { get; set; }
        public virtual Associate LastMembershipChangeByAssociate { get; set; }
        public virtual string MainHeading { get; set; }
        public virtual string MemberTabHeading { get; set; }
        public virtual string MailingsProviderName { get; set; }
        public virtual int DashboardTileDefinitionId { get; set; }
        /// <summary>
        /// VisibleFor is an array here, unlike the single VisibleFor value on MailMergeTask; it is
        /// null unless set.
        /// </summary>
        public virtual VisibleFor[] VisibleFor { get; set; }

    }

}
