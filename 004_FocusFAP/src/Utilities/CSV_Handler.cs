using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Runs import/export processes (CSV_Transfer.StartTransfer) off the screen's thread: a sequence (one after another,
    /// one sequence at a time) or side by side (each on its own), and stops them. Its events tell the screens of each
    /// process's progress, remarks and end; they are posted to the thread that started the run (the screen's), and a
    /// listener's failure is logged, not passed on to the run.
    /// </summary>
    public static class CSV_Handler
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, CancellationTokenSource> _running = new Dictionary<string, CancellationTokenSource>();
        private static CancellationTokenSource _sequence;
        private static SynchronizationContext _screen;

        /// <summary>True while a sequence run has processes left to do.</summary>
        public static bool IsSequenceRunning
        {
            get { lock (_lock) { return _sequence != null; } }
        }

        public static event EventHandler<Tupple> RemarksChanged;

        /// <summary>Starts each process on its own; one that is already running is left as it is.</summary>
        public static void RunInParallel(string[] iDs)
        {
            _screen = SynchronizationContext.Current ?? _screen;
            foreach (string id in iDs ?? new string[0])
            {
                CancellationTokenSource cancel = new CancellationTokenSource();
                lock (_lock)
                {
                    if (string.IsNullOrWhiteSpace(id) || _running.ContainsKey(id)) { continue; }
                    _running[id] = cancel;
                }
                string processID = id;
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        new CSV_Transfer().StartTransfer(processID, cancel.Token);
                    }
                    finally
                    {
                        lock (_lock) { _running.Remove(processID); }
                    }
                }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);
            }
        }

        /// <summary>
        /// Runs the processes one after another, in the order given; the task that does it (null when a sequence is
        /// running already, which the user is told).
        /// </summary>
        public static object RunInSequence(string[] iDs)
        {
            _screen = SynchronizationContext.Current ?? _screen;
            CancellationTokenSource cancel = new CancellationTokenSource();
            lock (_lock)
            {
                if (_sequence != null)
                {
                    ErrorLogger.Prompt("A sequence of processes is running already.");
                    return null;
                }
                _sequence = cancel;
            }
            string[] ids = (string[])(iDs ?? new string[0]).Clone();
            Raise(() => SequenceRunStarted?.Invoke(null, EventArgs.Empty));
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    foreach (string id in ids)
                    {
                        if (cancel.IsCancellationRequested) { break; }
                        lock (_lock) { _running[id] = cancel; }
                        try
                        {
                            new CSV_Transfer().StartTransfer(id, cancel.Token);
                        }
                        finally
                        {
                            lock (_lock) { _running.Remove(id); }
                        }
                    }
                }
                finally
                {
                    lock (_lock) { _sequence = null; }
                    Raise(() => SequenceRunFinished?.Invoke(null, EventArgs.Empty));
                }
            }, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        public static event EventHandler SequenceRunFinished;
        public static event EventHandler SequenceRunStarted;

        /// <summary>Stops the running sequence: the process under way is aborted and the rest are not started.</summary>
        public static void Stop()
        {
            lock (_lock)
            {
                if (_sequence != null) { _sequence.Cancel(); }
            }
        }

        /// <summary>Asks the running process to stop; it aborts at its next row.</summary>
        public static void Stop_Async(string id)
        {
            lock (_lock)
            {
                CancellationTokenSource cancel;
                if (id != null && _running.TryGetValue(id, out cancel)) { cancel.Cancel(); }
            }
        }

        public static event EventHandler<Tupple> TransferAborted;
        public static event EventHandler<Tupple> TransferFinished;
        public static event EventHandler<CSV_Progress> TransferProgressed;

        #region Raising the events (for CSV_Transfer)

        internal static void OnRemarksChanged(string id, string remarks)
        {
            Raise(() => RemarksChanged?.Invoke(null, new Tupple(id, remarks)));
        }

        internal static void OnProgressed(CSV_Progress progress)
        {
            Raise(() => TransferProgressed?.Invoke(null, progress));
        }

        internal static void OnFinished(string id, string remarks)
        {
            Raise(() => TransferFinished?.Invoke(null, new Tupple(id, remarks)));
        }

        internal static void OnAborted(string id, string remarks)
        {
            Raise(() => TransferAborted?.Invoke(null, new Tupple(id, remarks)));
        }

        private static void Raise(Action raise)
        {
            SendOrPostCallback safe = state =>
            {
                try
                {
                    raise();
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogError(ex);
                }
            };
            SynchronizationContext screen = _screen;
            if (screen != null && screen != SynchronizationContext.Current) { screen.Post(safe, null); }
            else { safe(null); }
        }

        #endregion
    }
}
