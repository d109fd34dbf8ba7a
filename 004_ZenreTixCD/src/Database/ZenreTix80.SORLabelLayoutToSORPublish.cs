/*
 * Declares three tables through the fluent builder inherited from DictionaryStep: label page
 * layouts, filter operators and published report definitions. Each method opens a chain with
 * CreateTable, sets code generation and replication flags, defines the primary key and its legacy
 * field names, and then appends typed fields in order. SORPublish links to SORTemplate, associate
 * and SORLabelLayout through foreign keys, so its defaultLabelLayout values point at rows
 * described by the first method.
 */
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80 : DictionaryStep
	{
		/// <summary>
		/// Describes a sheet of labels as paper size, four margins and a grid of countColumns by
		/// countRows, with every length stored as an integer in twips (1440 per inch).
		/// </summary>
		private void CreateTableSORLabelLayout()
		{
			// The two calculated fields are only documented here, not computed. For example, paper
			// 12240 wide with left and right margins of 720 each and 3 columns gives printWidth
			// (12240 - 720 - 720) / 3 = 3600 twips, or 2.5 inches per label. Whoever writes the
			// row must keep printWidth and labelHeight consistent with the other fields.
			// AddRegisteredUpdated is chained after labelHeight, so the registration and update
			// fields come before description in the column order.
			CreateTable( "SORLabelLayout" , "ZenreTix reporter data")
				.TableProperties.CodeGeneration()
				.TableProperties.Replication(ReplicationFlags.Contact|ReplicationFlags.Person|ReplicationFlags.ToClient)
				.Legacy
				.PrimaryKey( "SORLabelLayout_id" , "Primary key" )
				.Legacy
				.SetFieldNames( "id" , "SORLabelLayoutId" )
				.AddString( "name" , "Name of the label layout" , 239 , nRequired:true , sQuickHelp:null , kompetanse:null , bKontaktSpesifikk:null , bSearch:true , bSendTilKunde:null)
				.Legacy
				.AddField( DictFieldType.Int , "paperWidth" , "Paper width in twips" , nMinValue:null , bRequired:true , vDefault:null , arbeidsområde:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null )
				.Legacy
				.AddField( DictFieldType.Int , "paperHeight" , "Paper height in twips" , nMinValue:null , bRequired:true , vDefault:null , arbeidsområde:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null )
				.Legacy
				.AddField( DictFieldType.Int , "topMargin" , "Top margin in twips" , nMinValue:null , bRequired:true , vDefault:null , arbeidsområde:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null )
				.Legacy
				.AddField( DictFieldType.Int , "bottomMargin" , "Bottom margin in twips" , nMinValue:null , bRequired:true , vDefault:null , arbeidsområde:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null )
				.Legacy
				.AddField( DictFieldType.Int , "leftMargin" , "Left margin in twips" , nMinValue:null , bRequired:true , vDefault:null , arbeidsområde:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null )
				.Legacy
				.AddField( DictFieldType.Int , "rightMargin" , "Right margin in twips" , nMinValue:null , bRequired:true , vDefault:null , arbeidsområde:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null )
				.AddUShort( "countColumns" , "Number og columns" , bRequired:true , wMin:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null , bSendTilKunde:null )
				.AddUShort( "countRows" , "Number of rows" , bRequired:true , wMin:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null , bSendTilKunde:null )
				.AddUShort( "orientation" , "Paper orientation: 1=portrait, 2=landscape" , bRequired:true , wMin:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null , bSendTilKunde:null )
				.Legacy
				.AddField( DictFieldType.Int , "printWidth" , "Calculated: (paperWidth - leftMargin - rightMargin) / countColumns" , nMinValue:null , bRequired:true , vDefault:null , arbeidsområde:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null )
				.Legacy
				.AddField( DictFieldType.Int , "labelHeight" , "Calculated: (paperHeight - topMargin - bottomMargin) / countRows" , nMinValue:null , bRequired:true , vDefault:null , arbeidsområde:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null ).AddRegisteredUpdated()
				.AddString( "description" , "Description" , 2047 , nRequired:true , sQuickHelp:null , kompetanse:null , bKontaktSpesifikk:null , bSearch:null , bSendTilKunde:null);
		}

		/// <summary>
		/// Holds one row per operator choice for a given operatorType, with an optional
		/// translatable description.
		/// </summary>
		private void CreateTableSOROperators()
		{
			// operatorType is limited to 19 characters and searchable, and its description lists
			// the accepted type words. operator1 is required, while operator2 passes nRequired as
			// null, so it can stay empty for operators that take a single operand.
			// descriptionResId carries a resource id when the description text is translatable.
			CreateTable( "SOROperators" , "ZenreTix reporter data")
				.TableProperties.CodeGeneration()
				.TableProperties.Replication(ReplicationFlags.Contact|ReplicationFlags.Person|ReplicationFlags.ToClient)
				.Legacy
				.PrimaryKey( "SOROperators_id" , "Primary key" )
				.Legacy
				.SetFieldNames( "id" , "SOROperatorsId" )
				.AddString( "operatorType" , "date, string, number, boolean, list, tree, calendarw, calendarm, selection" , 19 , nRequired:true , sQuickHelp:null , kompetanse:null , bKontaktSpesifikk:null , bSearch:true , bSendTilKunde:null)
				.AddString( "description" , "Textual description of operator" , 149 , nRequired:true , sQuickHelp:null , kompetanse:null , bKontaktSpesifikk:null , bSearch:null , bSendTilKunde:null )
				.Legacy
				.AddField( DictFieldType.Int , "descriptionResId" , "Resource ID if description is translatable" , nMinValue:null , bRequired:true , vDefault:null , arbeidsområde:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null ).AddString( "operator1" , "First operator" , 19 , nRequired:true , sQuickHelp:null , kompetanse:null , bKontaktSpesifikk:null , bSearch:null , bSendTilKunde:null ).AddString( "operator2" , "Second operator if needed" , 19 , nRequired:null , sQuickHelp:null , kompetanse:null , bKontaktSpesifikk:null , bSearch:null , bSendTilKunde:null ).AddRegisteredUpdated();
		}

		/// <summary>
		/// Stores one published entry per row. Each entry is owned by a SORTemplate row and an
		/// associate, and can point to a default label layout.
		/// </summary>
		private void CreateTableSORPublish()
		{
			// Of the three tables, only this one passes SentryFlags.Sentry to CodeGeneration. The
			// associate_id description records that 0 marks a standard template. cCount changes
			// meaning by template kind: a column count for labels, a work start hour for a
			// calendar week, and 0 otherwise. forceDefault is the only field here marked
			// bProsjektSpesifikk. isBuiltIn and isEdited are optional; per their descriptions, an
			// edited standard report should have isBuiltIn reset to 0 and isEdited set, so that a
			// later upgrade can tell customized rows apart.
			CreateTable( "SORPublish" , "ZenreTix reporter data")
				.TableProperties.CodeGeneration(sentryFlags:SentryFlags.Sentry)
				.TableProperties.Replication(ReplicationFlags.Contact|ReplicationFlags.Person|ReplicationFlags.ToClient)
				.Legacy
				.PrimaryKey( "SORPublish_id" , "Primary key" )
				.Legacy
				.SetFieldNames( "id" , "SORPublishId" )
				.AddForeignKey( "SORTemplate_id" , "Owning template" , "SORTemplate" , nRequired:true , wMin:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bSearch:true , bSendTilKunde:null)
				.Legacy.SetFieldNames( "SORTemplate_id" , "SORTemplateId" ).AddString( "name" , "Template name" , 239 , nRequired:true , sQuickHelp:null , kompetanse:null , bKontaktSpesifikk:null , bSearch:true , bSendTilKunde:null)
				.Legacy
				.AddField( DictFieldType.Int , "nameResId" , "Resource ID for translatable tempalte names; otherwise 0" , nMinValue:null , bRequired:true , vDefault:null , arbeidsområde:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null )
				.AddForeignKey( "associate_id" , "Owner id; 0=SO standard template; 0xFFFFFFFF=owner is Template User (?)" , "associate" , nRequired:true , wMin:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bSearch:true , bSendTilKunde:null).Legacy.SetFieldNames( "associate_id" , "AssociateId" ).AddUShort( "cCount" , "Label template: column count; Calendar Week: work start hour; otherwise unused (0)" , bRequired:true , wMin:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null , bSendTilKunde:null )
				.Legacy
				.AddField( DictFieldType.Int , "descriptionResId" , "ResId of description if translatable text" , nMinValue:null , bRequired:true , vDefault:null , arbeidsområde:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null )
				.AddForeignKey( "defaultLabelLayout" , "Default template ID" , "SORLabelLayout" , nRequired:true , wMin:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bSearch:true , bSendTilKunde:null).AddUShort( "forceDefault" , "Don't ask the user if there is a default, just use it" , bRequired:true , wMin:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:true , bSendTilKunde:null).AddRegisteredUpdated().AddString( "description" , "Description text (long)" , 2047 , nRequired:null , sQuickHelp:null , kompetanse:null , bKontaktSpesifikk:null , bSearch:null , bSendTilKunde:null ).AddUShort( "isBuiltIn" , "Is this row a Standard Report? (reset to 0 if report is edited)" , bRequired:null , wMin:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null , bSendTilKunde:null )
				.AddBool( "isEdited" , "Has this (standard) report been edited? This is nice to know during the next upgrade, to avoid trampling on customizations" , bRequired:null , bKontaktSpesifikk:null , bPersonSpesifikk:null , bProsjektSpesifikk:null , bSearch:null , bSendTilKunde:null );
		}

	}
}
