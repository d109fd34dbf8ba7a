/*
 * Declares the request payloads of the search and criteria calls, plus CriteriaInformation. Most
 * requests name their target by the StorageType, ProviderName and StorageKey strings. Others carry
 * restrictions or column names inline, with at most a ProviderName. WithContext variants add a
 * Context string, and single restriction groups are addressed by an int Rank. Requests whose names
 * end in 2 carry restrictions, columns and order-by as single strings rather than typed arrays,
 * and nothing in these classes parses those strings.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace ZenreTix.WebApi.Data
{
    /// <summary>
    /// Bundles four arrays: restrictions, criteria columns, criteria rows and restriction groups.
    /// The constructor creates none of them, so each stays null until set.
    /// </summary>
    [Serializable()]
    public class CriteriaInformation : Carrier
    {
        public CriteriaInformation()
        {
        }

        public virtual ArchiveRestrictionInfo[] Restrictions { get; set; }
        public virtual ArchiveColumnInfo[] CriteriaArchiveColumns { get; set; }
        public virtual ArchiveListItem[] CriteriaArchiveRows { get; set; }
        public virtual ArchiveRestrictionGroup[] RestrictionGroups { get; set; }
    }

    /// <summary>
    /// StaticColumns is a string array sent beside the storage triple; a null or empty array passes
    /// through unchanged.
    /// </summary>
    public class Find_GetCriteriaInformationRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public string[] StaticColumns { get; set; }

        public Find_GetCriteriaInformationRequest()
        {
        }
    }

    /// <summary>
    /// Same fields as Find_GetCriteriaInformationRequest, plus Context.
    /// </summary>
    public class Find_GetCriteriaInformationWithContextRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public string[] StaticColumns { get; set; }
        public string Context { get; set; }

        public Find_GetCriteriaInformationWithContextRequest()
        {
        }
    }

    /// <summary>
    /// Carries full ArchiveRestrictionInfo objects, while Find_SaveRestrictions2Request sends the
    /// same kind of data as one string.
    /// </summary>
    public class Find_SaveRestrictionsRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public ArchiveRestrictionInfo[] Restrictions { get; set; }

        public Find_SaveRestrictionsRequest()
        {
        }
    }

    /// <summary>
    /// Adds Context to Find_SaveRestrictionsRequest. Its string-based twin is
    /// Find_SaveRestrictionsWithContext2Request.
    /// </summary>
    public class Find_SaveRestrictionsWithContextRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public ArchiveRestrictionInfo[] Restrictions { get; set; }
        public string Context { get; set; }

        public Find_SaveRestrictionsWithContextRequest()
        {
        }
    }

    /// <summary>
    /// Sends one ArchiveRestrictionGroup, whereas Find_SaveRestrictionGroupsRequest sends an array
    /// of them. Both carry Context.
    /// </summary>
    public class Find_SaveRestrictionGroupRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public ArchiveRestrictionGroup RestrictionGroup { get; set; }
        public string Context { get; set; }

        public Find_SaveRestrictionGroupRequest()
        {
        }
    }

    public class Find_SaveRestrictionGroupsRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public ArchiveRestrictionGroup[] RestrictionGroups { get; set; }
        public string Context { get; set; }

        public Find_SaveRestrictionGroupsRequest()
        {
        }
    }

    /// <summary>
    /// Differs from Find_GetRestrictionGroupRequest only by having no Rank.
    /// </summary>
    public class Find_GetRestrictionGroupsRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public string Context { get; set; }

        public Find_GetRestrictionGroupsRequest()
        {
        }
    }

    /// <summary>
    /// Rank is a plain int, so an omitted value arrives as 0.
    /// </summary>
    public class Find_GetRestrictionGroupRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public int Rank { get; set; }
        public string Context { get; set; }

        public Find_GetRestrictionGroupRequest()
        {
        }
    }

    /// <summary>
    /// Carries no group data and no Rank, only the storage triple and Context.
    /// </summary>
    public class Find_CreateRestrictionGroupRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public string Context { get; set; }

        public Find_CreateRestrictionGroupRequest()
        {
        }
    }

    /// <summary>
    /// Same shape as Find_GetRestrictionGroupRequest: the group is named by Rank within the storage
    /// triple and Context.
    /// </summary>
    public class Find_DeleteRestrictionGroupRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public int Rank { get; set; }
        public string Context { get; set; }

        public Find_DeleteRestrictionGroupRequest()
        {
        }
    }

    /// <summary>
    /// Joins the fields of the save-restrictions and get-criteria requests into one payload,
    /// without Context.
    /// </summary>
    public class Find_SaveRestrictionsAndGetCriteriaInformationRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public ArchiveRestrictionInfo[] Restrictions { get; set; }
        public string[] StaticColumns { get; set; }

        public Find_SaveRestrictionsAndGetCriteriaInformationRequest()
        {
        }
    }

    /// <summary>
    /// Has no restrictions or columns of its own. PageSize and PageNumber are plain ints, so a
    /// request built without them sends 0 for both.
    /// </summary>
    public class Find_FindRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }

        public Find_FindRequest()
        {
        }
    }

    /// <summary>
    /// Restrictions come inline with only a ProviderName; there is no StorageType or StorageKey.
    /// </summary>
    public class Find_FindFromRestrictionsRequest
    {
        public ArchiveRestrictionInfo[] Restrictions { get; set; }
        public string ProviderName { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }

        public Find_FindFromRestrictionsRequest()
        {
        }
    }

    /// <summary>
    /// Adds DesiredColumns to Find_FindFromRestrictionsRequest.
    /// </summary>
    public class Find_FindFromRestrictionsColumnsRequest
    {
        public ArchiveRestrictionInfo[] Restrictions { get; set; }
        public string ProviderName { get; set; }
        public string[] DesiredColumns { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }

        public Find_FindFromRestrictionsColumnsRequest()
        {
        }
    }

    /// <summary>
    /// Carries only StorageType and ProviderName, with no StorageKey.
    /// </summary>
    public class Find_GetAvailableRestrictionColumnsRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }

        public Find_GetAvailableRestrictionColumnsRequest()
        {
        }
    }

    /// <summary>
    /// DesiredColumnNames and StaticColumns are separate string arrays, and either may be null.
    /// </summary>
    public class Find_GetSpecifiedCriteriaInformationWithDefaultsRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public string[] DesiredColumnNames { get; set; }
        public string[] StaticColumns { get; set; }

        public Find_GetSpecifiedCriteriaInformationWithDefaultsRequest()
        {
        }
    }

    /// <summary>
    /// Adds Context to Find_GetSpecifiedCriteriaInformationWithDefaultsRequest.
    /// </summary>
    public class Find_GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public string[] DesiredColumnNames { get; set; }
        public string[] StaticColumns { get; set; }
        public string Context { get; set; }

        public Find_GetSpecifiedCriteriaInformationWithDefaultsWithContextRequest()
        {
        }
    }

    /// <summary>
    /// Extends Find_FindFromRestrictionsColumnsRequest with typed ArchiveOrderByInfo entries in
    /// OrderBy; its string-based twin is Find_FindFromRestrictionsColumnsOrderBy2Request.
    /// </summary>
    public class Find_FindFromRestrictionsColumnsOrderByRequest
    {
        public ArchiveRestrictionInfo[] Restrictions { get; set; }
        public string ProviderName { get; set; }
        public string[] DesiredColumns { get; set; }
        public ArchiveOrderByInfo[] OrderBy { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }

        public Find_FindFromRestrictionsColumnsOrderByRequest()
        {
        }
    }

    /// <summary>
    /// Carries just the storage triple.
    /// </summary>
    public class Find_GetDefaultDesiredColumnsRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }

        public Find_GetDefaultDesiredColumnsRequest()
        {
        }
    }

    /// <summary>
    /// Same three strings as Find_GetDefaultDesiredColumnsRequest.
    /// </summary>
    public class Find_GetDefaultOrderByRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }

        public Find_GetDefaultOrderByRequest()
        {
        }
    }

    /// <summary>
    /// Sends restrictions together with a ProviderName, whereas
    /// Find_PopulateRestrictionValuesRequest sends them with no provider at all.
    /// </summary>
    public class Find_PopulateRestrictionsRequest
    {
        public string ProviderName { get; set; }
        public ArchiveRestrictionInfo[] Restrictions { get; set; }

        public Find_PopulateRestrictionsRequest()
        {
        }
    }

    public class Find_PopulateRestrictionValuesRequest
    {
        public ArchiveRestrictionInfo[] Restrictions { get; set; }

        public Find_PopulateRestrictionValuesRequest()
        {
        }
    }

    /// <summary>
    /// Inline restrictions plus ProviderName. Its string-based twin is
    /// Find_GetDefaultDesiredColumnsFromRestrictions2Request.
    /// </summary>
    public class Find_GetDefaultDesiredColumnsFromRestrictionsRequest
    {
        public string ProviderName { get; set; }
        public ArchiveRestrictionInfo[] Restrictions { get; set; }

        public Find_GetDefaultDesiredColumnsFromRestrictionsRequest()
        {
        }
    }

    /// <summary>
    /// Takes column names inline, with no restrictions and no storage triple.
    /// </summary>
    public class Find_GetDefaultOrderByFromDesiredColumnsRequest
    {
        public string ProviderName { get; set; }
        public string[] DesiredColumns { get; set; }

        public Find_GetDefaultOrderByFromDesiredColumnsRequest()
        {
        }
    }

    /// <summary>
    /// Storage triple plus paging and typed OrderBy entries; Find_FindOrderBy2Request sends OrderBy
    /// as a string instead.
    /// </summary>
    public class Find_FindOrderByRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }
        public ArchiveOrderByInfo[] OrderBy { get; set; }

        public Find_FindOrderByRequest()
        {
        }
    }

    /// <summary>
    /// ExtraRestrictions sit beside the storage triple, together with OrderBy, DesiredColumns and
    /// paging. All three arrays are typed here.
    /// </summary>
    public class Find_FindWithExtraRestrictionsRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public ArchiveRestrictionInfo[] ExtraRestrictions { get; set; }
        public ArchiveOrderByInfo[] OrderBy { get; set; }
        public string[] DesiredColumns { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }

        public Find_FindWithExtraRestrictionsRequest()
        {
        }
    }

    /// <summary>
    /// Like Find_FindOrderByRequest, with DesiredColumns added.
    /// </summary>
    public class Find_FindWithColumnsRequest
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public string[] DesiredColumns { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }
        public ArchiveOrderByInfo[] OrderBy { get; set; }

        public Find_FindWithColumnsRequest()
        {
        }
    }

    /// <summary>
    /// Restrictions is one string here, not an ArchiveRestrictionInfo array, and this class does
    /// not parse it.
    /// </summary>
    public class Find_SaveRestrictions2Request
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public string Restrictions { get; set; }

        public Find_SaveRestrictions2Request()
        {
        }
    }

    /// <summary>
    /// String form of Find_SaveRestrictionsWithContextRequest.
    /// </summary>
    public class Find_SaveRestrictionsWithContext2Request
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public string Restrictions { get; set; }
        public string Context { get; set; }

        public Find_SaveRestrictionsWithContext2Request()
        {
        }
    }

    /// <summary>
    /// Both Restrictions and StaticColumns are single strings, unlike the array fields of
    /// Find_SaveRestrictionsAndGetCriteriaInformationRequest.
    /// </summary>
    public class Find_SaveRestrictionsAndGetCriteriaInformation2Request
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public string Restrictions { get; set; }
        public string StaticColumns { get; set; }

        public Find_SaveRestrictionsAndGetCriteriaInformation2Request()
        {
        }
    }

    /// <summary>
    /// String form of Find_FindFromRestrictionsRequest, with the same paging ints.
    /// </summary>
    public class Find_FindFromRestrictions2Request
    {
        public string Restrictions { get; set; }
        public string ProviderName { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }

        public Find_FindFromRestrictions2Request()
        {
        }
    }

    /// <summary>
    /// DesiredColumns is a single string here, just like Restrictions.
    /// </summary>
    public class Find_FindFromRestrictionsColumns2Request
    {
        public string Restrictions { get; set; }
        public string ProviderName { get; set; }
        public string DesiredColumns { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }

        public Find_FindFromRestrictionsColumns2Request()
        {
        }
    }

    /// <summary>
    /// Restrictions, DesiredColumns and OrderBy are all single strings.
    /// </summary>
    public class Find_FindFromRestrictionsColumnsOrderBy2Request
    {
        public string Restrictions { get; set; }
        public string ProviderName { get; set; }
        public string DesiredColumns { get; set; }
        public string OrderBy { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }

        public Find_FindFromRestrictionsColumnsOrderBy2Request()
        {
        }
    }

    /// <summary>
    /// String form of Find_GetDefaultDesiredColumnsFromRestrictionsRequest.
    /// </summary>
    public class Find_GetDefaultDesiredColumnsFromRestrictions2Request
    {
        public string ProviderName { get; set; }
        public string Restrictions { get; set; }

        public Find_GetDefaultDesiredColumnsFromRestrictions2Request()
        {
        }
    }

    /// <summary>
    /// OrderBy is a string; the storage triple and paging match Find_FindOrderByRequest.
    /// </summary>
    public class Find_FindOrderBy2Request
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }
        public string OrderBy { get; set; }

        public Find_FindOrderBy2Request()
        {
        }
    }

    /// <summary>
    /// String form of Find_FindWithExtraRestrictionsRequest: ExtraRestrictions, OrderBy and
    /// DesiredColumns are each one string.
    /// </summary>
    public class Find_FindWithExtraRestrictions2Request
    {
        public string StorageType { get; set; }
        public string ProviderName { get; set; }
        public string StorageKey { get; set; }
        public string ExtraRestrictions { get; set; }
        public string OrderBy { get; set; }
        public string DesiredColumns { get; set; }
        public int PageSize { get; set; }
        public int PageNumber { get; set; }

        public Find_FindWithExtraRestrictions2Request()
        {
        }
    }
}
