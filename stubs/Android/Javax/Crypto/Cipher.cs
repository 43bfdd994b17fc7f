// Stand-in of Javax.Crypto.Cipher (Mono.Android): RSA ("RSA", "RSA/ECB/PKCS1Padding", "RSA/ECB/OAEP...") handed on to System.Security.Cryptography.
using System;
using System.IO;
using System.Security.Cryptography;
using Java.Security;

namespace Javax.Crypto
{
    public enum CipherMode { EncryptMode = 1, DecryptMode = 2, WrapMode = 3, UnwrapMode = 4 }

    public partial class NoSuchPaddingException : GeneralSecurityException
    {
        public NoSuchPaddingException(string message) : base(message) { }
    }

    public partial class IllegalBlockSizeException : GeneralSecurityException
    {
        public IllegalBlockSizeException(string message) : base(message) { }
    }

    public partial class BadPaddingException : GeneralSecurityException
    {
        public BadPaddingException(string message) : base(message) { }
    }

    public partial class Cipher : Java.Lang.Object
    {
        private readonly RSAEncryptionPadding _padding;
        private RsaKey _key;
        private CipherMode _mode;
        private readonly MemoryStream _buffer = new();

        private Cipher(string transformation, RSAEncryptionPadding padding) { Algorithm = transformation; _padding = padding; }

        public string Algorithm { get; }

        public static Cipher GetInstance(string transformation)
        {
            var parts = (transformation ?? "").Split('/');
            if (!string.Equals(parts[0], "RSA", StringComparison.OrdinalIgnoreCase)) throw new NoSuchAlgorithmException("Cannot find any provider supporting " + transformation);
            // With no padding part this falls back to PKCS#1, unlike Android, where plain "RSA"
            // means no padding; NoPadding itself throws here.
            string padding = parts.Length > 2 ? parts[2].ToUpperInvariant() : "PKCS1PADDING";
            RSAEncryptionPadding p = padding switch
            {
                "PKCS1PADDING" => RSAEncryptionPadding.Pkcs1,
                "OAEPPADDING" or "OAEPWITHSHA-1ANDMGF1PADDING" => RSAEncryptionPadding.OaepSHA1,
                "OAEPWITHSHA-256ANDMGF1PADDING" => RSAEncryptionPadding.OaepSHA256,
                _ => throw new NoSuchPaddingException("Unsupported padding " + padding),
            };
            return new Cipher(transformation, p);
        }

        public void Init(CipherMode opmode, IKey key) => Init(opmode, key, null);

        public void Init(CipherMode opmode, IKey key, SecureRandom random)
        {
            if (key is not RsaKey rsa) throw new InvalidKeyException("No installed provider supports this key: " + key?.GetType().Name);
            if (opmode == CipherMode.DecryptMode && !rsa.IsPrivate) throw new InvalidKeyException("Decryption needs a private key");
            _key = rsa;
            _mode = opmode;
            _buffer.SetLength(0);
        }

        public byte[] Update(byte[] input)
        {
            _buffer.Write(input, 0, input.Length);
            return Array.Empty<byte>();
        }

        public byte[] DoFinal(byte[] input)
        {
            if (input != null) _buffer.Write(input, 0, input.Length);
            return DoFinal();
        }

        public byte[] DoFinal()
        {
            // An uninitialised cipher throws .NET's InvalidOperationException here, where Java
            // throws IllegalStateException.
            if (_key == null) throw new InvalidOperationException("Cipher not initialized");
            var data = _buffer.ToArray();
            _buffer.SetLength(0);
            try
            {
                // Wrap and unwrap modes encrypt here, unlike Java, whose doFinal throws
                // IllegalStateException in those modes.
                return _mode == CipherMode.DecryptMode ? _key.Rsa.Decrypt(data, _padding) : _key.Rsa.Encrypt(data, _padding);
            }
            catch (CryptographicException e)
            {
                if (_mode == CipherMode.DecryptMode) throw new BadPaddingException(e.Message);
                throw new IllegalBlockSizeException(e.Message);
            }
        }
    }
}
