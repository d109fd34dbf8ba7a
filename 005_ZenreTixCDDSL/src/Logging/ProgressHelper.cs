using System;
using System.Collections.Generic;
using ZenreTix.CD.DSL.Logging;

namespace ZenreTix.CD.DSL
{
    /// <summary>
    /// Republishes progress to a notification that may be null. Operations nest: Start opens one,
    /// Finish or Fail closes it, and Estimate and Step count within the innermost one.
    /// </summary>
    public class ProgressHelper : IDisposable
    {
        private readonly IProgressNotification _notification;
        private readonly Stack<(string Name, int Done, int Total)> _operations = new Stack<(string, int, int)>();
        private string _text = "";

        /// <summary>
        /// While true only texts are passed on, so an inner operation does not disturb the count
        /// of the outer one.
        /// </summary>
        public bool TextOnly { get; set; }

        public ProgressHelper(IProgressNotification notification, bool textOnly)
        {
            _notification = notification;
            TextOnly = textOnly;
        }

        public void Start(string name, int estimate = 0)
        {
            if (TextOnly) return;
            _operations.Push((name, 0, estimate));
            Publish();
        }

        public void Estimate(int total)
        {
            if (TextOnly || _operations.Count == 0) return;
            var op = _operations.Pop();
            _operations.Push((op.Name, op.Done, total));
            Publish();
        }

        public void Step(int count)
        {
            if (TextOnly || _operations.Count == 0) return;
            var op = _operations.Pop();
            _operations.Push((op.Name, op.Done + count, op.Total));
            Publish();
        }

        public void Text(string text)
        {
            _text = text;
            Publish();
        }

        /// <summary>
        /// Closes the innermost operation, or with a name every operation down to and including it.
        /// </summary>
        public void Finish(string name = null)
        {
            if (TextOnly) return;
            while (_operations.Count > 0 && _operations.Pop().Name != name && name != null) { }
            Publish();
        }

        public void Fail()
        {
            if (TextOnly) return;
            if (_operations.Count > 0) _operations.Pop();
            _text = "Failed: " + _text;
            Publish();
        }

        public void Dispose()
        {
            _operations.Clear();
        }

        private void Publish()
        {
            var op = _operations.Count > 0 ? _operations.Peek() : ("", 0, 0);
            _notification?.Report(_text, op.Item2, op.Item3);
        }
    }
}
