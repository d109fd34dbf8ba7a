namespace ZenreTix.CD.DSL.V1.StepModel
{
    /// <summary>
    /// Names of the assemblies a <see cref="DbEnumAttribute"/> enum is generated into.
    /// </summary>
    public static class Assembly
    {
        public const string Data = "ZenreTix.Data";
    }
}
