using System;
using System.Threading;

namespace Facilities.Classes
{
    /// <summary>
    /// Counts the critical processes (postings, period ends, imports) running in this session; the
    /// session may not be closed while any is in progress.
    /// </summary>
    public static class CriticalSession
    {
        private static int _running;

        public static bool hasProcesses
        {
            get { return Volatile.Read(ref _running) > 0; }
        }

        /// <summary>Marks a critical process as running until the returned scope is disposed.</summary>
        public static IDisposable Begin()
        {
            Interlocked.Increment(ref _running);
            return new Scope();
        }

        private sealed class Scope : IDisposable
        {
            private int _done;

            public void Dispose()
            {
                if (Interlocked.Exchange(ref _done, 1) == 0)
                {
                    Interlocked.Decrement(ref _running);
                }
            }
        }
    }
}
