// Stand-in of SentryOptions.EnableTracing (Sentry for .NET before 5.0), which the served Sentry 7 no
// longer has: true turns tracing on by sampling every transaction, false turns it off.
public static class SentryOptionsEnableTracing
{
    extension(Sentry.SentryOptions options)
    {
        public bool EnableTracing
        {
            set => options.TracesSampleRate = value ? options.TracesSampleRate ?? 1.0 : 0.0;
        }
    }
}
