// Stand-in of Android.OS.Looper (Mono.Android): the one main thread's message queue, with a SynchronizationContext so
// the app's awaits continue on it. The device program drives it (PrepareMainLooper, RunUntilIdle, Loop).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
    public sealed partial class Looper : Java.Lang.Object
    {
        private static readonly Looper _main = new Looper();

        private readonly object _sync = new object();
        private readonly List<(long Due, long Seq, Action Work, object Token, bool Background)> _queue = new();
        private readonly AutoResetEvent _signal = new AutoResetEvent(false);
        private readonly Stopwatch _clock = Stopwatch.StartNew();
        private long _seq;
        private int _pendingOperations;
        private volatile bool _quit;

        private Looper() { SynchronizationContext = new LooperSynchronizationContext(this); }

        public static Looper MainLooper => _main;

        /// <summary>The thread that runs the queue (set by PrepareMainLooper, or by the first RunUntilIdle/Loop).</summary>
        public Thread Thread { get; private set; }

        public SynchronizationContext SynchronizationContext { get; }

        /// <summary>Raised for an exception thrown by queued work. With no handler the exception ends the run, as a crash would on a phone.</summary>
        public static event Action<System.Exception> UnhandledException;

        public static void Prepare() { }

        /// <summary>Makes the calling thread the main thread and installs the looper's SynchronizationContext on it.</summary>
        public static void PrepareMainLooper()
        {
            _main.Thread = System.Threading.Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(_main.SynchronizationContext);
        }

        public static bool IsMainThread => _main.Thread == null || _main.Thread == System.Threading.Thread.CurrentThread;

        /// <summary>Milliseconds since the looper's start (SystemClock.UptimeMillis reads it).</summary>
        internal long Now => _clock.ElapsedMilliseconds;

        /// <summary>Queues work; background work (endless animations) runs when due but never keeps RunUntilIdle from returning.</summary>
        internal void Post(Action work, long delayMs = 0, object token = null, bool background = false)
        {
            lock (_sync)
            {
                var item = (Now + Math.Max(0, delayMs), _seq++, work, token, background);
                int i = _queue.Count;
                while (i > 0 && (_queue[i - 1].Due > item.Item1)) i--;
                _queue.Insert(i, item);
            }
            _signal.Set();
        }

        internal void RemoveWork(Func<Action, object, bool> match)
        {
            lock (_sync) _queue.RemoveAll(x => match(x.Work, x.Token));
        }

        internal void OperationStarted() => Interlocked.Increment(ref _pendingOperations);

        internal void OperationCompleted() { Interlocked.Decrement(ref _pendingOperations); _signal.Set(); }

        /// <summary>Runs the first due item of the queue; false when none is due.</summary>
        public bool RunOne() => RunOne(out _);

        private bool RunOne(out bool background)
        {
            Action work = null;
            background = false;
            lock (_sync)
            {
                if (_queue.Count > 0 && _queue[0].Due <= Now)
                {
                    work = _queue[0].Work;
                    background = _queue[0].Background;
                    _queue.RemoveAt(0);
                }
            }
            if (work == null) return false;
            Run(work);
            return true;
        }

        private long NextDueIn(bool foregroundOnly = false)
        {
            lock (_sync)
            {
                foreach (var item in _queue)
                    if (!foregroundOnly || !item.Background) return item.Due - Now;
                return long.MaxValue;
            }
        }

        private void Run(Action work)
        {
            try
            {
                work();
            }
            catch (System.Exception e)
            {
                var handler = UnhandledException;
                if (handler == null) throw;
                handler(e);
            }
        }

        /// <summary>
        /// Runs queued work on the calling (main) thread until the app is idle: no work has come for settleMs, none is
        /// due within quietMs, and no async void method of the app is still running; or, while one still runs (a loop
        /// that waits forever, a slow request), until no work has come for quietMs. Returns false when timeoutMs passes
        /// first. Work that an awaited delay or request will post later is not seen: settleMs is the wait for it (a
        /// debounce longer than settleMs needs a longer one).
        /// </summary>
        public static bool RunUntilIdle(int quietMs = 2500, int timeoutMs = 60000, int settleMs = 600)
        {
            var looper = _main;
            if (looper.Thread == null) PrepareMainLooper();
            long start = looper.Now, lastWork = looper.Now;
            while (true)
            {
                if (looper.RunOne(out bool background))
                {
                    if (!background) lastWork = looper.Now;
                    continue;
                }
                long now = looper.Now;
                long nextDue = looper.NextDueIn(foregroundOnly: true);
                bool busy = Volatile.Read(ref looper._pendingOperations) > 0 || nextDue <= quietMs;
                if (!busy && now - lastWork >= settleMs) return true;
                if (now - lastWork >= quietMs && nextDue > quietMs) return true;
                if (now - start >= timeoutMs) return false;
                looper._signal.WaitOne((int)Math.Clamp(looper.NextDueIn(), 1, 10));
            }
        }

        /// <summary>Runs queued work on the calling thread until Quit is called.</summary>
        public static void Loop()
        {
            var looper = _main;
            if (looper.Thread == null) PrepareMainLooper();
            looper._quit = false;
            while (!looper._quit)
            {
                if (looper.RunOne()) continue;
                looper._signal.WaitOne((int)Math.Clamp(looper.NextDueIn(), 1, 50));
            }
        }

        public void Quit() { _quit = true; _signal.Set(); }

        public bool IsCurrentThread => Thread == System.Threading.Thread.CurrentThread;

        private sealed class LooperSynchronizationContext : SynchronizationContext
        {
            private readonly Looper _looper;

            public LooperSynchronizationContext(Looper looper) { _looper = looper; }

            public override void Post(SendOrPostCallback d, object state) => _looper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (_looper.IsCurrentThread || _looper.Thread == null)
                {
                    d(state);
                    return;
                }
                using var done = new ManualResetEventSlim();
                System.Exception error = null;
                _looper.Post(() => { try { d(state); } catch (System.Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
                if (error != null) throw error;
            }

            public override void OperationStarted() => _looper.OperationStarted();

            public override void OperationCompleted() => _looper.OperationCompleted();

            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public static partial class SystemClock
    {
        public static long UptimeMillis() => Looper.MainLooper.Now;
    }
}
