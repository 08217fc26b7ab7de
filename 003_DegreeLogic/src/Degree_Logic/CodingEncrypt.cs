/*
 * Encrypts text with Rijndael into a Base64 string and back, and also converts text to and from
 * Base64 in a named character encoding. Encrypto and Decrypto both rebuild the key and IV from
 * fixed strings before each use, so any instance produces the same key bytes and one instance can
 * decrypt what another encrypted. Those strings are fitted to the algorithm's current default
 * sizes by cutting them or padding them with spaces. The two Base64 helpers share no state with
 * the cipher.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace Degree_Logic
{
    public class CodingEncrypt
    {
        /// <summary>
        /// Rijndael instance whose Key and IV are overwritten on every Encrypto and Decrypto call,
        /// so concurrent calls on one object would race on them.
        /// </summary>
        private SymmetricAlgorithm mobjCryptoService;

        private string Key;

        public CodingEncrypt()
        {
            mobjCryptoService = new RijndaelManaged();
            Key = "YOUR_KEY_HERE";
        }

        /// <summary>
        /// GenerateKey is called only to learn the default key length; the random bytes are thrown
        /// away. The Key string is then cut or space-padded to that length and ASCII-encoded. For
        /// example, with the 32-byte default a 10-character string gains 22 spaces.
        /// </summary>
        private byte[] GetLegalKey()
        {
            string sTemp = Key;
            mobjCryptoService.GenerateKey();
            byte[] bytTemp = mobjCryptoService.Key;
            int KeyLength = bytTemp.Length;
            if (sTemp.Length > KeyLength)
                sTemp = sTemp.Substring(0, KeyLength);
            else if (sTemp.Length < KeyLength)
                sTemp = sTemp.PadRight(KeyLength, ' ');
            return ASCIIEncoding.ASCII.GetBytes(sTemp);
        }

        /// <summary>
        /// Works like GetLegalKey, but the length comes from the block size: with the default
        /// 128-bit block the string is fitted to 16 bytes.
        /// </summary>
        private byte[] GetLegalIV()
        {
            string sTemp = "YOUR_IV_HERE";
            mobjCryptoService.GenerateIV();
            byte[] bytTemp = mobjCryptoService.IV;
            int IVLength = bytTemp.Length;
            if (sTemp.Length > IVLength)
                sTemp = sTemp.Substring(0, IVLength);
            else if (sTemp.Length < IVLength)
                sTemp = sTemp.PadRight(IVLength, ' ');
            return ASCIIEncoding.ASCII.GetBytes(sTemp);
        }

        /// <summary>
        /// UTF-8 bytes are pushed through an encrypting CryptoStream into memory. FlushFinalBlock
        /// writes the padded last block, and without it the output would be cut short. ToArray
        /// still works after the MemoryStream is closed. The cipher bytes are returned as Base64. A
        /// null Source throws.
        /// </summary>
        public string Encrypto(string Source)
        {
            byte[] bytIn = UTF8Encoding.UTF8.GetBytes(Source);
            MemoryStream ms = new MemoryStream();
            mobjCryptoService.Key = GetLegalKey();
            mobjCryptoService.IV = GetLegalIV();
            ICryptoTransform encrypto = mobjCryptoService.CreateEncryptor();
            CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Write);
            cs.Write(bytIn, 0, bytIn.Length);
            cs.FlushFinalBlock();
            ms.Close();
            byte[] bytOut = ms.ToArray();
            return Convert.ToBase64String(bytOut);
        }

        /// <summary>
        /// Reverses Encrypto: it decodes the Base64, then reads the plaintext through a decrypting
        /// CryptoStream. Malformed Base64 throws FormatException. Data made with a different key or
        /// IV fails with a CryptographicException while reading.
        /// </summary>
        public string Decrypto(string Source)
        {
            byte[] bytIn = System.Convert.FromBase64String(Source);
            MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
            mobjCryptoService.Key = GetLegalKey();
            mobjCryptoService.IV = GetLegalIV();
            ICryptoTransform encrypto = mobjCryptoService.CreateDecryptor();
            CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cs);
            return sr.ReadToEnd();
        }
        /// <summary>
        /// 使用指定编码进行 Base64 编码。
        /// </summary>
        /// <param name="code_type"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public string EncodeBase64(string code_type, string code)
        {
            string encode = "";
            // GetEncoding sits outside the try, so an unknown encoding name throws to the caller.
            // Only the Base64 step can fall back to returning the input unchanged.
            byte[] bytes =Encoding.GetEncoding(code_type).GetBytes(code);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                encode = code;
            }
            return encode;
        }
        /// <summary>
        /// 使用指定编码进行 Base64 解码，对应编码函数
        /// </summary>
        /// <param name="code_type"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public string DecodeBase64(string code_type, string code)
        {
            string decode = "";
            // Unlike EncodeBase64, invalid Base64 throws here because it is outside the try. An
            // unknown encoding name is inside the try, so it returns the input unchanged.
            byte[] bytes =  Convert.FromBase64String(code);
            try
            {
                decode = Encoding.GetEncoding(code_type).GetString(bytes);
            }
            catch
            {
                decode = code;
            }
            return decode;
        }
    }
}
