using System;

namespace ZenreTix.CD.DSL.V1.StepModel
{
    /// <summary>
    /// Marks a step class with the dictionary it belongs to, its number in that dictionary and
    /// its release state.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class DictionaryAttribute : Attribute
    {
        /// <summary>
        /// A step that names no state is released.
        /// </summary>
        public DictionaryAttribute(string name, int stepNumber, ReleaseState state = ReleaseState.Released)
        {
            DictionaryName = name;
            StepNumber = stepNumber;
            State = state;
        }

        public string DictionaryName { get; }
        public int StepNumber { get; }
        public ReleaseState State { get; }
    }

    /// <summary>
    /// One dictionary at one step, as a model records it.
    /// </summary>
    public class DictionaryStepInfo
    {
        public string Name { get; set; }
        public int StepNumber { get; set; }
        public string Description { get; set; }
        public ReleaseState State { get; set; }

        public override string ToString()
        {
            return Name + "-" + StepNumber;
        }
    }
}
