using System;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares one call, CaptureException, which takes an Exception.
    /// </summary>
    public interface ISentryModule : IModule
    {
        void CaptureException(Exception e);
    }
}
