/*
 * Defines the satellite table. Each row ties a satellite to an area and to the contact card that
 * owns it, stores whether its communication uses encryption, and keeps the data source name it
 * last used.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.Database
{
    public partial class ZenreTix80
    {
        private void CreateTableSatellite()
        {
            // Code generation here adds a sentry list log and no MDO table. Replication adds only
            // principal and master id fields, with no parent id, and the DSN string is mandatory
            // with a limit of 254 characters.
            CreateTable("satellite", "Definition of Satellites", false, false, null)
                .Legacy.SetTableNames("Satl", "Satellite")
                .TableProperties.CodeGeneration(MDOFlags.None, HDBFlags.CreateGenericLoader | HDBFlags.CreateLoaderUpdate, UdefFlags.None, SentryFlags.CreateSentryListLog)
                .TableProperties.Replication(ReplicationFlags.CreatePrincipalField | ReplicationFlags.CreateMasterIdField)
                .AddForeignKey("area_id", "Area this satellite is based on (mandatory != 0)", "area", mandatory: true).Legacy.SetFieldNames("area_id", "AreaId")
                .AddForeignKey("contact_id", "Contact card that owns this satellite", "contact", mandatory: true).Legacy.SetFieldNames("cont_id", "ContactId")
                .AddUShort("encryptedComm", "Use encryption for this Satellite?")
                .AddString("DSN", "Data source name last used for this satellite", 254, mandatory: true)
                .AddRegisteredUpdated();
        }
    }
}
