using System;

namespace Fenviza.AppCore
{
    /// <summary>
    /// The Xamarin linker's Preserve attribute: tells the linker to keep the members that are only
    /// reached by reflection (Json.NET). Off Android it marks only.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
    }
}
