using System;

namespace ZenreTix.CD.DSL.Logging
{
    /// <summary>
    /// Receives the engine's diagnostic log; the category names the part of the engine writing.
    /// </summary>
    public interface IFileLogger
    {
        void LogInformation(string category, string message);
        void LogWarning(string category, string message);
        void LogError(string category, string message);
        void LogException(string category, Exception exception);
    }

    /// <summary>
    /// Receives progress for a human observer: the current text, and how far the current
    /// operation has come (total 0 when not known).
    /// </summary>
    public interface IProgressNotification
    {
        void Report(string text, int done, int total);
    }
}
