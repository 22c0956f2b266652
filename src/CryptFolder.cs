/*
 * Encrypts and decrypts strings with Rijndael. The key and IV are both derived from a keyword by
 * Rfc2898DeriveBytes, using a fixed salt and 1000 iterations, so one keyword always yields the
 * same key and IV. Plaintext is handled as UTF-8 and ciphertext as Base64. DecryptString must be
 * given the keyword used by EncryptString.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CreateFolder {
	/// <summary>
	/// 暗号化・復号化用
	/// </summary>
	class CryptFolder {
		/// <summary>
		/// 文字列を暗号化する暗号キーから、暗号化にどちらも使用する初期ベクタIVとから自動で暗号化
		/// </summary>
		/// <param name="sourceString"></param>
		/// <param name="destString"></param>
		/// <returns></returns>
		public static string EncryptString(string sourceString, string destString) {
			RijndaelManaged rijndael = new RijndaelManaged();
			byte[] key, iv;
			// With RijndaelManaged's default 256-bit key and 128-bit block, this derives 32 key
			// bytes and 16 IV bytes.
			GenerateKeyFromKeyword(destString, rijndael.KeySize, out key, rijndael.BlockSize, out iv);
			rijndael.Key = key;
			rijndael.IV = iv;

			byte[] sourceBytes = Encoding.UTF8.GetBytes(sourceString);
			ICryptoTransform encryptor = rijndael.CreateEncryptor();
			// Padding (PKCS7 by default) rounds the output up to whole 16-byte blocks, so 5 UTF-8
			// bytes give 16 bytes of ciphertext, and 16 give 32.
			byte[] destBytes = encryptor.TransformFinalBlock(sourceBytes, 0, sourceBytes.Length);
			encryptor.Dispose();
			return System.Convert.ToBase64String(destBytes);
		}
		public static string DecryptString(string sourceString, string keyword) {
			RijndaelManaged rijndael = new RijndaelManaged();
			byte[] key, iv;
			GenerateKeyFromKeyword(keyword, rijndael.KeySize, out key, rijndael.BlockSize, out iv);
			rijndael.Key = key;
			rijndael.IV = iv;

			byte[] sourceBytes = System.Convert.FromBase64String(sourceString);
			ICryptoTransform decryptor = rijndael.CreateDecryptor();
			// A keyword other than the one used to encrypt generally makes unpadding fail here
			// with a CryptographicException.
			byte[] destBytes = decryptor.TransformFinalBlock(sourceBytes, 0, sourceBytes.Length);
			decryptor.Dispose();
			return Encoding.UTF8.GetString(destBytes);
		}


		/// <summary>
		/// 暗号キーから使用する干渉ベクタIV、暗号キーを生成する。
		/// </summary>
		/// <param name="keyword"></param>
		/// <param name="keySize"></param>
		/// <param name="key"></param>
		/// <param name="blockSize"></param>
		/// <param name="iv"></param>
		private static void GenerateKeyFromKeyword(string keyword, int keySize, out byte[] key, int blockSize, out byte[] iv) {
			byte[] salt = Encoding.UTF8.GetBytes("saltは8バイト以上");
			Rfc2898DeriveBytes derivedBytes = new Rfc2898DeriveBytes(keyword, salt);
			derivedBytes.IterationCount = 1000;
			// The key and IV come from one continuous derived stream: the key takes the first
			// keySize/8 bytes and the IV the next blockSize/8. Both directions call this method,
			// so they get identical values.
			key = derivedBytes.GetBytes(keySize / 8);
			iv = derivedBytes.GetBytes(blockSize / 8);
		}
	}
}
