// Stand-in of Java.Interop.ExportAttribute (Mono.Android.Export): names a managed method as a Java method of its class, e.g. for a JavaScript interface.
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed partial class ExportAttribute : Attribute
    {
        public ExportAttribute() { }
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; set; }
        public string[] Throws { get; set; }
    }
}
