// Stand-in of Android.Content.IComponentCallbacks(2) and TrimMemory (Mono.Android): memory callbacks; the stand-in never raises them.
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    public partial interface IComponentCallbacks : IJavaObject
    {
        void OnConfigurationChanged(Configuration newConfig);
        void OnLowMemory();
    }

    public partial interface IComponentCallbacks2 : IComponentCallbacks
    {
        void OnTrimMemory(TrimMemory level);
    }

    public enum TrimMemory
    {
        Complete = 80, Moderate = 60, Background = 40, UiHidden = 20, RunningCritical = 15, RunningLow = 10, RunningModerate = 5,
    }
}
