/*
 * Provides three unrelated text utilities: random alphanumeric strings, a reversible encoding into
 * three-digit groups, and AES encryption wrapped in Base64. Encrypt and Decrypt form a pair that
 * share ToChar and AddZero, while GetBase feeds only Encrypt. Encrypt emits a run of three-digit
 * groups, and Decrypt reads them back three characters at a time. The AES pair share two
 * conventions: the key is the SHA-256 hash of the key text, and the 16-byte IV travels in front of
 * the ciphertext. The class holds no fields, so calls share no state.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace BrivaTec.Framework
{
    /// <summary>
    /// 加密服务。
    /// </summary>
    public static class CryptoService
    {
        /// <summary>
        /// 生成指定长度的随机字符串。
        /// </summary>
        /// <param name="length">字符串长度。</param>
        /// <returns>随机字符串。</returns>
        public static string Generator(int length)
        {
            var builder = new StringBuilder();
            // Each position first picks one of three classes with equal chance, then appends a
            // digit, a lowercase ASCII letter or an uppercase ASCII letter. A zero or negative
            // length yields an empty string.
            for (var i = 0; i < length; i++)
            {
                // GetInt32 excludes its upper bound, so this yields 1, 2 or 3, and exactly one
                // case runs for every position.
                switch (RandomNumberGenerator.GetInt32(1, 4))
                {
                    case 1: builder.Append(RandomNumberGenerator.GetInt32(0, 10)); break;
                    case 2: builder.Append((char)RandomNumberGenerator.GetInt32(97, 123)); break;
                    case 3: builder.Append((char)RandomNumberGenerator.GetInt32(65, 91)); break;
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// 简易加密算法。
        /// </summary>
        /// <param name="uncodedString">未加密字符串。</param>
        /// <returns>已加密字符串。</returns>
        public static string Encrypt(string uncodedString)
        {
            if (uncodedString == string.Empty || uncodedString == null) return string.Empty;
            // The base depends on the clock, so the same input encrypts differently in different
            // seconds. The base is stored as the first triple so that Decrypt can undo it.
            var _baseint = GetBase(uncodedString);
            var codedString = AddZero(ToChar(_baseint));
            var bytes = Encoding.UTF8.GetBytes(uncodedString);
            // Example: for "A" at a time whose second is 7, the base is 32+7+65=104. The output
            // starts with "104", then 65+104=169, giving "104169".
            var ch = bytes[0] + _baseint;
            codedString += AddZero(ToChar(ch));
            // i is the one-based byte position. Even positions add base+i and odd positions
            // subtract it, and Decrypt reverses the same parity.
            for (var i = 2; i <= bytes.Length; i++)
            {
                if (i % 2 == 0)
                {
                    ch = bytes[i - 1] + (_baseint + i);
                }
                else
                {
                    ch = bytes[i - 1] - (_baseint + i);
                }
                codedString += AddZero(ToChar(ch));
            }
            return codedString.Trim();
        }

        /// <summary>
        /// 简易解密算法。
        /// </summary>
        /// <param name="encodedString">已加密字符串。</param>
        /// <returns>未加密字符串。</returns>
        public static string Decrypt(string encodedString)
        {
            if (encodedString == null || encodedString == string.Empty) return string.Empty;
            for (var i = 0; i < encodedString.Length; i++)
            {
                // Any non-digit character means the text is not Encrypt output, so it is returned
                // unchanged.
                if (!char.IsNumber(encodedString, i))
                {
                    return encodedString;
                }
            }
            // The first triple is the base. Inputs shorter than six characters make Substring
            // throw.
            var _baseint = transbase(encodedString.Substring(0, 3));
            var chr = Convert.ToInt32(encodedString.Substring(3, 3)) - _baseint;
            var uncodedString = Convert.ToChar(ToChar(chr)).ToString();
            // The bound Length/3-1 is the index of the last full triple, so one or two trailing
            // digits are ignored.
            for (var i = 2; i <= encodedString.Length / 3 - 1; i++)
            {
                var intTemp = Convert.ToInt32(encodedString.Substring(i * 3, 3));
                if (i % 2 == 0)
                {
                    uncodedString = uncodedString + (Convert.ToChar(ToChar(intTemp - (_baseint + i)))).ToString();
                }
                else
                {
                    uncodedString = uncodedString + (Convert.ToChar(ToChar(intTemp + (_baseint + i)))).ToString();
                }
            }
            // Each decoded char holds a byte value. Latin1 turns the chars back into those bytes
            // one for one, so UTF-8 decoding can rebuild multibyte text that Encrypt split into
            // bytes.
            return Encoding.UTF8.GetString(Encoding.Latin1.GetBytes(uncodedString)).Trim();
        }

        /// <summary>
        /// ToChar results lie in 0..256, so they always have one to three digits and are padded
        /// here to exactly three. Any other length would leave null.
        /// </summary>
        private static string AddZero(int number)
        {
            string result = null;
            switch (number.ToString().Length)
            {
                case 3: result = number.ToString(); break;
                case 2: result = "0" + number.ToString(); break;
                case 1: result = "00" + number.ToString(); break;
            }
            return result;
        }
        private static int transbase(string baseString)
        {
            return Convert.ToInt32(baseString);
        }
        /// <summary>
        /// Folds any int into 0..256 while keeping it congruent mod 256. A positive value takes its
        /// remainder; zero or a negative value gives 256 minus the remainder's magnitude, so -10
        /// becomes 246 and 0 becomes 256.
        /// </summary>
        private static int ToChar(int chr)
        {
            var result = chr % 256;
            if (chr > 0)
            {
                return (result);
            }
            else
            {
                return (256 - (Convert.ToByte(Math.Abs(result))));
            }
        }
        /// <summary>
        /// Returns the average of the ASCII byte values, plus 32, plus the last digit of the
        /// current second. Encrypt filters out empty input first, so the division by Length never
        /// sees zero.
        /// </summary>
        private static int GetBase(string password)
        {
            var basecode = 0;
            var asciiEncoding = new ASCIIEncoding();
            var passwordBytes = asciiEncoding.GetBytes(password);
            foreach (var passwordByte in passwordBytes) { basecode += Convert.ToInt32(passwordByte); }
            return 32 + System.DateTime.Now.Second % 10 + basecode / password.Length;
        }

        /// <summary>
        /// Aes加密，并返回base64格式的字符串。
        /// </summary>
        /// <param name="SourceStr">原字符串</param>
        /// <param name="CryptoKey">密钥</param>
        /// <returns></returns>
        public static string AesEncryptBase64(string SourceStr, string CryptoKey)
        {
            string EncryptStr = "";
            try
            {
                var myAes = new AesCryptoServiceProvider();

                var sha256 = new SHA256CryptoServiceProvider();
                // Key text of any length hashes to 32 bytes, so AES runs with a 256-bit key, and
                // the same text yields the same key in AesDecryptBase64.
                var keybytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(CryptoKey));
                // A fresh random IV on each call makes repeated encryptions of the same text
                // differ.
                var ivbytes = RandomNumberGenerator.GetBytes(16);
                myAes.Key = keybytes;
                myAes.IV = ivbytes;

                var SourceBytes = Encoding.UTF8.GetBytes(SourceStr);
                using (var ms = new MemoryStream())
                {
                    // The IV is written before the ciphertext so that the decryptor can slice off
                    // the first 16 bytes.
                    ms.Write(ivbytes, 0, ivbytes.Length);
                    using (var cs = new CryptoStream(ms, myAes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(SourceBytes, 0, SourceBytes.Length);
                        // Writes the final padded block into ms before it is read. Without this
                        // call, the last block would be missing from the output.
                        cs.FlushFinalBlock();
                        EncryptStr = Convert.ToBase64String(ms.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null argument, surfaces as an ArgumentException that
                // carries only the original message.
                throw new ArgumentException(ex.Message);
            }
            return EncryptStr;
        }


        /// <summary>
        /// Aes解密，接收base64格式的字符串，并将返回原字符串。
        /// </summary>
        /// <param name="SourceStr">原字符串</param>
        /// <param name="CryptoKey">密钥</param>
        /// <returns></returns>
        public static string AesDecryptBase64(string SourceStr, string CryptoKey)
        {
            string DecryptStr = "";
            try
            {
                var myAes = new AesCryptoServiceProvider();
                var sha256 = new SHA256CryptoServiceProvider();
                var keybytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(CryptoKey));
                var SourceBytes = Convert.FromBase64String(SourceStr);
                // Input shorter than 16 bytes fails here. A wrong key usually fails the padding
                // check at FlushFinalBlock.
                var ivbytes = SourceBytes[..16];
                myAes.Key = keybytes;
                myAes.IV = ivbytes;
                using (var ms = new MemoryStream())
                {
                    using (var cs = new CryptoStream(ms, myAes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(SourceBytes, 16, SourceBytes.Length - 16);
                        cs.FlushFinalBlock();
                        DecryptStr = Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ArgumentException(ex.Message);
            }
            return DecryptStr;
        }



    }
}
