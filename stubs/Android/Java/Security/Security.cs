// Stand-in of Java.Security and Java.Security.Spec (Mono.Android): key factories and keys handed on to
// System.Security.Cryptography (RSA public keys from X.509 SubjectPublicKeyInfo, private keys from PKCS#8).
using System;
using System.Security.Cryptography;

namespace Java.Security
{
    public partial interface IKey : Android.Runtime.IJavaObject
    {
        string Algorithm { get; }
        string Format { get; }
        byte[] GetEncoded();
    }

    public partial interface IPublicKey : IKey { }

    public partial interface IPrivateKey : IKey { }

    public partial class GeneralSecurityException : Exception
    {
        public GeneralSecurityException(string message) : base(message) { }
        public GeneralSecurityException(string message, Exception inner) : base(message, inner) { }
    }

    public partial class NoSuchAlgorithmException : GeneralSecurityException
    {
        public NoSuchAlgorithmException(string message) : base(message) { }
    }

    public partial class InvalidKeyException : GeneralSecurityException
    {
        public InvalidKeyException(string message) : base(message) { }
        public InvalidKeyException(string message, Exception inner) : base(message, inner) { }
    }

    public partial class SecureRandom : Java.Lang.Object
    {
        public SecureRandom() { }
    }

    /// <summary>An RSA key held by System.Security.Cryptography.</summary>
    public sealed partial class RsaKey : Java.Lang.Object, IPublicKey, IPrivateKey
    {
        internal RsaKey(RSA rsa, bool isPrivate) { Rsa = rsa; IsPrivate = isPrivate; }
        internal RSA Rsa { get; }
        public bool IsPrivate { get; }
        public string Algorithm => "RSA";
        public string Format => IsPrivate ? "PKCS#8" : "X.509";
        public byte[] GetEncoded() => IsPrivate ? Rsa.ExportPkcs8PrivateKey() : Rsa.ExportSubjectPublicKeyInfo();
    }

    public partial class KeyFactory : Java.Lang.Object
    {
        private KeyFactory(string algorithm) { Algorithm = algorithm; }

        public string Algorithm { get; }

        public static KeyFactory GetInstance(string algorithm)
        {
            // Only RSA is accepted here, whereas Android's KeyFactory also provides other
            // algorithms such as EC.
            if (!string.Equals(algorithm, "RSA", StringComparison.OrdinalIgnoreCase)) throw new NoSuchAlgorithmException(algorithm + " KeyFactory not available");
            return new KeyFactory(algorithm);
        }

        public IPublicKey GeneratePublic(Spec.IKeySpec keySpec)
        {
            // Only X509EncodedKeySpec is taken here; Java's RSA KeyFactory also accepts
            // RSAPublicKeySpec.
            if (keySpec is not Spec.X509EncodedKeySpec x509) throw new Spec.InvalidKeySpecException("Only X509EncodedKeySpec supported for RSA public keys");
            var rsa = RSA.Create();
            try { rsa.ImportSubjectPublicKeyInfo(x509.GetEncoded(), out _); }
            catch (CryptographicException e) { throw new Spec.InvalidKeySpecException(e.Message); }
            return new RsaKey(rsa, false);
        }
    }
}

namespace Java.Security.Spec
{
    public partial interface IKeySpec : Android.Runtime.IJavaObject { }

    public abstract partial class EncodedKeySpec : Java.Lang.Object, IKeySpec
    {
        private readonly byte[] _encoded;
        protected EncodedKeySpec(byte[] encodedKey) { _encoded = (byte[])(encodedKey ?? throw new ArgumentNullException(nameof(encodedKey))).Clone(); }
        public byte[] GetEncoded() => (byte[])_encoded.Clone();
        public abstract string Format { get; }
    }

    public partial class X509EncodedKeySpec : EncodedKeySpec
    {
        public X509EncodedKeySpec(byte[] encodedKey) : base(encodedKey) { }
        public override string Format => "X.509";
    }

    public partial class InvalidKeySpecException : GeneralSecurityException
    {
        public InvalidKeySpecException(string message) : base(message) { }
    }
}
