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
            Assert.Equal(3 * ("Pa55-word!".Length + 1), coded.Length);
            Assert.Equal("Pa55-word!", CryptoService.Decrypt(coded));
        }

        [Fact]
        public void Decrypt_returns_a_non_numeric_input_unchanged_and_empty_input_gives_empty()
        {
            Assert.Equal("plain-text", CryptoService.Decrypt("plain-text"));
            Assert.Equal(string.Empty, CryptoService.Decrypt(null));
            Assert.Equal(string.Empty, CryptoService.Encrypt(string.Empty));
        }

        [Fact]
        public void Aes_round_trips_with_the_key_and_refuses_another_key()
        {
            var coded = CryptoService.AesEncryptBase64("機密資料 secret", "key-1");

            Assert.Equal("機密資料 secret", CryptoService.AesDecryptBase64(coded, "key-1"));
            Assert.Throws<ArgumentException>(() => CryptoService.AesDecryptBase64(coded, "key-2"));
        }
    }
}
