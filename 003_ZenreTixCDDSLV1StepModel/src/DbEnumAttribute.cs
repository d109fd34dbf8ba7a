using System;

namespace ZenreTix.CD.DSL.V1.StepModel
{
    /// <summary>
    /// Marks an enum whose values are stored in the database.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
    public class DbEnumAttribute : Attribute
    {
        public DbEnumAttribute(string description, Layer layer, string assembly = null, bool skipGeneration = false)
        {
            Description = description;
            Layer = layer;
            Assembly = assembly;
            SkipGeneration = skipGeneration;
        }

        public string Description { get; }
        public Layer Layer { get; }
        /// <summary>
        /// Name of the assembly the enum is generated into.
        /// </summary>
        public string Assembly { get; }
        public bool SkipGeneration { get; }
        /// <summary>
        /// Namespace the enum is generated into, when it differs from its own.
        /// </summary>
        public string Namespace { get; set; }
    }

    /// <summary>
    /// Describes one value of a <see cref="DbEnumAttribute"/> enum.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DbEnumMemberAttribute : Attribute
    {
        public DbEnumMemberAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}
