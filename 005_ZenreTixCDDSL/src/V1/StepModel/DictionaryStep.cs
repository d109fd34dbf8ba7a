using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using ZenreTix.CD.DSL.Logging;

namespace ZenreTix.CD.DSL.V1.StepModel
{
    /// <summary>
    /// The base of every dictionary step. Structure describes the step's tables through the
    /// builders the engine hands in (SetBuilder); CustomPriming and the IMP files fill them once
    /// the database has been changed, through the database the engine hands in (SetDependencies).
    /// </summary>
    public abstract class DictionaryStep
    {
        private ITableCreator _creator;
        private ITableModifier _modifier;
        private ITableRemover _remover;
        private ITableRenamer _renamer;
        /// <summary>
        /// Read by name through reflection by the consistency classes, which need the database
        /// behind a step's ExecuteSql.
        /// </summary>
        private IDatabaseManagement _primingManagement;

        public DatabaseModel.DatabaseModel Model { get; private set; }
        public LogHelper Logger { get; private set; } = new LogHelper(null);
        public Dictionary<string, string> Options { get; private set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// MSSQL, ORACLE or SYBASE.
        /// </summary>
        public string DatabaseMajor => _primingManagement?.Major;
        public string Prefix => _primingManagement?.Prefix;

        public string DictionaryName => GetAttribute()?.DictionaryName;
        public int StepNumber => GetAttribute()?.StepNumber ?? 0;

        public void SetBuilder(ITableCreator creator, ITableModifier modifier, ITableRemover remover, ITableRenamer renamer)
        {
            _creator = creator;
            _modifier = modifier;
            _remover = remover;
            _renamer = renamer;
        }

        public void SetOptions(Dictionary<string, string> options)
        {
            Options = options ?? new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        public void SetDependencies(DatabaseModel.DatabaseModel model, IFileLogger logger, IDatabaseManagement databaseManagement)
        {
            Model = model;
            Logger = new LogHelper(logger);
            _primingManagement = databaseManagement;
        }

        public DictionaryAttribute GetAttribute()
        {
            return GetType().GetCustomAttribute<DictionaryAttribute>(false);
        }

        /// <summary>
        /// True when the step overrides CustomPriming.
        /// </summary>
        public bool HasCustomPriming => GetType().GetMethod(nameof(CustomPriming), Type.EmptyTypes).DeclaringType != typeof(DictionaryStep);

        public virtual void Structure() { }
        public virtual void CustomPriming() { }

        /// <summary>
        /// The IMP files that prime the step's tables, looked up as embedded resources or files.
        /// </summary>
        public virtual List<string> ImpFileNames() => new List<string>();

        public virtual string StepDocumentationMD() => "";

        protected ITableCreator CreateTable(string name, string description, bool hasSentry = false, bool bulkImportFacade = false, string privacyTags = null)
        {
            return _creator.CreateTable(name, description, hasSentry, bulkImportFacade, privacyTags);
        }

        protected ITableModifier ModifyTable(string name, string description = null, bool? hasSentry = null, bool? bulkImportFacade = null, string addPrivacyTags = null, string removePrivacyTags = null)
        {
            return _modifier.ModifyTable(name, description, hasSentry, bulkImportFacade, addPrivacyTags, removePrivacyTags);
        }

        protected ITableRemover DropTable(string name) => _remover.DropTable(name);

        protected ITableRenamer RenameTable(string oldName, string newName) => _renamer.RenameTable(oldName, newName);

        public void ExecuteSql(string sql, object parameters = null) => _primingManagement.ExecuteNonQuery(sql, parameters);

        public DataTable ExecuteSelect(string sql, object parameters = null) => _primingManagement.ExecuteSelectAndCache(sql, parameters);

        protected bool TableExistsInDatabase(string tableName) => _primingManagement.VerifyTableExists(tableName);

        /// <summary>
        /// Whether the model the step is applied to already has the field; false without a model.
        /// </summary>
        protected bool FieldExistsInModel(string tableName, string fieldName) => Model?.FindField(tableName, fieldName) != null;

        protected int GetNextId(string tableName, int numberOfNewIds = 1) => _primingManagement.GetNextId(tableName, numberOfNewIds);

        /// <summary>
        /// Imports IMP-formatted lines, as if they came from one of the step's IMP files.
        /// </summary>
        protected void ImpFromParameter(string impFormatLines) => _primingManagement.ImpFromParameter(impFormatLines);

        protected void SetUserPreference(string prefSection, string prefKey, string prefValue, int defLevel = 2, int maxLevel = 2, int ownerId = 0)
            => _primingManagement.SetUserPreference(prefSection, prefKey, prefValue, defLevel, maxLevel, ownerId);

        protected string GetUserPreference(string prefSection, string prefKey) => _primingManagement.GetUserPreference(prefSection, prefKey);

        public override string ToString()
        {
            var attribute = GetAttribute();
            return attribute == null ? GetType().Name : $"{attribute.DictionaryName}-{attribute.StepNumber} ({GetType().Name})";
        }
    }
}
