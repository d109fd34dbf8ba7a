/*
 * Maps C# identifiers to the exact table and column name strings of a database schema, with one
 * static class per table. Each class holds a `_Table` constant with the table name and one
 * constant per column, whose value is the column name exactly as the schema spells it, with its
 * own mix of case, camel case and underscores. The classes hold no state and call nothing; other
 * code only reads the constants. Because the members are `const`, their values are copied into
 * every assembly compiled against them, so after a renamed column those callers must be rebuilt.
 * Several column strings recur across classes, such as a five-column registered/updated set, and
 * the five Small classes share the same 110 numbered value columns.
 */
namespace ZenreTix.CD.DSL.Database;

/// <summary>
/// Column names for the UDefField table, whose columns describe a field's storage (type, text
/// length, default, indexed, mandatory, read-only), its label texts, and left/top/width/height
/// numbers for a label and a field. Because these are compile-time constants, they can also serve
/// as `case` labels in a `switch` over column names or as attribute arguments, which a `static
/// readonly` field could not.
/// </summary>
public static class T_UDefField
{
	public const string _Table = "UDefField";
	/// <summary>
	/// The key's string ends in "_Id" with a capital I, while most keys in this file end in "_id".
	/// C# string equality with `==` is ordinal and case-sensitive, so code that compares column
	/// names must use this constant rather than a retyped spelling.
	/// </summary>
	public const string UDefFieldId = "UDefField_Id";
	public const string OwnerTableId = "ownerTable_id";
	public const string TabOrder = "tabOrder";
	public const string FieldType = "fieldType";
	/// <summary>
	/// Same string as T_UDListDefinition.ListTableId, so in a statement that names both tables this
	/// column has to be qualified with the table name.
	/// </summary>
	public const string ListTableId = "listTableId";
	/// <summary>
	/// Holds the same string as T_UDListDefinition.UDListDefinitionId and
	/// T_UDList.UDListDefinitionId. In a statement that names two of these tables, the column must
	/// therefore be qualified with `_Table`, or the name is ambiguous.
	/// </summary>
	public const string UDListDefinitionId = "UDListDefinition_id";
	/// <summary>
	/// Column ordering and position values such as this are plain names here; the file sets no
	/// type, range or default for any column.
	/// </summary>
	public const string ColumnId = "columnId";
	public const string TextLength = "textLength";
	public const string FieldDefault = "fieldDefault";
	public const string Indexed = "indexed";
	public const string Mandatory = "mandatory";
	public const string ReadOnly = "readOnly";
	public const string Tooltip = "tooltip";
	/// <summary>
	/// FieldLabel and ShortLabel, further down, are two separate columns, so code that writes one
	/// label text does not fill the other.
	/// </summary>
	public const string FieldLabel = "fieldLabel";
	/// <summary>
	/// First of eight layout columns: four for the label (left, top, width, height), then four with
	/// the same suffixes for the field itself.
	/// </summary>
	public const string LabelLeft = "labelLeft";
	public const string LabelTop = "labelTop";
	public const string LabelWidth = "labelWidth";
	public const string LabelHeight = "labelHeight";
	public const string FieldLeft = "fieldLeft";
	public const string FieldTop = "fieldTop";
	public const string FieldWidth = "fieldWidth";
	public const string FieldHeight = "fieldHeight";
	/// <summary>
	/// Version and LastVersionId are two distinct columns; WebAppUsage also has a "version" column
	/// with the identical string.
	/// </summary>
	public const string Version = "version";
	public const string LastVersionId = "lastVersionId";
	public const string Page1LineNo = "page1LineNo";
	/// <summary>
	/// Start of the five-column registered/updated set. UDefFieldGL, URL, UserGroup, UserGroupLink,
	/// UserPreference, UserRoleLink, UDListDefinition, UDList, UDListGroupLink, UDListHeadingLink,
	/// VisibleFor, Webhook and WinPosSize carry the same five strings, each class as its own
	/// literals. Editing one copy leaves the others unchanged.
	/// </summary>
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	/// <summary>
	/// "updatedCount" is camel case, while the other four columns in the set use underscores; that
	/// holds in every class that carries the set.
	/// </summary>
	public const string UpdatedCount = "updatedCount";
	/// <summary>
	/// UdefIdentity, HideLabel, Justification, ProgId, FormatMask and ShortLabel come after the
	/// audit set rather than beside the layout columns. The order of constants here says nothing
	/// about column order in the table.
	/// </summary>
	public const string UdefIdentity = "udefIdentity";
	public const string HideLabel = "hideLabel";
	public const string Justification = "justification";
	public const string ProgId = "progId";
	public const string FormatMask = "formatMask";
	public const string ShortLabel = "shortLabel";
}

/// <summary>
/// Column names for UDefFieldGL, whose rows carry a field id, a line number and a group id, plus
/// the registered/updated set.
/// </summary>
public static class T_UDefFieldGL
{
	public const string _Table = "UDefFieldGL";
	public const string UDefFieldGLId = "UDefFieldGL_Id";
	/// <summary>
	/// The string is "UDefFieldId" with no underscore. That differs from T_UDefField.UDefFieldId
	/// ("UDefField_Id"), so the two same-named members are not interchangeable: each matches only
	/// its own table.
	/// </summary>
	public const string UDefFieldId = "UDefFieldId";
	public const string FieldLineNo = "fieldLineNo";
	/// <summary>
	/// "group_id" is the same string as T_UDListGroupLink.GroupId.
	/// </summary>
	public const string GroupId = "group_id";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
}

/// <summary>
/// Column names for the URL table. Each row has an address, type, description and rank, plus three
/// owner columns (contact, person, project) and two reserved id columns.
/// </summary>
public static class T_URL
{
	public const string _Table = "URL";
	/// <summary>
	/// The key is "url_id" in lower case, unlike the table name "URL"; code building names by case
	/// conversion would not reproduce both.
	/// </summary>
	public const string UrlId = "url_id";
	public const string ContactId = "contact_id";
	public const string PersonId = "person_id";
	public const string ProjectId = "project_id";
	/// <summary>
	/// ReservedId1 and ReservedId2 are ordinary columns here with the same naming pattern as the
	/// owner ids; nothing in this class gives them a meaning.
	/// </summary>
	public const string ReservedId1 = "reserved_id1";
	public const string ReservedId2 = "reserved_id2";
	public const string Type = "type";
	public const string Description = "description";
	/// <summary>
	/// The address text is held under "url_address"; the member UrlId names the key, not the
	/// address.
	/// </summary>
	public const string UrlAddress = "url_address";
	public const string Rank = "rank";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
}

/// <summary>
/// Column names for UsageStats. This class has no registered/updated set, so code that stamps those
/// five columns on every table would fail here.
/// </summary>
public static class T_UsageStats
{
	public const string _Table = "UsageStats";
	public const string UsageStatsId = "UsageStats_id";
	/// <summary>
	/// "assoc_id" with an underscore; the same member name in WebAppUsage maps to "assocId", which
	/// is a different string.
	/// </summary>
	public const string AssocId = "assoc_id";
	public const string FunctionId = "functionId";
	public const string SubId = "subId";
	public const string Uses = "uses";
	/// <summary>
	/// Five generic payload columns, Data1 to Data5, without a zero-padded number, unlike the
	/// "long01" style of the UD tables.
	/// </summary>
	public const string Data1 = "data1";
	public const string Data2 = "data2";
	public const string Data3 = "data3";
	public const string Data4 = "data4";
	public const string Data5 = "data5";
}

/// <summary>
/// Column names for user_attribute, a snake-case table holding key/value rows per user. It has no
/// registered/updated set.
/// </summary>
public static class T_UserAttribute
{
	public const string _Table = "user_attribute";
	/// <summary>
	/// The key column is just "id". user_candidate, word_relations and wsdl_description use the
	/// same string, so in a statement naming two of them the column needs a table qualifier.
	/// </summary>
	public const string UserAttributeId = "id";
	public const string UserId = "user_id";
	public const string AttKey = "att_key";
	public const string AttValue = "att_value";
}

/// <summary>
/// Column names for user_candidate, a snake-case table whose rows carry a person id and a key/value
/// pair. Its key is the plain string "id".
/// </summary>
public static class T_UserCandidate
{
	public const string _Table = "user_candidate";
	public const string UserCandidateId = "id";
	public const string PersonId = "person_id";
	/// <summary>
	/// SecretKey and SecretValue are only column names; the class holds no values for them.
	/// </summary>
	public const string SecretKey = "secret_key";
	public const string SecretValue = "secret_value";
}

/// <summary>
/// Column names for UserGroup. UDListDefinition and UDList share its name, rank, tooltip and
/// deleted strings, so those four columns can be handled alike across the three tables.
/// </summary>
public static class T_UserGroup
{
	public const string _Table = "UserGroup";
	/// <summary>
	/// Same string as T_UserGroupLink.UserGroupId, so a statement naming both tables must qualify
	/// this column.
	/// </summary>
	public const string UserGroupId = "UserGroup_id";
	public const string Name = "name";
	public const string Rank = "rank";
	public const string Tooltip = "tooltip";
	/// <summary>
	/// "deleted" appears as a column here and in UDListDefinition and UDList. The file alone does
	/// not say whether rows are filtered on it.
	/// </summary>
	public const string Deleted = "deleted";
	public const string Type = "type";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
}

/// <summary>
/// Column names for UserGroupLink, whose rows pair an associate id with a user group id, plus a
/// remark, a validity range and a check column.
/// </summary>
public static class T_UserGroupLink
{
	public const string _Table = "UserGroupLink";
	public const string UserGroupLinkId = "UserGroupLink_id";
	/// <summary>
	/// "assoc_id" matches UsageStats and WinPosSize but not UserRoleLink, which spells its
	/// associate column "associate_id".
	/// </summary>
	public const string AssocId = "assoc_id";
	public const string UserGroupId = "UserGroup_id";
	public const string Remark = "remark";
	/// <summary>
	/// ValidFrom and ValidTo are camel-case column names inside a table whose key uses an
	/// underscore; each must be used exactly as spelled.
	/// </summary>
	public const string ValidFrom = "validFrom";
	public const string ValidTo = "validTo";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
	/// <summary>
	/// UserRoleLink and VisibleFor carry the same "encryptedCheck" string.
	/// </summary>
	public const string EncryptedCheck = "encryptedCheck";
}

/// <summary>
/// Column names for UserPreference. The member names keep the column's run-together spelling
/// (Userpreference, Deflevel, Prefsection) instead of splitting the words.
/// </summary>
public static class T_UserPreference
{
	public const string _Table = "UserPreference";
	/// <summary>
	/// The key "userpreference_id" is all lower case, unlike "UserGroup_id" or "UDList_id", so key
	/// names in this file cannot be derived from the table name by one rule.
	/// </summary>
	public const string UserpreferenceId = "userpreference_id";
	/// <summary>
	/// Deflevel and Maxlevel are separate columns next to the section/key/value triple that
	/// follows; the class sets no relation between them.
	/// </summary>
	public const string Deflevel = "deflevel";
	public const string Maxlevel = "maxlevel";
	/// <summary>
	/// The owner column is "owner_id", not one of the associate-id spellings used elsewhere here.
	/// </summary>
	public const string OwnerId = "owner_id";
	public const string Prefsection = "prefsection";
	public const string Prefkey = "prefkey";
	public const string Prefvalue = "prefvalue";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
}

/// <summary>
/// Column names for UserRoleLink, whose rows pair an associate with a role, plus a link type and a
/// check column.
/// </summary>
public static class T_UserRoleLink
{
	public const string _Table = "UserRoleLink";
	public const string UserRoleLinkId = "UserRoleLink_id";
	/// <summary>
	/// This associate column is spelled "associate_id", which differs from "assoc_id" in
	/// UserGroupLink, UsageStats and WinPosSize.
	/// </summary>
	public const string AssociateId = "associate_id";
	public const string RoleId = "role_id";
	public const string LinkType = "linkType";
	public const string EncryptedCheck = "encryptedCheck";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
}

/// <summary>
/// Column names for UDListDefinition. RequiredLicense appears in no other class of this file.
/// </summary>
public static class T_UDListDefinition
{
	public const string _Table = "UDListDefinition";
	/// <summary>
	/// Same string as T_UDefField.UDListDefinitionId and T_UDList.UDListDefinitionId.
	/// </summary>
	public const string UDListDefinitionId = "UDListDefinition_id";
	public const string Name = "name";
	public const string Rank = "rank";
	public const string Tooltip = "tooltip";
	public const string Deleted = "deleted";
	/// <summary>
	/// Same "listTableId" string as T_UDefField.ListTableId.
	/// </summary>
	public const string ListTableId = "listTableId";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
	public const string RequiredLicense = "requiredLicense";
}

/// <summary>
/// Column names for UDList. It carries the same name, rank, tooltip and deleted columns as
/// UserGroup and UDListDefinition, plus a definition id.
/// </summary>
public static class T_UDList
{
	public const string _Table = "UDList";
	/// <summary>
	/// "UDList_id" uses mixed case, while UDListGroupLink and UDListHeadingLink spell the matching
	/// column "udlist_id". The strings differ only in case, and an ordinal C# comparison treats
	/// them as unequal.
	/// </summary>
	public const string UDListId = "UDList_id";
	public const string Name = "name";
	public const string Rank = "rank";
	public const string Tooltip = "tooltip";
	public const string Deleted = "deleted";
	/// <summary>
	/// Same string as the key of T_UDListDefinition, so a statement naming both tables must qualify
	/// it.
	/// </summary>
	public const string UDListDefinitionId = "UDListDefinition_id";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
}

/// <summary>
/// Column names for UDListGroupLink, a link table pairing a UDList id with a group id.
/// </summary>
public static class T_UDListGroupLink
{
	public const string _Table = "UDListGroupLink";
	/// <summary>
	/// The key "udlistgrouplink_id" is all lower case although the table name "UDListGroupLink" is
	/// mixed case.
	/// </summary>
	public const string UdlistgrouplinkId = "udlistgrouplink_id";
	/// <summary>
	/// The member is named UDListId like T_UDList.UDListId, but its value is "udlist_id", not
	/// "UDList_id".
	/// </summary>
	public const string UDListId = "udlist_id";
	/// <summary>
	/// Same "group_id" string as T_UDefFieldGL.GroupId.
	/// </summary>
	public const string GroupId = "group_id";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
}

/// <summary>
/// Column names for UDListHeadingLink. It has the same layout as UDListGroupLink, with a heading id
/// in place of the group id.
/// </summary>
public static class T_UDListHeadingLink
{
	public const string _Table = "UDListHeadingLink";
	public const string UdlistheadinglinkId = "udlistheadinglink_id";
	/// <summary>
	/// "udlist_id", in lower case, like UDListGroupLink.UDListId and unlike T_UDList.UDListId.
	/// </summary>
	public const string UDListId = "udlist_id";
	public const string HeadingId = "heading_id";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
}

/// <summary>
/// Column names for udpersonLarge: nine string columns, string41 to string49. Their numbering
/// continues where T_UDPersonSmall's string01 to string40 stop, so the two classes together give 49
/// string slots with no number used twice. For example, string slot 45 is in this class and slot 12
/// is in T_UDPersonSmall.
/// </summary>
public static class T_UDPersonLarge
{
	public const string _Table = "udpersonLarge";
	/// <summary>
	/// The key is named after the table ("udpersonLarge_id"), so rows of the Large and Small tables
	/// are keyed by different column names.
	/// </summary>
	public const string UdpersonLargeId = "udpersonLarge_id";
	public const string String41 = "string41";
	public const string String42 = "string42";
	public const string String43 = "string43";
	public const string String44 = "string44";
	public const string String45 = "string45";
	public const string String46 = "string46";
	public const string String47 = "string47";
	public const string String48 = "string48";
	public const string String49 = "string49";
}

/// <summary>
/// Column names for udpersonSmall: sixty long columns (long01 to long60), forty string columns
/// (string01 to string40) and ten double columns (double01 to double10). That makes 110 value
/// columns plus the key. Numbers are zero-padded to two digits, so slot 7 is "long07", and a name
/// built from an unpadded number would not match.
/// </summary>
public static class T_UDPersonSmall
{
	public const string _Table = "udpersonSmall";
	public const string UdpersonSmallId = "udpersonSmall_id";
	/// <summary>
	/// The long block runs long01 through long60; the same sixty names recur in every Small class
	/// of this file.
	/// </summary>
	public const string Long01 = "long01";
	public const string Long02 = "long02";
	public const string Long03 = "long03";
	public const string Long04 = "long04";
	public const string Long05 = "long05";
	public const string Long06 = "long06";
	public const string Long07 = "long07";
	public const string Long08 = "long08";
	public const string Long09 = "long09";
	public const string Long10 = "long10";
	public const string Long11 = "long11";
	public const string Long12 = "long12";
	public const string Long13 = "long13";
	public const string Long14 = "long14";
	public const string Long15 = "long15";
	public const string Long16 = "long16";
	public const string Long17 = "long17";
	public const string Long18 = "long18";
	public const string Long19 = "long19";
	public const string Long20 = "long20";
	public const string Long21 = "long21";
	public const string Long22 = "long22";
	public const string Long23 = "long23";
	public const string Long24 = "long24";
	public const string Long25 = "long25";
	public const string Long26 = "long26";
	public const string Long27 = "long27";
	public const string Long28 = "long28";
	public const string Long29 = "long29";
	public const string Long30 = "long30";
	public const string Long31 = "long31";
	public const string Long32 = "long32";
	public const string Long33 = "long33";
	public const string Long34 = "long34";
	public const string Long35 = "long35";
	public const string Long36 = "long36";
	public const string Long37 = "long37";
	public const string Long38 = "long38";
	public const string Long39 = "long39";
	public const string Long40 = "long40";
	public const string Long41 = "long41";
	public const string Long42 = "long42";
	public const string Long43 = "long43";
	public const string Long44 = "long44";
	public const string Long45 = "long45";
	public const string Long46 = "long46";
	public const string Long47 = "long47";
	public const string Long48 = "long48";
	public const string Long49 = "long49";
	public const string Long50 = "long50";
	public const string Long51 = "long51";
	public const string Long52 = "long52";
	public const string Long53 = "long53";
	public const string Long54 = "long54";
	public const string Long55 = "long55";
	public const string Long56 = "long56";
	public const string Long57 = "long57";
	public const string Long58 = "long58";
	public const string Long59 = "long59";
	public const string Long60 = "long60";
	/// <summary>
	/// string01 through string40; string41 and up are in T_UDPersonLarge, not here.
	/// </summary>
	public const string String01 = "string01";
	public const string String02 = "string02";
	public const string String03 = "string03";
	public const string String04 = "string04";
	public const string String05 = "string05";
	public const string String06 = "string06";
	public const string String07 = "string07";
	public const string String08 = "string08";
	public const string String09 = "string09";
	public const string String10 = "string10";
	public const string String11 = "string11";
	public const string String12 = "string12";
	public const string String13 = "string13";
	public const string String14 = "string14";
	public const string String15 = "string15";
	public const string String16 = "string16";
	public const string String17 = "string17";
	public const string String18 = "string18";
	public const string String19 = "string19";
	public const string String20 = "string20";
	public const string String21 = "string21";
	public const string String22 = "string22";
	public const string String23 = "string23";
	public const string String24 = "string24";
	public const string String25 = "string25";
	public const string String26 = "string26";
	public const string String27 = "string27";
	public const string String28 = "string28";
	public const string String29 = "string29";
	public const string String30 = "string30";
	public const string String31 = "string31";
	public const string String32 = "string32";
	public const string String33 = "string33";
	public const string String34 = "string34";
	public const string String35 = "string35";
	public const string String36 = "string36";
	public const string String37 = "string37";
	public const string String38 = "string38";
	public const string String39 = "string39";
	public const string String40 = "string40";
	/// <summary>
	/// double01 through double10 close the class; no Large class carries double columns.
	/// </summary>
	public const string Double01 = "double01";
	public const string Double02 = "double02";
	public const string Double03 = "double03";
	public const string Double04 = "double04";
	public const string Double05 = "double05";
	public const string Double06 = "double06";
	public const string Double07 = "double07";
	public const string Double08 = "double08";
	public const string Double09 = "double09";
	public const string Double10 = "double10";
}

/// <summary>
/// Column names for udprojectLarge: string41 to string49, continuing T_UDProjectSmall's string01 to
/// string40, like the person pair.
/// </summary>
public static class T_UDProjectLarge
{
	public const string _Table = "udprojectLarge";
	public const string UdprojectLargeId = "udprojectLarge_id";
	public const string String41 = "string41";
	public const string String42 = "string42";
	public const string String43 = "string43";
	public const string String44 = "string44";
	public const string String45 = "string45";
	public const string String46 = "string46";
	public const string String47 = "string47";
	public const string String48 = "string48";
	public const string String49 = "string49";
}

/// <summary>
/// Column names for udprojectSmall, with the same 60 long, 40 string and 10 double columns as
/// T_UDPersonSmall. Only the table name and key differ, so code that reads numbered slots can use
/// one set of names for both.
/// </summary>
public static class T_UDProjectSmall
{
	public const string _Table = "udprojectSmall";
	/// <summary>
	/// Key "udprojectSmall_id" keeps the camel-case table spelling in the key.
	/// </summary>
	public const string UdprojectSmallId = "udprojectSmall_id";
	public const string Long01 = "long01";
	public const string Long02 = "long02";
	public const string Long03 = "long03";
	public const string Long04 = "long04";
	public const string Long05 = "long05";
	public const string Long06 = "long06";
	public const string Long07 = "long07";
	public const string Long08 = "long08";
	public const string Long09 = "long09";
	public const string Long10 = "long10";
	public const string Long11 = "long11";
	public const string Long12 = "long12";
	public const string Long13 = "long13";
	public const string Long14 = "long14";
	public const string Long15 = "long15";
	public const string Long16 = "long16";
	public const string Long17 = "long17";
	public const string Long18 = "long18";
	public const string Long19 = "long19";
	public const string Long20 = "long20";
	public const string Long21 = "long21";
	public const string Long22 = "long22";
	public const string Long23 = "long23";
	public const string Long24 = "long24";
	public const string Long25 = "long25";
	public const string Long26 = "long26";
	public const string Long27 = "long27";
	public const string Long28 = "long28";
	public const string Long29 = "long29";
	public const string Long30 = "long30";
	public const string Long31 = "long31";
	public const string Long32 = "long32";
	public const string Long33 = "long33";
	public const string Long34 = "long34";
	public const string Long35 = "long35";
	public const string Long36 = "long36";
	public const string Long37 = "long37";
	public const string Long38 = "long38";
	public const string Long39 = "long39";
	public const string Long40 = "long40";
	public const string Long41 = "long41";
	public const string Long42 = "long42";
	public const string Long43 = "long43";
	public const string Long44 = "long44";
	public const string Long45 = "long45";
	public const string Long46 = "long46";
	public const string Long47 = "long47";
	public const string Long48 = "long48";
	public const string Long49 = "long49";
	public const string Long50 = "long50";
	public const string Long51 = "long51";
	public const string Long52 = "long52";
	public const string Long53 = "long53";
	public const string Long54 = "long54";
	public const string Long55 = "long55";
	public const string Long56 = "long56";
	public const string Long57 = "long57";
	public const string Long58 = "long58";
	public const string Long59 = "long59";
	public const string Long60 = "long60";
	public const string String01 = "string01";
	public const string String02 = "string02";
	public const string String03 = "string03";
	public const string String04 = "string04";
	public const string String05 = "string05";
	public const string String06 = "string06";
	public const string String07 = "string07";
	public const string String08 = "string08";
	public const string String09 = "string09";
	public const string String10 = "string10";
	public const string String11 = "string11";
	public const string String12 = "string12";
	public const string String13 = "string13";
	public const string String14 = "string14";
	public const string String15 = "string15";
	public const string String16 = "string16";
	public const string String17 = "string17";
	public const string String18 = "string18";
	public const string String19 = "string19";
	public const string String20 = "string20";
	public const string String21 = "string21";
	public const string String22 = "string22";
	public const string String23 = "string23";
	public const string String24 = "string24";
	public const string String25 = "string25";
	public const string String26 = "string26";
	public const string String27 = "string27";
	public const string String28 = "string28";
	public const string String29 = "string29";
	public const string String30 = "string30";
	public const string String31 = "string31";
	public const string String32 = "string32";
	public const string String33 = "string33";
	public const string String34 = "string34";
	public const string String35 = "string35";
	public const string String36 = "string36";
	public const string String37 = "string37";
	public const string String38 = "string38";
	public const string String39 = "string39";
	public const string String40 = "string40";
	public const string Double01 = "double01";
	public const string Double02 = "double02";
	public const string Double03 = "double03";
	public const string Double04 = "double04";
	public const string Double05 = "double05";
	public const string Double06 = "double06";
	public const string Double07 = "double07";
	public const string Double08 = "double08";
	public const string Double09 = "double09";
	public const string Double10 = "double10";
}

/// <summary>
/// Column names for udsalelarge: string41 to string49. Unlike udpersonLarge and udprojectLarge, the
/// table name and key here are all lower case.
/// </summary>
public static class T_UDSaleLarge
{
	public const string _Table = "udsalelarge";
	/// <summary>
	/// "udsalelarge_id" has no capital L, unlike "udpersonLarge_id".
	/// </summary>
	public const string UdsalelargeId = "udsalelarge_id";
	public const string String41 = "string41";
	public const string String42 = "string42";
	public const string String43 = "string43";
	public const string String44 = "string44";
	public const string String45 = "string45";
	public const string String46 = "string46";
	public const string String47 = "string47";
	public const string String48 = "string48";
	public const string String49 = "string49";
}

/// <summary>
/// Column names for udsalesmall, with the same 110 numbered value columns as the other Small
/// classes. The table name and key are all lower case.
/// </summary>
public static class T_UDSaleSmall
{
	public const string _Table = "udsalesmall";
	/// <summary>
	/// "udsalesmall_id", all lower case; deriving it from the class name would give different
	/// casing.
	/// </summary>
	public const string UdsalesmallId = "udsalesmall_id";
	public const string Long01 = "long01";
	public const string Long02 = "long02";
	public const string Long03 = "long03";
	public const string Long04 = "long04";
	public const string Long05 = "long05";
	public const string Long06 = "long06";
	public const string Long07 = "long07";
	public const string Long08 = "long08";
	public const string Long09 = "long09";
	public const string Long10 = "long10";
	public const string Long11 = "long11";
	public const string Long12 = "long12";
	public const string Long13 = "long13";
	public const string Long14 = "long14";
	public const string Long15 = "long15";
	public const string Long16 = "long16";
	public const string Long17 = "long17";
	public const string Long18 = "long18";
	public const string Long19 = "long19";
	public const string Long20 = "long20";
	public const string Long21 = "long21";
	public const string Long22 = "long22";
	public const string Long23 = "long23";
	public const string Long24 = "long24";
	public const string Long25 = "long25";
	public const string Long26 = "long26";
	public const string Long27 = "long27";
	public const string Long28 = "long28";
	public const string Long29 = "long29";
	public const string Long30 = "long30";
	public const string Long31 = "long31";
	public const string Long32 = "long32";
	public const string Long33 = "long33";
	public const string Long34 = "long34";
	public const string Long35 = "long35";
	public const string Long36 = "long36";
	public const string Long37 = "long37";
	public const string Long38 = "long38";
	public const string Long39 = "long39";
	public const string Long40 = "long40";
	public const string Long41 = "long41";
	public const string Long42 = "long42";
	public const string Long43 = "long43";
	public const string Long44 = "long44";
	public const string Long45 = "long45";
	public const string Long46 = "long46";
	public const string Long47 = "long47";
	public const string Long48 = "long48";
	public const string Long49 = "long49";
	public const string Long50 = "long50";
	public const string Long51 = "long51";
	public const string Long52 = "long52";
	public const string Long53 = "long53";
	public const string Long54 = "long54";
	public const string Long55 = "long55";
	public const string Long56 = "long56";
	public const string Long57 = "long57";
	public const string Long58 = "long58";
	public const string Long59 = "long59";
	public const string Long60 = "long60";
	public const string String01 = "string01";
	public const string String02 = "string02";
	public const string String03 = "string03";
	public const string String04 = "string04";
	public const string String05 = "string05";
	public const string String06 = "string06";
	public const string String07 = "string07";
	public const string String08 = "string08";
	public const string String09 = "string09";
	public const string String10 = "string10";
	public const string String11 = "string11";
	public const string String12 = "string12";
	public const string String13 = "string13";
	public const string String14 = "string14";
	public const string String15 = "string15";
	public const string String16 = "string16";
	public const string String17 = "string17";
	public const string String18 = "string18";
	public const string String19 = "string19";
	public const string String20 = "string20";
	public const string String21 = "string21";
	public const string String22 = "string22";
	public const string String23 = "string23";
	public const string String24 = "string24";
	public const string String25 = "string25";
	public const string String26 = "string26";
	public const string String27 = "string27";
	public const string String28 = "string28";
	public const string String29 = "string29";
	public const string String30 = "string30";
	public const string String31 = "string31";
	public const string String32 = "string32";
	public const string String33 = "string33";
	public const string String34 = "string34";
	public const string String35 = "string35";
	public const string String36 = "string36";
	public const string String37 = "string37";
	public const string String38 = "string38";
	public const string String39 = "string39";
	public const string String40 = "string40";
	public const string Double01 = "double01";
	public const string Double02 = "double02";
	public const string Double03 = "double03";
	public const string Double04 = "double04";
	public const string Double05 = "double05";
	public const string Double06 = "double06";
	public const string Double07 = "double07";
	public const string Double08 = "double08";
	public const string Double09 = "double09";
	public const string Double10 = "double10";
}

/// <summary>
/// Column names for udtempLarge: string41 to string49, in the camel-case spelling used by the
/// person and project tables.
/// </summary>
public static class T_UDTempLarge
{
	public const string _Table = "udtempLarge";
	public const string UdtempLargeId = "udtempLarge_id";
	public const string String41 = "string41";
	public const string String42 = "string42";
	public const string String43 = "string43";
	public const string String44 = "string44";
	public const string String45 = "string45";
	public const string String46 = "string46";
	public const string String47 = "string47";
	public const string String48 = "string48";
	public const string String49 = "string49";
}

/// <summary>
/// Column names for udtempSmall, with the same 60 long, 40 string and 10 double columns as the
/// other Small classes.
/// </summary>
public static class T_UDTempSmall
{
	public const string _Table = "udtempSmall";
	public const string UdtempSmallId = "udtempSmall_id";
	public const string Long01 = "long01";
	public const string Long02 = "long02";
	public const string Long03 = "long03";
	public const string Long04 = "long04";
	public const string Long05 = "long05";
	public const string Long06 = "long06";
	public const string Long07 = "long07";
	public const string Long08 = "long08";
	public const string Long09 = "long09";
	public const string Long10 = "long10";
	public const string Long11 = "long11";
	public const string Long12 = "long12";
	public const string Long13 = "long13";
	public const string Long14 = "long14";
	public const string Long15 = "long15";
	public const string Long16 = "long16";
	public const string Long17 = "long17";
	public const string Long18 = "long18";
	public const string Long19 = "long19";
	public const string Long20 = "long20";
	public const string Long21 = "long21";
	public const string Long22 = "long22";
	public const string Long23 = "long23";
	public const string Long24 = "long24";
	public const string Long25 = "long25";
	public const string Long26 = "long26";
	public const string Long27 = "long27";
	public const string Long28 = "long28";
	public const string Long29 = "long29";
	public const string Long30 = "long30";
	public const string Long31 = "long31";
	public const string Long32 = "long32";
	public const string Long33 = "long33";
	public const string Long34 = "long34";
	public const string Long35 = "long35";
	public const string Long36 = "long36";
	public const string Long37 = "long37";
	public const string Long38 = "long38";
	public const string Long39 = "long39";
	public const string Long40 = "long40";
	public const string Long41 = "long41";
	public const string Long42 = "long42";
	public const string Long43 = "long43";
	public const string Long44 = "long44";
	public const string Long45 = "long45";
	public const string Long46 = "long46";
	public const string Long47 = "long47";
	public const string Long48 = "long48";
	public const string Long49 = "long49";
	public const string Long50 = "long50";
	public const string Long51 = "long51";
	public const string Long52 = "long52";
	public const string Long53 = "long53";
	public const string Long54 = "long54";
	public const string Long55 = "long55";
	public const string Long56 = "long56";
	public const string Long57 = "long57";
	public const string Long58 = "long58";
	public const string Long59 = "long59";
	public const string Long60 = "long60";
	public const string String01 = "string01";
	public const string String02 = "string02";
	public const string String03 = "string03";
	public const string String04 = "string04";
	public const string String05 = "string05";
	public const string String06 = "string06";
	public const string String07 = "string07";
	public const string String08 = "string08";
	public const string String09 = "string09";
	public const string String10 = "string10";
	public const string String11 = "string11";
	public const string String12 = "string12";
	public const string String13 = "string13";
	public const string String14 = "string14";
	public const string String15 = "string15";
	public const string String16 = "string16";
	public const string String17 = "string17";
	public const string String18 = "string18";
	public const string String19 = "string19";
	public const string String20 = "string20";
	public const string String21 = "string21";
	public const string String22 = "string22";
	public const string String23 = "string23";
	public const string String24 = "string24";
	public const string String25 = "string25";
	public const string String26 = "string26";
	public const string String27 = "string27";
	public const string String28 = "string28";
	public const string String29 = "string29";
	public const string String30 = "string30";
	public const string String31 = "string31";
	public const string String32 = "string32";
	public const string String33 = "string33";
	public const string String34 = "string34";
	public const string String35 = "string35";
	public const string String36 = "string36";
	public const string String37 = "string37";
	public const string String38 = "string38";
	public const string String39 = "string39";
	public const string String40 = "string40";
	public const string Double01 = "double01";
	public const string Double02 = "double02";
	public const string Double03 = "double03";
	public const string Double04 = "double04";
	public const string Double05 = "double05";
	public const string Double06 = "double06";
	public const string Double07 = "double07";
	public const string Double08 = "double08";
	public const string Double09 = "double09";
	public const string Double10 = "double10";
}

/// <summary>
/// Column names for uddocsmall, with the same 110 numbered value columns as the other Small
/// classes. Table and key are all lower case, like the sale tables.
/// </summary>
public static class T_UDDocSmall
{
	public const string _Table = "uddocsmall";
	public const string UddocsmallId = "uddocsmall_id";
	public const string Long01 = "long01";
	public const string Long02 = "long02";
	public const string Long03 = "long03";
	public const string Long04 = "long04";
	public const string Long05 = "long05";
	public const string Long06 = "long06";
	public const string Long07 = "long07";
	public const string Long08 = "long08";
	public const string Long09 = "long09";
	public const string Long10 = "long10";
	public const string Long11 = "long11";
	public const string Long12 = "long12";
	public const string Long13 = "long13";
	public const string Long14 = "long14";
	public const string Long15 = "long15";
	public const string Long16 = "long16";
	public const string Long17 = "long17";
	public const string Long18 = "long18";
	public const string Long19 = "long19";
	public const string Long20 = "long20";
	public const string Long21 = "long21";
	public const string Long22 = "long22";
	public const string Long23 = "long23";
	public const string Long24 = "long24";
	public const string Long25 = "long25";
	public const string Long26 = "long26";
	public const string Long27 = "long27";
	public const string Long28 = "long28";
	public const string Long29 = "long29";
	public const string Long30 = "long30";
	public const string Long31 = "long31";
	public const string Long32 = "long32";
	public const string Long33 = "long33";
	public const string Long34 = "long34";
	public const string Long35 = "long35";
	public const string Long36 = "long36";
	public const string Long37 = "long37";
	public const string Long38 = "long38";
	public const string Long39 = "long39";
	public const string Long40 = "long40";
	public const string Long41 = "long41";
	public const string Long42 = "long42";
	public const string Long43 = "long43";
	public const string Long44 = "long44";
	public const string Long45 = "long45";
	public const string Long46 = "long46";
	public const string Long47 = "long47";
	public const string Long48 = "long48";
	public const string Long49 = "long49";
	public const string Long50 = "long50";
	public const string Long51 = "long51";
	public const string Long52 = "long52";
	public const string Long53 = "long53";
	public const string Long54 = "long54";
	public const string Long55 = "long55";
	public const string Long56 = "long56";
	public const string Long57 = "long57";
	public const string Long58 = "long58";
	public const string Long59 = "long59";
	public const string Long60 = "long60";
	public const string String01 = "string01";
	public const string String02 = "string02";
	public const string String03 = "string03";
	public const string String04 = "string04";
	public const string String05 = "string05";
	public const string String06 = "string06";
	public const string String07 = "string07";
	public const string String08 = "string08";
	public const string String09 = "string09";
	public const string String10 = "string10";
	public const string String11 = "string11";
	public const string String12 = "string12";
	public const string String13 = "string13";
	public const string String14 = "string14";
	public const string String15 = "string15";
	public const string String16 = "string16";
	public const string String17 = "string17";
	public const string String18 = "string18";
	public const string String19 = "string19";
	public const string String20 = "string20";
	public const string String21 = "string21";
	public const string String22 = "string22";
	public const string String23 = "string23";
	public const string String24 = "string24";
	public const string String25 = "string25";
	public const string String26 = "string26";
	public const string String27 = "string27";
	public const string String28 = "string28";
	public const string String29 = "string29";
	public const string String30 = "string30";
	public const string String31 = "string31";
	public const string String32 = "string32";
	public const string String33 = "string33";
	public const string String34 = "string34";
	public const string String35 = "string35";
	public const string String36 = "string36";
	public const string String37 = "string37";
	public const string String38 = "string38";
	public const string String39 = "string39";
	public const string String40 = "string40";
	public const string Double01 = "double01";
	public const string Double02 = "double02";
	public const string Double03 = "double03";
	public const string Double04 = "double04";
	public const string Double05 = "double05";
	public const string Double06 = "double06";
	public const string Double07 = "double07";
	public const string Double08 = "double08";
	public const string Double09 = "double09";
	public const string Double10 = "double10";
}

/// <summary>
/// Column names for VisibleFor. A row has a generic table id and record id pair, several direct id
/// columns (appointment, sale, sale history, selection), and three audience columns: for all, for a
/// group, for an associate.
/// </summary>
public static class T_VisibleFor
{
	public const string _Table = "VisibleFor";
	public const string VisibleForId = "VisibleFor_id";
	/// <summary>
	/// TableId and RecordId are camel case with no underscore, unlike most foreign-key columns in
	/// this file, such as "group_id".
	/// </summary>
	public const string TableId = "tableId";
	public const string RecordId = "recordId";
	/// <summary>
	/// ForAll, ForGroupId and ForAssocId are three separate columns; the class sets no rule on
	/// which of them a row fills.
	/// </summary>
	public const string ForAll = "forAll";
	public const string ForGroupId = "forGroupId";
	/// <summary>
	/// "forAssocId" is yet another spelling of an associate column, besides "assoc_id", "assocId"
	/// and "associate_id".
	/// </summary>
	public const string ForAssocId = "forAssocId";
	public const string EncryptedCheck = "encryptedCheck";
	/// <summary>
	/// AppointmentId, SaleId, SaleHistId and SelectionId are stored beside the generic
	/// TableId/RecordId pair as their own columns.
	/// </summary>
	public const string AppointmentId = "appointmentId";
	public const string SaleId = "saleId";
	public const string SaleHistId = "saleHistId";
	public const string SelectionId = "selectionId";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
}

/// <summary>
/// Column names for WebAppUsage. It has no registered/updated set; its own "timestamp" column is
/// the only time column listed.
/// </summary>
public static class T_WebAppUsage
{
	public const string _Table = "WebAppUsage";
	public const string WebAppUsageId = "WebAppUsage_id";
	public const string Version = "version";
	/// <summary>
	/// The value is "assocId", with no underscore, which is a different string from
	/// T_UsageStats.AssocId ("assoc_id") despite the same member name.
	/// </summary>
	public const string AssocId = "assocId";
	public const string Timestamp = "timestamp";
	public const string ViewState = "viewState";
	/// <summary>
	/// AggregateBin and AggregateCount are two separate columns; the class names them but sets no
	/// relation between them.
	/// </summary>
	public const string AggregateBin = "aggregateBin";
	public const string AggregateCount = "aggregateCount";
}

/// <summary>
/// Column names for Webhook. Its own columns are snake case ("target_url", "total_calls"), while
/// its registered/updated set keeps the shared strings, including camel-case "updatedCount".
/// </summary>
public static class T_Webhook
{
	public const string _Table = "Webhook";
	public const string WebhookId = "webhook_id";
	public const string Name = "name";
	/// <summary>
	/// "events" is one column; the class says nothing about how several events are stored in it.
	/// </summary>
	public const string Events = "events";
	public const string TargetUrl = "target_url";
	public const string Type = "type";
	/// <summary>
	/// ApplicationToken and Secret are column names only; no values are stored in this class.
	/// </summary>
	public const string ApplicationToken = "application_token";
	public const string Headers = "headers";
	public const string Properties = "properties";
	public const string Secret = "secret";
	public const string State = "state";
	/// <summary>
	/// Three counters: total calls, total errors, consecutive errors. "last_error" follows as a
	/// separate column.
	/// </summary>
	public const string TotalCalls = "total_calls";
	public const string TotalErrors = "total_errors";
	public const string ConsecutiveErrors = "consecutive_errors";
	public const string LastError = "last_error";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
}

/// <summary>
/// Column names for WinPosSize. Each row has an associate id, an owner, a state and an extra id,
/// plus position and size columns and an extra info column.
/// </summary>
public static class T_WinPosSize
{
	public const string _Table = "WinPosSize";
	public const string WinPosSizeId = "WinPosSize_id";
	public const string AssocId = "assoc_id";
	public const string Owner = "owner";
	public const string State = "state";
	public const string ExtraId = "extraId";
	/// <summary>
	/// LeftX and UpperY pair with Width and Height; the four strings follow no shared prefix, so
	/// each must be named on its own.
	/// </summary>
	public const string LeftX = "leftX";
	public const string UpperY = "upperY";
	public const string Width = "width";
	public const string Height = "height";
	public const string ExtraInfo = "extraInfo";
	public const string Registered = "registered";
	public const string RegisteredAssociateId = "registered_associate_id";
	public const string Updated = "updated";
	public const string UpdatedAssociateId = "updated_associate_id";
	public const string UpdatedCount = "updatedCount";
}

/// <summary>
/// Column names for word_relations, a snake-case table with the plain "id" key and no
/// registered/updated set.
/// </summary>
public static class T_WordRelations
{
	public const string _Table = "word_relations";
	public const string WordRelationsId = "id";
	public const string EntryWordId = "entry_word_id";
	public const string EntryId = "entry_id";
	public const string Used = "used";
	/// <summary>
	/// The member is RelationOrigin, but the column string is just "origin"; searches by member
	/// name and by column string find different text.
	/// </summary>
	public const string RelationOrigin = "origin";
}

/// <summary>
/// Column names for wsdl_description: the plain "id" key plus a name and a body column, with no
/// registered/updated set.
/// </summary>
public static class T_WsdlDescription
{
	public const string _Table = "wsdl_description";
	public const string WsdlDescriptionId = "id";
	public const string Name = "name";
	public const string Body = "body";
}
