using System;

namespace ZenreTix.Online.Factory
{
    /// <summary>
    /// Marks a class for resolving.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SoInjectAttribute : Attribute
    {
        /// <summary>
        /// Lower numbers take precedence when bindings compete, matching
        /// ClassFactoryBindingCollection.
        /// </summary>
        public int Priority { get; set; }
        public string InstanceContainer { get; set; }

        /// <summary>
        /// Without arguments the marked class is transient at priority 0.
        /// </summary>
        public SoInjectAttribute() : this(TransientInstanceContainer.Name)
        {
        }

        public SoInjectAttribute(string InstanceContainer)
        {
            this.InstanceContainer = InstanceContainer;
        }

        public SoInjectAttribute(int Priority) : this(TransientInstanceContainer.Name)
        {
            this.Priority = Priority;
        }

        public SoInjectAttribute(string InstanceContainer, int Prioroty) : this(InstanceContainer)
        {
            this.Priority = Prioroty;
        }
    }

    /// <summary>
    /// If injectable (interface or abstract/interface-type) contains multible constructors, 
    /// this attribute is used to define explicit constructor to use.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor)]
    public class SoInjectConstructorAttribute : Attribute
    {
        /// <summary>
        /// When any constructor carries this marker, only marked constructors are considered,
        /// including non-public ones.
        /// </summary>
        public SoInjectConstructorAttribute() : base()
        {
        }
    }
}
