// Stand-in for RSAEncryptionLib.RSAEncryption, which no package registry serves. Only the members that
// License.cs calls: raw RSA with the private key (PKCS#1 v1.5 block type 1, block by block) and its reverse
// with the public key. Keys are .NET RSA key XML, read from a file or from an app setting. It holds no key
// of its own.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Numerics;
using System.Security.Cryptography;

namespace RSAEncryptionLib
{
    public class RSAEncryption
    {
        private RSAParameters _private;
        private RSAParameters _public;

        public bool IsPrivateKeyLoaded { get; private set; }
        public bool IsPublicKeyLoaded { get; private set; }

        public void LoadPrivateFromXml(string path)
        {
            _private = ReadKey(File.ReadAllText(path), true);
            IsPrivateKeyLoaded = true;
        }

        public void LoadPublicFromXml(string path)
        {
            LoadPublic(File.ReadAllText(path));
        }

        public void LoadPublicFromAppSetting(string settingName)
        {
            string xml = ConfigurationManager.AppSettings[settingName];
            if (string.IsNullOrEmpty(xml))
                throw new CryptographicException("No public key in app setting " + settingName);
            LoadPublic(xml);
        }

        public byte[] PrivateEncryption(byte[] data)
        {
            if (!IsPrivateKeyLoaded) throw new CryptographicException("Private key not loaded");
            int size = _private.Modulus.Length, chunk = size - 11;
            var output = new List<byte>();
            for (int offset = 0; offset < data.Length; offset += chunk)
            {
                int length = Math.Min(chunk, data.Length - offset);
                // 00 01 FF..FF 00 data
                var block = new byte[size];
                block[1] = 1;
                for (int i = 2; i < size - length - 1; i++) block[i] = 0xFF;
                Buffer.BlockCopy(data, offset, block, size - length, length);
                output.AddRange(Transform(block, _private.D, _private.Modulus));
            }
            return output.ToArray();
        }

        public byte[] PublicDecryption(byte[] data)
        {
            if (!IsPublicKeyLoaded) throw new CryptographicException("Public key not loaded");
            int size = _public.Modulus.Length;
            if (data.Length % size != 0) throw new CryptographicException("Bad data length");
            var output = new List<byte>();
            for (int offset = 0; offset < data.Length; offset += size)
            {
                var block = new byte[size];
                Buffer.BlockCopy(data, offset, block, 0, size);
                byte[] plain = Transform(block, _public.Exponent, _public.Modulus);
                if (plain[0] != 0 || plain[1] != 1) throw new CryptographicException("Bad padding");
                int i = 2;
                while (i < size && plain[i] == 0xFF) i++;
                if (i >= size || plain[i] != 0) throw new CryptographicException("Bad padding");
                for (i++; i < size; i++) output.Add(plain[i]);
            }
            return output.ToArray();
        }

        private void LoadPublic(string xml)
        {
            _public = ReadKey(xml, false);
            IsPublicKeyLoaded = true;
        }

        private static RSAParameters ReadKey(string xml, bool includePrivate)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(xml);
                return rsa.ExportParameters(includePrivate);
            }
        }

        // value^exponent mod modulus on big-endian blocks of the modulus' size
        private static byte[] Transform(byte[] block, byte[] exponent, byte[] modulus)
        {
            BigInteger result = BigInteger.ModPow(ToInteger(block), ToInteger(exponent), ToInteger(modulus));
            byte[] little = result.ToByteArray();
            var big = new byte[modulus.Length];
            for (int i = 0; i < little.Length && i < big.Length; i++) big[big.Length - 1 - i] = little[i];
            return big;
        }

        private static BigInteger ToInteger(byte[] bigEndian)
        {
            var little = new byte[bigEndian.Length + 1];
            for (int i = 0; i < bigEndian.Length; i++) little[i] = bigEndian[bigEndian.Length - 1 - i];
            return new BigInteger(little);
        }
    }
}
