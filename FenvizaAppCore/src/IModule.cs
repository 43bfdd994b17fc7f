using System;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Base of every module interface here: IDisposable plus StartModule, which returns an IModule.
    /// </summary>
    public interface IModule : IDisposable
    {
        IModule StartModule();
    }
}
