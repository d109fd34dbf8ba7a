using System;
using ZenreTix.CD.DSL.Logging;

namespace ZenreTix.CD.DSL
{
    /// <summary>
    /// Wraps a logger that may be null, and indents the messages written inside an Indent block.
    /// </summary>
    public class LogHelper : IFileLogger
    {
        private readonly IFileLogger _logger;
        private int _depth;

        public LogHelper(IFileLogger logger)
        {
            // Wrapping a LogHelper shares its indentation rather than adding another level.
            _logger = logger;
        }

        /// <summary>
        /// Logs the text and indents what follows until the returned object is disposed.
        /// </summary>
        public IDisposable Indent(string category, string text)
        {
            LogInformation(category, text);
            _depth++;
            return new Unindent(this);
        }

        public void LogInformation(string category, string message) => _logger?.LogInformation(category, Pad(message));
        public void LogWarning(string category, string message) => _logger?.LogWarning(category, Pad(message));
        public void LogError(string category, string message) => _logger?.LogError(category, Pad(message));
        public void LogException(string category, Exception exception) => _logger?.LogException(category, exception);

        private string Pad(string message) => new string(' ', 2 * _depth) + message;

        private class Unindent : IDisposable
        {
            private LogHelper _owner;
            public Unindent(LogHelper owner) { _owner = owner; }
            public void Dispose()
            {
                if (_owner != null) _owner._depth--;
                _owner = null;
            }
        }
    }
}
