/*
 * A serializable exception whose message is given directly, built from a format string, or paired
 * with an inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CD.DSL
{
    [Serializable]
    public class SoDbException : Exception
    {
        public SoDbException(string message) : base(message)
        {
        }

        public SoDbException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// A call passing a string and an Exception binds to the inner-exception constructor
        /// instead, because that overload is more specific than params.
        /// </summary>
        public SoDbException(string format, params object[] parameters) : base(String.Format(format, parameters))
        {
        }

        protected SoDbException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }
}
