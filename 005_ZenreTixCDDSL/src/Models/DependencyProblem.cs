/*
 * Records a dependency problem as a message and a fatal flag; neither constructor sets the flag,
 * so it starts false.
 */
namespace ZenreTix.CD.DSL.Models
{
    public class DependencyProblem
    {
        public string Reason { get; set; }

        public bool Fatal { get; set; }

        public DependencyProblem(string reason)
        {
            Reason = reason;
        }

        /// <summary>
        /// Formats at once, so a placeholder index past the arguments throws FormatException.
        /// </summary>
        public DependencyProblem(string format, params object[] parameters)
            : this(string.Format(format, parameters))
        { }

        public override string ToString()
        {
            return Reason;
        }
    }
}
