/*
 * Holds the List agent's bodies for document templates and their language versions, plugins,
 * hierarchy paths in a Domain, list definitions and items, user-group visibility, headings, ranks,
 * localized texts and parameterless lookups of fixed lists. Most list operations come in pairs:
 * one names the list by UdListDefinitionId (an int), the other by UdListDefinitionName (a string),
 * and the remaining fields match. No body validates anything, so unset ints post as 0, bools as
 * false and references as null.
 */
namespace ZenreTix.WebApi.Data
{
    // Request bodies the List agent posts; each holds what the agent sets.
    public class List_SetDocumentTemplateStreamRequest
    {
        public DocumentTemplateEntity DocumentTemplateEntity { get; set; }
        /// <summary>
        /// Stream is a byte array despite its name, so the whole content travels inside the body;
        /// SaveDocumentTemplateStream names the same kind of field Content.
        /// </summary>
        public byte[] Stream { get; set; }
        public string LanguageCode { get; set; }
        public int PluginId { get; set; }
    }
    public class List_GetDocumentTemplateUsedInSalesStageRequest
    {
        /// <summary>
        /// The SalesStage and ProjectStage bodies each carry only a template id.
        /// </summary>
        public int DocumentTemplateId { get; set; }
    }
    public class List_GetDocumentTemplateUsedInProjectStageRequest
    {
        public int DocumentTemplateId { get; set; }
    }
    public class List_GetDocumentTemplateUrlRequest
    {
        public int DocumentTemplateId { get; set; }
        /// <summary>
        /// WritableUrl defaults to false when the caller leaves it unset.
        /// </summary>
        public bool WritableUrl { get; set; }
        public string LanguageCode { get; set; }
    }
    public class List_GetDocumentTemplatePropertiesRequest
    {
        public int DocumentTemplateId { get; set; }
        /// <summary>
        /// RequestedProperties is a string array, and it is null rather than empty when unset.
        /// </summary>
        public string[] RequestedProperties { get; set; }
    }
    public class List_GetDocumentTemplateLanguagesRequest
    {
        public int DocumentTemplateId { get; set; }
    }
    public class List_CreateDefaultDocumentTemplateLanguageRequest
    {
        public int DocumentTemplateId { get; set; }
        /// <summary>
        /// The create and delete bodies address a language version by template id plus this
        /// LanguageCode string.
        /// </summary>
        public string LanguageCode { get; set; }
    }
    public class List_DeleteDocumentTemplateLanguageRequest
    {
        public int DocumentTemplateId { get; set; }
        public string LanguageCode { get; set; }
    }
    public class List_GetDocumentTemplateExtensionRequest
    {
        public int DocumentTemplateId { get; set; }
    }
    public class List_SetDocumentTemplateFromDocumentTemplateRequest
    {
        /// <summary>
        /// The body holds two template references: SourceDocumentTemplateId is an id, while
        /// DocumentTemplateEntity is a full entity object.
        /// </summary>
        public int SourceDocumentTemplateId { get; set; }
        public DocumentTemplateEntity DocumentTemplateEntity { get; set; }
    }
    public class List_GetDocumentTemplateStreamFromIdRequest
    {
        public int DocumentTemplateId { get; set; }
        public string LanguageCode { get; set; }
    }
    public class List_SaveDocumentTemplateStreamRequest
    {
        public int DocumentTemplateId { get; set; }
        public byte[] Content { get; set; }
        public string LanguageCode { get; set; }
        /// <summary>
        /// PluginId defaults to 0 if the caller leaves it unset, as in SetDocumentTemplateStream.
        /// </summary>
        public int PluginId { get; set; }
    }
    public class List_GetPluginListRequest
    {
    }
    public class List_GetPluginCapabilitiesRequest
    {
        public int PluginId { get; set; }
    }
    public class List_GetDocumentTypesForPluginRequest
    {
        /// <summary>
        /// GetPluginCapabilities and GetDocumentTypesForPlugin take only a plugin id.
        /// </summary>
        public int PluginId { get; set; }
    }
    public class List_GetDocumentTemplatesRequest
    {
    }
    public class List_GetAllDocumentTemplatesRequest
    {
        /// <summary>
        /// IncludeDeleted defaults to false when not set.
        /// </summary>
        public bool IncludeDeleted { get; set; }
    }
    public class List_SetDocumentPluginForAllDocumentTemplatesRequest
    {
        public int DocumentPluginId { get; set; }
    }
    public class List_CreateDefaultHeadingFromListDefinitionRequest
    {
        public int UdListDefinitionId { get; set; }
    }
    public class List_GetAllDomainsRequest
    {
    }
    public class List_GetAllInDomainRequest
    {
        /// <summary>
        /// Domain is the alias that GlobalUsings sets for ZenreTix.CD.DSL.Database.Domain, not a
        /// type of this namespace, and the hierarchy bodies below use the same alias.
        /// </summary>
        public Domain Domain { get; set; }
        public bool Children { get; set; }
    }
    public class List_GetHierarchyFromPathRequest
    {
        /// <summary>
        /// GetHierarchyFromPath adds a Path to the Domain and Children pair that GetAllInDomain
        /// uses.
        /// </summary>
        public Domain Domain { get; set; }
        public string Path { get; set; }
        public bool Children { get; set; }
    }
    public class List_AddHierarchyToPathRequest
    {
        public Domain Domain { get; set; }
        /// <summary>
        /// Path is a string with no format check here, and each hierarchy-path body pairs it with
        /// Domain.
        /// </summary>
        public string Path { get; set; }
        public string Name { get; set; }
    }
    public class List_UpdateHierarchyFromPathRequest
    {
        public Domain Domain { get; set; }
        public string Path { get; set; }
        /// <summary>
        /// Update carries a whole HierarchyEntity, while Add carries only a Name string.
        /// </summary>
        public HierarchyEntity Entity { get; set; }
    }
    public class List_DeleteHierarchyFromPathRequest
    {
        public Domain Domain { get; set; }
        /// <summary>
        /// Delete carries only Domain and Path.
        /// </summary>
        public string Path { get; set; }
    }
    public class List_GetInstalledLanguagesRequest
    {
    }
    public class List_SaveLegalBaseRequest
    {
        public LegalBase LegalBase { get; set; }
    }
    public class List_GetLegalBasesRequest
    {
    }
    public class List_GetListDefinitionsRequest
    {
        public bool IncludeDeleted { get; set; }
    }
    public class List_GetListEntityByNameRequest
    {
        /// <summary>
        /// Three bodies address a list entity by Name, and only Save also carries the ListEntity
        /// itself.
        /// </summary>
        public string Name { get; set; }
    }
    public class List_SaveListEntityByNameRequest
    {
        public string Name { get; set; }
        /// <summary>
        /// ListEntity is null unless set, and then the body carries only the Name.
        /// </summary>
        public ListEntity ListEntity { get; set; }
    }
    public class List_DeleteListEntityByNameRequest
    {
        public string Name { get; set; }
    }
    public class List_SaveListItemEntityRequest
    {
        public ListItemEntity ListItemEntity { get; set; }
    }
    public class List_SortListItemsRequest
    {
        public int UdListDefinitionId { get; set; }
        /// <summary>
        /// CultureName is a string with no format check here.
        /// </summary>
        public string CultureName { get; set; }
    }
    public class List_MoveListItemRequest
    {
        public int UdListDefinitionId { get; set; }
        public int ListItemId { get; set; }
        /// <summary>
        /// Direction is a bare int, and this type sets no range for it.
        /// </summary>
        public int Direction { get; set; }
    }
    public class List_GetVisibleForUserGroupsRequest
    {
        public int UdListDefinitionId { get; set; }
        /// <summary>
        /// Both ListItemId and the definition id are 0 when the caller leaves them unset.
        /// </summary>
        public int ListItemId { get; set; }
    }
    public class List_GetVisibleForUserGroupsFromListNameRequest
    {
        /// <summary>
        /// The FromListName twins replace UdListDefinitionId with UdListDefinitionName and keep the
        /// ListItemId.
        /// </summary>
        public string UdListDefinitionName { get; set; }
        public int ListItemId { get; set; }
    }
    public class List_SetVisibleForUserGroupsRequest
    {
        public int UdListDefinitionId { get; set; }
        public int ListItemId { get; set; }
        /// <summary>
        /// UserGroups holds SelectableMDOListItem entries, the same type that
        /// MDO_SetSelectedRequest posts.
        /// </summary>
        public SelectableMDOListItem[] UserGroups { get; set; }
    }
    public class List_SetVisibleForUserGroupsFromListNameRequest
    {
        public string UdListDefinitionName { get; set; }
        public int ListItemId { get; set; }
        public SelectableMDOListItem[] UserGroups { get; set; }
    }
    public class List_SetVisibleForUserGroupRequest
    {
        public int UdListDefinitionId { get; set; }
        public int ListItemId { get; set; }
        /// <summary>
        /// UserGroupId is an int array despite its singular name, so one body can name several
        /// groups with a single Enable value.
        /// </summary>
        public int[] UserGroupId { get; set; }
        public bool Enable { get; set; }
    }
    public class List_GetListItemsForUserGroupRequest
    {
        public int UdListDefinitionId { get; set; }
        /// <summary>
        /// This body reads items by GroupId, while the Set twins below call the group UsergroupId.
        /// </summary>
        public int GroupId { get; set; }
    }
    public class List_GetListItemsForUserGroupFromListNameRequest
    {
        public string UdListDefinitionName { get; set; }
        public int GroupId { get; set; }
    }
    public class List_SetListItemsForUserGroupRequest
    {
        public int UdListDefinitionId { get; set; }
        public int UsergroupId { get; set; }
        public int[] ListItemIds { get; set; }
        public bool Enable { get; set; }
    }
    public class List_SetListItemsForUserGroupFromListNameRequest
    {
        public string UdListDefinitionName { get; set; }
        public int UsergroupId { get; set; }
        /// <summary>
        /// This by-name body spells the item ids ListItemsID, not ListItemIds as its by-id twin
        /// does, so code that fills either must use its own spelling.
        /// </summary>
        public int[] ListItemsID { get; set; }
        public bool Enable { get; set; }
    }
    public class List_GetHeadingsRequest
    {
        public int UdListDefinitionId { get; set; }
        public int ListItemId { get; set; }
        public bool ShowDeleted { get; set; }
    }
    public class List_GetHeadingsForListItemFromListNameRequest
    {
        public string UdListDefinitionName { get; set; }
        public int ListItemId { get; set; }
        /// <summary>
        /// ShowDeleted defaults to false when unset, in both this body and GetHeadings.
        /// </summary>
        public bool ShowDeleted { get; set; }
    }
    public class List_SaveHeadingsForListItemFromListDefinitionRequest
    {
        public int UdListDefinitionId { get; set; }
        public int ListItemId { get; set; }
        /// <summary>
        /// Headings is SelectableMDOListItem[] here, while SetHeadingsForListItem further down
        /// takes int HeadingIds with an Enable flag.
        /// </summary>
        public SelectableMDOListItem[] Headings { get; set; }
    }
    public class List_SaveHeadingsForListItemFromListNameRequest
    {
        public string UdListDefinitionName { get; set; }
        public int ListItemId { get; set; }
        public SelectableMDOListItem[] Headings { get; set; }
    }
    public class List_GetListItemsForHeadingRequest
    {
        public int UdListDefinitionId { get; set; }
        public int HeadingId { get; set; }
    }
    public class List_GetListItemsForHeadingFromListNameRequest
    {
        public string UdListDefinitionName { get; set; }
        public int HeadingId { get; set; }
    }
    public class List_SetListItemsForHeadingRequest
    {
        public int UdListDefinitionId { get; set; }
        public int HeadingId { get; set; }
        /// <summary>
        /// Each such Set body pairs one Enable flag with a whole array of ids, not one flag per id.
        /// </summary>
        public int[] ListItemIds { get; set; }
        public bool Enable { get; set; }
    }
    public class List_SetListItemsForHeadingFromListNameRequest
    {
        public string UdListDefinitionName { get; set; }
        public int HeadingId { get; set; }
        public int[] ListItemIds { get; set; }
        public bool Enable { get; set; }
    }
    public class List_SetHeadingsForListItemRequest
    {
        public int UdListDefinitionId { get; set; }
        public int ListItemId { get; set; }
        public int[] HeadingIds { get; set; }
        public bool Enable { get; set; }
    }
    public class List_SetRankOnHeadingsRequest
    {
        public int UdListDefinitionId { get; set; }
        public int[] HeadingIds { get; set; }
    }
    public class List_SetRankOnSaleActivityRequest
    {
        /// <summary>
        /// The four SetRank bodies share ItemsIds; the sale ones key on SaleTypeStageLinkId and the
        /// project ones on ProjectTypeStatusLinkId.
        /// </summary>
        public int SaleTypeStageLinkId { get; set; }
        public int[] ItemsIds { get; set; }
    }
    public class List_SetRankOnSaleDocumentRequest
    {
        public int SaleTypeStageLinkId { get; set; }
        public int[] ItemsIds { get; set; }
    }
    public class List_SetRankOnProjectActivityRequest
    {
        public int ProjectTypeStatusLinkId { get; set; }
        public int[] ItemsIds { get; set; }
    }
    public class List_SetRankOnProjectDocumentRequest
    {
        public int ProjectTypeStatusLinkId { get; set; }
        public int[] ItemsIds { get; set; }
    }
    public class List_GetAllFromListDefinitionRequest
    {
        public int UdListDefinitionId { get; set; }
        /// <summary>
        /// IncludeDeleted defaults to false in both GetAll twins.
        /// </summary>
        public bool IncludeDeleted { get; set; }
    }
    public class List_GetAllFromListNameRequest
    {
        public string UdListDefinitionName { get; set; }
        public bool IncludeDeleted { get; set; }
    }
    public class List_SaveAllFromListDefinitionRequest
    {
        public int UdListDefinitionId { get; set; }
        /// <summary>
        /// The SaveAll bodies carry an array of ListItemEntity, while the Add and single Save
        /// bodies carry one Item.
        /// </summary>
        public ListItemEntity[] Items { get; set; }
    }
    public class List_SaveAllFromListNameRequest
    {
        public string UdListDefinitionName { get; set; }
        public ListItemEntity[] Items { get; set; }
    }
    public class List_AddFromListDefinitionRequest
    {
        public int UdListDefinitionId { get; set; }
        public ListItemEntity Item { get; set; }
    }
    public class List_AddFromListNameRequest
    {
        public string UdListDefinitionName { get; set; }
        public ListItemEntity Item { get; set; }
    }
    public class List_DeleteAllFromListDefinitionRequest
    {
        public int UdListDefinitionId { get; set; }
    }
    public class List_DeleteAllFromListNameRequest
    {
        public string UdListDefinitionName { get; set; }
    }
    public class List_GetFromListDefinitionRequest
    {
        /// <summary>
        /// The Get, Save and Delete pairs all carry Id together with the list key, and only Save
        /// adds an Item.
        /// </summary>
        public int Id { get; set; }
        public int UdListDefinitionId { get; set; }
    }
    public class List_GetFromListNameRequest
    {
        public int Id { get; set; }
        public string UdListDefinitionName { get; set; }
    }
    public class List_SaveFromListDefinitionRequest
    {
        public int Id { get; set; }
        public int UdListDefinitionId { get; set; }
        public ListItemEntity Item { get; set; }
    }
    public class List_SaveFromListNameRequest
    {
        public int Id { get; set; }
        public string UdListDefinitionName { get; set; }
        public ListItemEntity Item { get; set; }
    }
    public class List_DeleteFromListDefinitionRequest
    {
        public int Id { get; set; }
        public int UdListDefinitionId { get; set; }
    }
    public class List_DeleteFromListNameRequest
    {
        public int Id { get; set; }
        public string UdListDefinitionName { get; set; }
    }
    public class List_GetHeadingsFromNameRequest
    {
        public string Name { get; set; }
    }
    public class List_GetHeadingsFromListDefinitionRequest
    {
        /// <summary>
        /// In these heading bodies Id stands for the list definition, since the by-name twins put
        /// Name in its place.
        /// </summary>
        public int Id { get; set; }
    }
    public class List_SaveHeadingsFromNameRequest
    {
        public string Name { get; set; }
        public HeadingEntity[] Entities { get; set; }
    }
    public class List_SaveHeadingsFromListDefinitionRequest
    {
        public int Id { get; set; }
        /// <summary>
        /// Entities is a HeadingEntity array, while the singular SaveHeading bodies carry one
        /// Entity.
        /// </summary>
        public HeadingEntity[] Entities { get; set; }
    }
    public class List_SaveHeadingFromNameRequest
    {
        public string Name { get; set; }
        public HeadingEntity Entity { get; set; }
    }
    public class List_SaveHeadingFromListDefinitionRequest
    {
        public int Id { get; set; }
        public HeadingEntity Entity { get; set; }
    }
    public class List_DeleteAllHeadingsFromNameRequest
    {
        public string Name { get; set; }
    }
    public class List_DeleteAllHeadingsFromListDefinitionRequest
    {
        public int Id { get; set; }
    }
    public class List_GetLocalizedTextByTypeRequest
    {
        /// <summary>
        /// GetLocalizedTextByType takes one TextType with resource and language ids, while
        /// GetLocalizedTextsByType takes an array of types and no ids.
        /// </summary>
        public LocalizedTextType TextType { get; set; }
        public int ResourceId { get; set; }
        public int LanguageId { get; set; }
    }
    /// <summary>
    /// The empty bodies here and below carry no properties, so an instance holds no data and the
    /// call is named only by its type.
    /// </summary>
    public class List_GetLocalizedTextsRequest
    {
    }
    public class List_GetLocalizedTextsByLanguageIdRequest
    {
        public int LanguageId { get; set; }
    }
    public class List_GetLocalizedTextsByTypeRequest
    {
        public LocalizedTextType[] TextTypes { get; set; }
    }
    public class List_GetMrMrsesRequest
    {
    }
    public class List_GetPaymentTermsRequest
    {
    }
    public class List_GetPaymentTypesRequest
    {
    }
    public class List_GetPositionsRequest
    {
    }
    public class List_GetPrioritiesRequest
    {
    }
    public class List_GetProductCategoriesRequest
    {
    }
    public class List_GetProductFamiliesRequest
    {
    }
    public class List_GetProductTypesRequest
    {
    }
    public class List_DeleteProjectStatusRequest
    {
        /// <summary>
        /// ProjectStatusId is the only field, and it is 0 when unset.
        /// </summary>
        public int ProjectStatusId { get; set; }
    }
    public class List_GetProjectStatusesRequest
    {
    }
    public class List_GetProjectTypesRequest
    {
    }
    public class List_SaveQuickRepliesRequest
    {
        /// <summary>
        /// QuickReplies is the array posted for saving, and GetQuickReplies carries nothing.
        /// </summary>
        public QuickReply[] QuickReplies { get; set; }
    }
    public class List_GetQuickRepliesRequest
    {
    }
    public class List_GetRatingsRequest
    {
    }
    public class List_GetAllSaleStagesRequest
    {
        /// <summary>
        /// GetAllSaleStages and GetAllSaleTypeEntities take IncludeDeleted, while GetAllSaleType
        /// and GetReasons take nothing.
        /// </summary>
        public bool IncludeDeleted { get; set; }
    }
    public class List_GetReasonsRequest
    {
    }
    public class List_GetAllSaleTypeRequest
    {
    }
    public class List_GetAllSaleTypeEntitiesRequest
    {
        public bool IncludeDeleted { get; set; }
    }
}
