// Stand-in of Java.IO.File (Mono.Android): a path on the stand-in device's disk (a folder of the run), with the
// java.io.File calls the app makes handed on to System.IO.
using System;
using System.IO;

namespace Java.IO
{
    public partial class File : Java.Lang.Object
    {
        private readonly string _path;

        public File(string pathname) { _path = pathname ?? throw new ArgumentNullException(nameof(pathname)); }
        public File(File parent, string child) : this(System.IO.Path.Combine(parent?.Path ?? "", child)) { }
        public File(string parent, string child) : this(System.IO.Path.Combine(parent ?? "", child)) { }

        public string Path => _path;
        public string Name => System.IO.Path.GetFileName(_path.TrimEnd('/'));
        public string AbsolutePath => System.IO.Path.GetFullPath(_path);
        public string CanonicalPath => System.IO.Path.GetFullPath(_path);
        public string Parent => System.IO.Path.GetDirectoryName(AbsolutePath);

        public bool Exists() => System.IO.File.Exists(_path) || Directory.Exists(_path);
        public bool Mkdirs() { if (Directory.Exists(_path)) return false; Directory.CreateDirectory(_path); return true; }
        public long Length() => System.IO.File.Exists(_path) ? new FileInfo(_path).Length : 0;

        public bool Delete()
        {
            if (System.IO.File.Exists(_path)) { System.IO.File.Delete(_path); return true; }
            if (Directory.Exists(_path) && Directory.GetFileSystemEntries(_path).Length == 0) { Directory.Delete(_path); return true; }
            return false;
        }

        // Replaces dest as Java does on Linux; false when the move fails.
        public bool RenameTo(File dest)
        {
            try { System.IO.File.Move(_path, dest.Path, true); return true; }
            catch (IOException) { return false; }
        }

        public string[] List() => Directory.Exists(_path) ? Array.ConvertAll(Directory.GetFileSystemEntries(_path), System.IO.Path.GetFileName) : null;

        public override string ToString() => _path;
    }
}
