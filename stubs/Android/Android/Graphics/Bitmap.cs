// Stand-in of Android.Graphics.Bitmap and BitmapFactory (Mono.Android): an image's size (read from the PNG, JPEG, GIF,
// WebP or BMP header) and its encoded bytes; nothing is drawn. Undecodable data gives null, as on Android.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class Bitmap : Java.Lang.Object
    {
        public Bitmap() { }
        public Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal Bitmap(int width, int height, byte[] data, string format) { Width = width; Height = height; Data = data; Format = format; }

        public int Width { get; private set; }
        public int Height { get; private set; }
        public bool IsRecycled { get; private set; }
        /// <summary>The encoded image the bitmap was decoded from (empty for a made one).</summary>
        public byte[] Data { get; private set; } = Array.Empty<byte>();
        /// <summary>"png", "jpeg", "gif", "webp", "bmp" or "raw".</summary>
        public string Format { get; private set; } = "raw";

        public sealed partial class Config : Java.Lang.Object
        {
            private Config(string name) { Name = name; }
            public string Name { get; }
            public static Config Argb8888 { get; } = new Config("ARGB_8888");
        }

        public sealed partial class CompressFormat : Java.Lang.Object
        {
            private CompressFormat(string name) { Name = name; }
            public string Name { get; }
            public static CompressFormat Png { get; } = new CompressFormat("png");
        }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height, Array.Empty<byte>(), "raw");

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            float sx = m?.ScaleX ?? 1, sy = m?.ScaleY ?? 1;
            // The x, y and filter arguments are ignored and the whole source's bytes are kept, so
            // Compress writes the uncropped image; Android crops the source to the given
            // rectangle.
            return new Bitmap(Math.Max(1, (int)Math.Round(width * sx)), Math.Max(1, (int)Math.Round(height * sy)), source.Data, source.Format);
        }

        /// <summary>Writes the image: the bytes it was decoded from (the stand-in does not re-encode).</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            if (IsRecycled) throw new InvalidOperationException("Can't compress a recycled bitmap");
            // A bitmap made by CreateBitmap has no bytes, so nothing is written, yet true is
            // returned; Android encodes the pixels.
            stream.Write(Data, 0, Data.Length);
            return true;
        }

        public void Recycle() { IsRecycled = true; }
    }

    public static partial class BitmapFactory
    {
        public static Bitmap DecodeStream(Stream stream)
        {
            if (stream == null) return null;
            using var ms = new MemoryStream();
            stream.CopyTo(ms);
            return DecodeByteArray(ms.ToArray(), 0, (int)ms.Length);
        }

        public static Bitmap DecodeFile(string pathName) => File.Exists(pathName) ? DecodeByteArray(File.ReadAllBytes(pathName), 0, (int)new FileInfo(pathName).Length) : null;

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            if (data == null || length <= 0) return null;
            var bytes = new byte[length];
            Array.Copy(data, offset, bytes, 0, length);
            return TryReadSize(bytes, out int w, out int h, out string format) ? new Bitmap(w, h, bytes, format) : null;
        }

        /// <summary>A drawable resource's bitmap: the file in Resources/drawable*/ when it is an image, else a 1x1 one.</summary>
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id)
        {
            var name = Android.Content.Res.ResourceTable.GetName(id);
            if (name == null) return null;
            var folder = Android.Content.Res.ResourceTable.ResourcesFolder;
            // The res argument is ignored, and the first drawable* folder holding the name wins
            // rather than the one Android picks by screen density; the size is not scaled for
            // density either, as it is on Android.
            if (Directory.Exists(folder))
                foreach (var dir in Directory.EnumerateDirectories(folder, "drawable*"))
                    foreach (var ext in new[] { ".png", ".jpg", ".webp" })
                        if (File.Exists(Path.Combine(dir, name + ext))) return DecodeFile(Path.Combine(dir, name + ext));
            // Android gives null for a drawable that is not a bitmap image, such as an XML one.
            return new Bitmap(1, 1, Array.Empty<byte>(), "raw");
        }

        internal static bool TryReadSize(byte[] b, out int width, out int height, out string format)
        {
            width = height = 0;
            format = null;
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            {
                width = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
                height = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
                format = "png";
            }
            else if (b.Length >= 10 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F')
            {
                width = b[6] | (b[7] << 8);
                height = b[8] | (b[9] << 8);
                format = "gif";
            }
            else if (b.Length >= 26 && b[0] == 'B' && b[1] == 'M')
            {
                width = BitConverter.ToInt32(b, 18);
                height = Math.Abs(BitConverter.ToInt32(b, 22));
                format = "bmp";
            }
            else if (b.Length >= 30 && b[0] == 'R' && b[1] == 'I' && b[2] == 'F' && b[3] == 'F' && b[8] == 'W' && b[9] == 'E' && b[10] == 'B' && b[11] == 'P')
            {
                format = "webp";
                if (b[15] == ' ') { width = (b[26] | (b[27] << 8)) & 0x3FFF; height = (b[28] | (b[29] << 8)) & 0x3FFF; }
                else if (b[15] == 'L') { width = 1 + (b[21] | ((b[22] & 0x3F) << 8)); height = 1 + (((b[22] & 0xC0) >> 6) | (b[23] << 2) | ((b[24] & 0x0F) << 10)); }
                else { width = 1 + (b[24] | (b[25] << 8) | (b[26] << 16)); height = 1 + (b[27] | (b[28] << 8) | (b[29] << 16)); }
            }
            else if (b.Length >= 4 && b[0] == 0xFF && b[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < b.Length)
                {
                    if (b[i] != 0xFF) { i++; continue; }
                    byte marker = b[i + 1];
                    int len = (b[i + 2] << 8) | b[i + 3];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        height = (b[i + 5] << 8) | b[i + 6];
                        width = (b[i + 7] << 8) | b[i + 8];
                        format = "jpeg";
                        break;
                    }
                    i += 2 + len;
                }
            }
            return format != null && width > 0 && height > 0;
        }
    }
}
