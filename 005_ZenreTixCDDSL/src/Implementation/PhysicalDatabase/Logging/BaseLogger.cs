using System;
using System.Text;

namespace ZenreTix.CD.DSL.Implementation.PhysicalDatabase.Logging
{
    public abstract class BaseLogger
    {
        /// <summary>
        /// The messages of an exception and of its inner exceptions, one a line, without stack traces.
        /// </summary>
        public static string ExceptionToSimpleString(Exception ex)
        {
            var sb = new StringBuilder();
            for (var e = ex; e != null; e = e.InnerException)
                sb.AppendLine(e.GetType().Name + ": " + e.Message);
            return sb.ToString();
        }
    }
}
