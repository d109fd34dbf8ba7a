using System.Collections.Generic;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
    /// <summary>
    /// Carries out a step's table commands on the database: create, drop, rename and alter
    /// tables, dropping the indexes a change removes. Runs before the model is updated, so the
    /// model still shows the tables as they were.
    /// </summary>
    public class PhysicalTableApplicator
    {
        private readonly DatabaseManagement _dbm;
        private readonly List<DatabaseManagement.DatabaseIndex> _databaseIndexes;
        private bool? _isUnicode;

        public PhysicalTableApplicator(DatabaseManagement dbm, List<DatabaseManagement.DatabaseIndex> databaseIndexes)
        {
            _dbm = dbm;
            _databaseIndexes = databaseIndexes;
        }

        private bool IsUnicode => (_isUnicode ??= _dbm.IsDatabaseUnicode());

        public void Apply(List<BuilderCommand> commands, DatabaseModel model)
        {
            foreach (var command in commands)
            {
                switch (command)
                {
                    case BuilderAddTableCommand add:
                        _dbm.AddTable(add, IsUnicode);
                        break;
                    case BuilderModifyTableCommand modify:
                        _dbm.RemoveIndexes(modify.Name, modify.IndexCommands, _databaseIndexes);
                        _dbm.ModifyTable(model, modify, IsUnicode, _databaseIndexes);
                        break;
                    case BuilderRemoveTableCommand remove:
                        _dbm.RemoveTable(model, remove, _databaseIndexes);
                        break;
                    case BuilderRenameTableCommand rename:
                        _dbm.RenameTable(model, rename, _databaseIndexes);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Creates the indexes a step adds; runs after the step's priming data is in.
    /// </summary>
    public class PhysicalIndexApplicator
    {
        private readonly DatabaseManagement _dbm;
        private readonly List<DatabaseManagement.DatabaseIndex> _databaseIndexes;

        public PhysicalIndexApplicator(DatabaseManagement dbm, List<DatabaseManagement.DatabaseIndex> databaseIndexes)
        {
            _dbm = dbm;
            _databaseIndexes = databaseIndexes;
        }

        public void Apply(List<BuilderCommand> commands, DatabaseModel model)
        {
            foreach (var command in commands)
            {
                if (command is BuilderTableCommand table && table.IndexCommands != null && model.FindTable(table.Name) != null)
                    _dbm.AddIndexes(model, table.Name, table.IndexCommands, _databaseIndexes);
            }
        }
    }

    /// <summary>
    /// Keeps the sequence table's rows in step with the tables a step adds, drops and renames;
    /// runs after the model is updated, which gives the new tables their numbers.
    /// </summary>
    public class SequenceApplicator
    {
        private readonly DatabaseManagement _dbm;

        public SequenceApplicator(DatabaseManagement dbm)
        {
            _dbm = dbm;
        }

        public void Apply(List<BuilderCommand> commands, DatabaseModel model)
        {
            if (model.FindTable("sequence") == null)
                return;
            bool hasCddFields = model.FindField("sequence", "tablenumber") != null;
            foreach (var command in commands)
            {
                switch (command)
                {
                    case BuilderAddTableCommand add:
                        _dbm.AddTableToSequence(add.Name, model.FindTable(add.Name).TableNumber, hasCddFields);
                        break;
                    case BuilderRemoveTableCommand remove when hasCddFields:
                        _dbm.RemoveTableFromSequence(remove.Name);
                        break;
                    case BuilderRenameTableCommand rename when hasCddFields:
                        _dbm.RenameTableInSequence(rename.Name, rename.NewName);
                        break;
                }
            }
        }
    }
}
