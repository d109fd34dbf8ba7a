/*
 * Describes the ejpackage table, which stores packages, as a fluent chain in the same partial
 * ZenreTix80 step. It defines a primary key, name and version strings, a link to the attachment
 * holding the package xml, the upload time and user, an install script and a locked flag.
 */
using ZenreTix.CD.DSL.V1.StepModel;
using System;

namespace ZenreTix.CD.Database
{
	public partial class ZenreTix80 : DictionaryStep
    {
        /// <summary>
        /// Private builder like CreateTableEjMessage; it returns nothing and only defines the table
        /// through CreateTable.
        /// </summary>
        private void CreateTableEjpackage()
        {
            // Both foreign keys allow null and set no default here, and locked is nullable with a
            // default of false. install_script uses maxLength int.MaxValue while the other strings
            // stop at 255. name and description get no legacy SetFieldNames pair.
            CreateTable("ejpackage", description: "This table stores packages on the system.")
                .Legacy.SetTableNames("ejpackage", "Ejpackage")
                .TableProperties.CsDirectAccess()

                .Legacy.PrimaryKey(columnName: "id", description: "Primary key")
                    .Legacy.SetFieldNames("id", "EjpackageId")

                .AddString("name", description: "The name of this package", maxLength: 255)
                .AddString("ej_version", description: "The oldest eJournal version this package can be installed on", maxLength: 255)
                    .Legacy.SetFieldNames("ej_version", "EjVersion")
                .AddString("package_version", description: "Version of the created package", maxLength: 255)
                    .Legacy.SetFieldNames("package_version", "PackageVersion")
                .AddString("description", description: "Description/comment", maxLength: 255)

                .AddForeignKey("attachment_id", description: "The attachment.id for the attachment containing the xml", targetTableName: "attachment", allowNull: true, csIsApplicationCompany: true)
                    .Legacy.SetFieldNames("attachment_id", "AttachmentId")

                .AddDateTime("uploaded_at", description: "Time of upload of this package")
                    .Legacy.SetFieldNames("uploaded_at", "UploadedAt")

                .AddForeignKey("uploaded_by", description: "Uploaded by", targetTableName: "ejuser", allowNull: true, csIsApplicationCompany: true)
                    .Legacy.SetFieldNames("uploaded_by", "UploadedBy")

                .AddString("install_script", description: "Installation script", maxLength: int.MaxValue)
                    .Legacy.SetFieldNames("install_script", "InstallScript")

                .AddBool("locked", description: "Locked package - components should not be modified by users", allowNull: true, defaultValue: false);

        }

    }
}
