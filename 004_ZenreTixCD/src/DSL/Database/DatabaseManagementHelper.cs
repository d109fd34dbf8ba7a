namespace ZenreTix.CD.DSL.Database
{
    using ZenreTix.CD.DSL.Logging;
    using ZenreTix.CD.DSL.Models;
    using ZenreTix.CD.DSL.PhysicalDatabase;
    using ZenreTix.CD.DSL.V1.DatabaseModel;
    using ZenreTix.CD.DSL.V1.StepModel;

    /// <summary>
    /// Provides easy access to common helper methods among tools that need to access and update a CRM database
    /// </summary>
    public static class DatabaseManagementHelper
    {

        /// <summary>
        /// Read database model, and fall-back to older dictionaries
        /// </summary>
        public static DatabaseModel ReadDatabaseModelWithFallback(DatabaseManagement dbm, IFileLogger logger)
        {
            // The detected content decides the path below: build a new model, read the existing
            // one, or throw.
            var c = dbm.InspectDatabase();

            var lh = new LogHelper(logger);
            lh.LogInformation(nameof(DatabaseModelHelper), "Inspecting database content, found: " + c.ToString());

            // An empty database has no dictionary to read, so the model is built from the
            // ZenreTix80 steps instead.
            if (c == DatabaseManagement.DatabaseContent.EmptyDatabase)
            {
                lh.LogInformation(nameof(DatabaseModelHelper), "Creating a ZenreTix80 database model");
                var newModel = new DatabaseModel();

                // Steps become a command list first, and the applicator then replays those
                // commands into the blank model.
                var creator = new CommandFromStepBuilder();
                var comandList = creator.BuildCommandList(new ZenreTix.CD.Database.ZenreTix80());

                var applicator = new DatabaseModelApplicator(logger);
                applicator.Apply(comandList, newModel);

                // Partner tables may already exist even when the database counts as empty, so they
                // are read back into the same model without touching the database or scripts.
                lh.LogInformation(nameof(DatabaseModelHelper), "Reverse-engineer any partner-defined tables that might be present in the database");
                var commandListFromPartnerTables = new CommandFromCrmDictionaryBuilder().BuildCommandList(dbm, "PartnerTables", updateDatabase: false, updateScripts: false);
                applicator.Apply(commandListFromPartnerTables, newModel);

                return newModel;
            }

            else if (c == DatabaseManagement.DatabaseContent.HR2000_6SP9 || c == DatabaseManagement.DatabaseContent.HR2000)
            {
                // HR2000 databases, including 6SP9, are rejected rather than upgraded.
                throw new SoDbException($"Upgrading from {c} not supported.");
            }
            else if (c == DatabaseManagement.DatabaseContent.Version80_SO_Dictionaries)
            {
                // Only version 8.0 databases with SO dictionaries are read as they stand; any
                // other content throws.
                return dbm.ReadDatabaseModel();
            }
            else
                throw new SoDbException($"Database content {c} not supported.");
        }

    }
}
