/*
 * Singleton wrapper around the Sentry SDK. StartModule configures and initialises the SDK and
 * returns the shared instance, and CaptureException forwards an exception to the SDK. Each
 * StartModule call runs Init again.
 */
using Fenviza.AppCore;
using System;

namespace Fenviza.AppAndroid
{
    public class AndroidSentryModule : ISentryModule
    {
        private const string SENTRY_DNS = "<SENTRY_DSN>";

        #region SINGLETON

        private static readonly object _syncInstance = new object();

        private static ISentryModule _instance = null;

        private AndroidSentryModule() { }

        public static ISentryModule Instance
        {
            get
            {
                lock (_syncInstance)
                    return _instance ?? (_instance = new AndroidSentryModule());
            }
        }

        #endregion

        public IModule StartModule()
        {
            Sentry.SentrySdk.Init(options =>
            {
                // SENTRY_DSN, when set, stands before the placeholder; with neither a DSN (empty), Sentry is off.
                options.Dsn = Environment.GetEnvironmentVariable("SENTRY_DSN") ?? (SENTRY_DNS.StartsWith('<') ? "" : SENTRY_DNS);
                options.StackTraceMode = Sentry.StackTraceMode.Enhanced;
                // A sample rate of 1.0 traces every transaction. Global mode keeps one scope for
                // the whole app rather than one per thread.
                options.TracesSampleRate = 1.0;
                options.EnableTracing = true;
                options.AttachStacktrace = true;
                options.IsGlobalModeEnabled = true;
                options.AutoSessionTracking = true;
                options.CaptureFailedRequests = true;
            });

            return Instance;
        }

        /// <summary>
        /// Goes through the SDK's static entry point, so the options above apply only after
        /// StartModule has run.
        /// </summary>
        public void CaptureException(Exception e)
        {
            Sentry.SentrySdk.CaptureException(e);
        }

        public void Dispose()
        {
            
        }
    }
}
