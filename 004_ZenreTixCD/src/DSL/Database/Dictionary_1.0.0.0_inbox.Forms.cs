using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Database;

public partial class InboxStep1
{
    /// <summary>
    /// CreateTable as this step writes it, with hash options the builder keeps no place for (taken, not used).
    /// </summary>
    private ITableCreator CreateTable(string name, string description, bool doHash, bool noHashWarning) =>
        base.CreateTable(name, description);
}
