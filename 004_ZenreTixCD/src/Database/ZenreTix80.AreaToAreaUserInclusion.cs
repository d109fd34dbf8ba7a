/*
 * Defines three tables of a dictionary step through a fluent schema DSL: an area table and two
 * link tables that tie areas to associates. Each method starts a definition with CreateTable and
 * chains legacy names, code generation, replication flags, fields and indexes onto it. Both link
 * tables point at the area table and an associate table by name. They share one shape: both
 * foreign keys form the primary key, followed by the registered/updated fields and a clustered
 * index on associate_id.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;
namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80 : DictionaryStep
    {
        #region Definition of an Area (database subset for satellite and travel)

        void CreateTableArea()
        {
            // parent_area_id refers back to this same table and is nullable, so a top-level area
            // has no parent row; the name field holds at most 49 characters.
            this.CreateTable("area", "Definition of an Area (database subset for satellite and travel)", false, false)
.Legacy.SetTableNames("Area", "Area")
.TableProperties.CodeGeneration()
.TableProperties.Replication(ReplicationFlags.ReplKeyAttributes | ReplicationFlags.ReplNoDefaultTransmit | ReplicationFlags.ReplKeyAttributesStepVisible | ReplicationFlags.ReplBackReferenceStepVisible | ReplicationFlags.ReplReplicationProfileStepVisible | ReplicationFlags.ReplPublished)
.AddString("name", "Area name" , 49)
.AddForeignKey("parent_area_id", "Reserved/not implemented: for subareas, travel from satellite, maybe future multi-level satellites" , "area", isNullable:true).Legacy.SetFieldNames("parent_area_id", "ParentAreaId")
.AddUShort("allData", "if set to 1, means 'no filtering'" )
.AddUShort("dbType", "0 = as in preferences, 1 = Sybase Anywhere, 2 = Ctree; used when generating prototypes" )
.AddUShort("filterType", "Area filtering algorithm - reserved for future use" )
.AddUShort("encryptedComm", "Use encryption for this Area?" )
.AddUShort("maxDataAge", "Max age of data when generating db's based on this area" )
.AddRegisteredUpdated();

        }


        #endregion

        #region Link table indicating which users actually reside in this area.

        /// <summary>
        /// Same columns, key and replication flags as the inclusion table below, differing only in
        /// table names and descriptions.
        /// </summary>
        void CreateTableAreaUserAssignment()
        {
            // The Legacy.SetFieldNames call after each foreign key maps that key to its legacy
            // names; associate_id maps to assoc_id, while the clustered index is declared on the
            // new name associate_id.
            this.CreateTable("areauserassignment", "Link table indicating which users actually reside in this area.", false, false)
.Legacy.SetTableNames("Ausra", "AreaUserAssignment")
.TableProperties.CodeGeneration()
.TableProperties.Replication(ReplicationFlags.ReplKeyAttributes | ReplicationFlags.ReplNoDefaultTransmit | ReplicationFlags.ReplKeyAttributesStepVisible | ReplicationFlags.ReplBackReferenceStepVisible | ReplicationFlags.ReplReplicationProfileStepVisible | ReplicationFlags.ReplPublished)
.AddForeignKey("area_id", "Parent area id", "area", isInPrimaryKey: true, isNullable: true).Legacy.SetFieldNames("area_id", "AreaId")
.AddForeignKey("associate_id", "Id of associate assigned to this area", "associate", isInPrimaryKey: true).Legacy.SetFieldNames("assoc_id", "AssociateId")
.AddRegisteredUpdated().Legacy.AddClusteredIndex(false, "associate_id");
        }

        #endregion
        #region Link table incidated whose data should be included in this area. If Include all data in Area (no filtering) is ticket then there will be no rows for this area in this table.

        void CreateTableAreaUserInclusion()
        {
            // The no-filtering case in this description is the area table's allData field set to
            // 1, which leaves this table without rows for that area.
            this.CreateTable("areauserinclusion", "Link table incidated whose data should be included in this area. If Include all data in Area (no filtering) is ticket then there will be no rows for this area in this table.", false, false)
.Legacy.SetTableNames("Ausri", "AreaUserInclusion")
.TableProperties.CodeGeneration()
.TableProperties.Replication(ReplicationFlags.ReplKeyAttributes | ReplicationFlags.ReplNoDefaultTransmit | ReplicationFlags.ReplKeyAttributesStepVisible | ReplicationFlags.ReplBackReferenceStepVisible | ReplicationFlags.ReplReplicationProfileStepVisible | ReplicationFlags.ReplPublished)
.AddForeignKey("area_id", "Parent area ID", "area", isInPrimaryKey: true, isNullable: true).Legacy.SetFieldNames("area_id", "AreaId")
.AddForeignKey("associate_id", "ID of associate whose data should be in this area", "associate", isInPrimaryKey: true).Legacy.SetFieldNames("assoc_id", "AssociateId")
.AddRegisteredUpdated().Legacy.AddClusteredIndex(false, "associate_id");
        }


        #endregion

    }
}
