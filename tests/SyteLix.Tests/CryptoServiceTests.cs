/*
 * Pins CryptoService's behaviour through round trips. Encrypt/Decrypt must give digits only and
 * restore any text. AesEncryptBase64/AesDecryptBase64 must restore text only with its own key. The
 * edge-case test fixes that Decrypt hands back non-numeric text as it is and turns null into an
 * empty string.
 */
using System;
using System.Linq;
using BrivaTec.Framework;
using Xunit;

namespace SyteLix.Tests
{
    public class CryptoServiceTests
    {
        [Fact]
        public void Encrypt_gives_three_digits_a_character_and_Decrypt_turns_it_back()
        {
            var coded = CryptoService.Encrypt("Pa55-word!");

            Assert.True(coded.All(char.IsDigit));
            // For the 10-character "Pa55-word!" that is 3 × 11 = 33 digits: one group of three per
            // character plus one more group.
            Assert.Equal(3 * ("Pa55-word!".Length + 1), coded.Length);
            Assert.Equal("Pa55-word!", CryptoService.Decrypt(coded));
            // Text outside ASCII must survive the round trip as well.
            Assert.Equal("王小明-密碼", CryptoService.Decrypt(CryptoService.Encrypt("王小明-密碼")));
        }

        [Fact]
        public void Decrypt_returns_a_non_numeric_input_unchanged_and_empty_input_gives_empty()
        {
            Assert.Equal("plain-text", CryptoService.Decrypt("plain-text"));
            Assert.Equal(string.Empty, CryptoService.Decrypt(null));
            Assert.Equal(string.Empty, CryptoService.Encrypt(string.Empty));
        }

        [Fact]
        public void Aes_round_trips_with_the_key_gives_each_message_its_own_ciphertext_and_another_key_does_not_decrypt()
        {
            var coded = CryptoService.AesEncryptBase64("機密資料 secret", "key-1");

            // The same text and key encrypted twice must differ, so the ciphertext is not a fixed
            // function of the two.
            Assert.NotEqual(coded, CryptoService.AesEncryptBase64("機密資料 secret", "key-1"));
            Assert.Equal("機密資料 secret", CryptoService.AesDecryptBase64(coded, "key-1"));
            // A wrong key may throw ArgumentException, read here as null, or may yield other text;
            // neither may equal the original.
            string WithKey2() { try { return CryptoService.AesDecryptBase64(coded, "key-2"); } catch (ArgumentException) { return null; } }
            Assert.NotEqual("機密資料 secret", WithKey2());
        }
    }
}
