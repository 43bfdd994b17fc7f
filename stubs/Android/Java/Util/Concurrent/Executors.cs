// Stand-in of Java.Util.Concurrent's executors and futures (Mono.Android): a scheduled executor that runs its runnables on a background task, one at a time per schedule.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Lang;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/Executor", "", "")]
    public partial interface IExecutor : IJavaObject
    {
    }

    [Register("java/util/concurrent/ExecutorService", "", "")]
    public partial interface IExecutorService : IExecutor
    {
    }

    [Register("java/util/concurrent/ScheduledExecutorService", "", "")]
    public partial interface IScheduledExecutorService : IExecutorService
    {
    }

    [Register("java/util/concurrent/Future", "", "")]
    public partial interface IFuture : IJavaObject
    {
        bool Cancel(bool mayInterruptIfRunning);
        bool IsCancelled { get; }
        bool IsDone { get; }
    }

    [Register("java/util/concurrent/ScheduledFuture", "", "")]
    public partial interface IScheduledFuture : IFuture
    {
    }

    [Register("java/util/concurrent/ScheduledThreadPoolExecutor", DoNotGenerateAcw = true)]
    public partial class ScheduledThreadPoolExecutor : Java.Lang.Object, IScheduledExecutorService
    {
        private readonly System.Collections.Generic.List<ScheduledFuture> _futures = new();

        public ScheduledThreadPoolExecutor(int corePoolSize) { }

        // As in Java by default, periodic runs stop once the executor is shut down.
        public void Shutdown()
        {
            lock (_futures)
                foreach (var future in _futures)
                    future.Cancel(false);
        }

        // Runs command after initialDelay, then again delay after each run ends, until cancelled
        // or until a run throws (as Java does, later runs are then suppressed).
        public IScheduledFuture ScheduleWithFixedDelay(IRunnable command, long initialDelay, long delay, TimeUnit unit)
        {
            var future = new ScheduledFuture();
            lock (_futures)
                _futures.Add(future);
            var token = future.Source.Token;
            Task.Run(async () =>
            {
                try
                {
                    await Task.Delay(unit.ToTimeSpan(initialDelay), token);
                    while (!token.IsCancellationRequested)
                    {
                        command.Run();
                        await Task.Delay(unit.ToTimeSpan(delay), token);
                    }
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    future.Done = true;
                }
            });
            return future;
        }
    }

    sealed partial class ScheduledFuture : Java.Lang.Object, IScheduledFuture
    {
        internal readonly CancellationTokenSource Source = new CancellationTokenSource();
        internal volatile bool Done;

        public bool Cancel(bool mayInterruptIfRunning)
        {
            if (Done || Source.IsCancellationRequested)
                return false;
            Source.Cancel();
            return true;
        }

        public bool IsCancelled => Source.IsCancellationRequested;
        public bool IsDone => Done || Source.IsCancellationRequested;
    }
}
