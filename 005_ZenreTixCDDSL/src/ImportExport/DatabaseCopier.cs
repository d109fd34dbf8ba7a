/*
 * Copies one database into another: the target is wiped, then an exporter reading the source and
 * an importer writing the target run in parallel, joined by a StreamPipe whose write end feeds the
 * exporter and whose read end feeds the importer.
 */
using System.Data;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.PhysicalDatabase;

namespace ZenreTix.CD.DSL.ImportExport
{
    public static class DatabaseCopier
    {
        public static void Copy(IDbConnection source, string sourcePrefix, IDbConnection target, string targetPrefix, IFileLogger logger = null, IProgressNotification progress = null, System.Collections.Generic.Dictionary<string, TableModifier> modifiers = null)
        {
            using (new ProgressHelper(progress, false))
            {
                var sourceDbm = DatabaseManagement.CreateInstance(sourcePrefix, source, logger, null);
                // Only the target management instance gets the progress sink; the source one is
                // created with null.
                var targetDbm = DatabaseManagement.CreateInstance(targetPrefix, target, logger, progress);

                // KillDatabase runs on the target before the pipe or either worker exists, so
                // nothing has been exported yet at that point.
                targetDbm.KillDatabase();
                StreamPipe pipe = new StreamPipe();

                var exporter = new DatabaseExporter(sourceDbm, modifiers);
                var importer = new DatabaseImporter(targetDbm);

                // The export and the import run at the same time through the pipe; the exporter is
                // given 100 * 1024 * 1024 (100 MiB) as its third argument.
                ParallelWithAbort.Invoke(
                    () => exporter.Export(pipe.GetWriteTo(), true, 100 * 1024 * 1024),
                    () => importer.Import(pipe.GetReadFrom(), true, false)
                );
            }
        }
    }
}
