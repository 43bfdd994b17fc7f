// Stand-in of Java.Util.Zip (Mono.Android): the namespace the app imports; CRC32 checksums.
namespace Java.Util.Zip
{
    public partial class CRC32 : Java.Lang.Object
    {
        private uint _crc = 0xFFFFFFFF;
        public long Value => ~_crc & 0xFFFFFFFFL;
        public void Update(byte[] b) { foreach (var x in b) Update(x); }
        public void Update(int b)
        {
            _crc ^= (byte)b;
            for (int k = 0; k < 8; k++) _crc = (_crc & 1) != 0 ? (_crc >> 1) ^ 0xEDB88320 : _crc >> 1;
        }
    }
}
