using System;
using System.IO;
using System.Security.Cryptography;

namespace PaletteStar
{
	/// <summary>
	/// Wrapper class for encrypting and decrypting strings/bytes/files
	/// Uses TripleDES
	/// </summary>
	public class EncDec
	{
		#region Encryption Methods

		/// <summary>
		/// Encrypt a byte array into a byte array using a key and an IV.
		/// </summary>
		/// <param name="clearData">The bytes that need to be encrypted.</param>
		/// <param name="Key">The key</param>
		/// <param name="IV">The initialization vector.</param>
		/// <returns>A byte array containing the encrypted bytes.</returns>
		public static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
		{
			MemoryStream ms = new MemoryStream();
			TripleDES alg = TripleDES.Create();
			alg.Key = Key;
			alg.IV = IV;
			CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
			cs.Write(clearData, 0, clearData.Length);
			// Close writes the final padded block. MemoryStream.ToArray still works after the
			// stream is closed.
			cs.Close();
			byte[] encryptedData = ms.ToArray();
			return encryptedData;
		}


		/// <summary>
		/// Encrypt a string into a string using a password 
		/// Uses Encrypt([]Byte, Byte()). 
		/// </summary>
		/// <param name="clearText">The text that needs to be encrypted</param>
		/// <param name="Password">The password used for encryption</param>
		/// <returns>Returns an encrypted string</returns>
		public static string Encrypt(string clearText, string Password)
		{
			// Unicode here is UTF-16, two bytes per character. For example, "abc" gives 6 bytes,
			// which pad to 8 cipher bytes and 12 Base64 characters.
			byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, _saltBytes);
			// The key is read before the IV from the same PasswordDeriveBytes, and each GetBytes
			// continues the sequence. Decrypt must use the same order.
			byte[] encryptedData = Encrypt(clearBytes, pdb.GetBytes(keySize), pdb.GetBytes(blockSize));
			return Convert.ToBase64String(encryptedData);
		}

		/// <summary>
		/// Encrypt a byte array into a byte array using a password.
		/// </summary>
		/// <param name="clearData">The bytes that need to be encrypted.</param>
		/// <param name="Password">The password.</param>
		/// <returns>A byte array containing the encrypted bytes.</returns>
		public static byte[] Encrypt(byte[] clearData, string Password)
		{
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, _saltBytes);
			return Encrypt(clearData, pdb.GetBytes(keySize), pdb.GetBytes(blockSize));
		}

		/// <summary>
		/// Encrypt a file into another file using a password
		/// </summary>
		/// <param name="fileIn">The file to be encrypted.</param>
		/// <param name="fileOut">The encrypted file.</param>
		/// <param name="Password">The password used to encrypt the file.</param>
		public static void Encrypt(string fileIn, string fileOut, string Password)
		{
			FileStream fsIn = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
			FileStream fsOut = new FileStream(fileOut, FileMode.Create, FileAccess.Write);
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, _saltBytes);
			TripleDES alg = TripleDES.Create();
			alg.Key = pdb.GetBytes(keySize);
			alg.IV = pdb.GetBytes(blockSize);
			CryptoStream cs = new CryptoStream(fsOut, alg.CreateEncryptor(), CryptoStreamMode.Write);

			int bufferLen = 4096;
			byte[] buffer = new byte[bufferLen];
			int bytesRead;
			do
			{
				// The last pass reads 0 bytes and writes nothing, which ends the loop.
				bytesRead = fsIn.Read(buffer, 0, bufferLen);
				cs.Write(buffer, 0, bytesRead);
			} while ( bytesRead != 0 );

			// Closing the CryptoStream also closes fsOut.
			cs.Close();
			fsIn.Close();
		}

		/// <summary>
		/// Shifts each character along the scrambler alphabet by an amount
		/// that depends on its position and the length of the text.
		/// </summary>
		/// <param name="plain">The text to scramble.</param>
		/// <returns>Scrambled text.</returns>
		public static string Scramble(string plain)
		{
			// Input is lowercased first. Only characters in Scrambler come back through
			// UnScramble, and case is not restored.
			string scrambler = new string(Scrambler);
			char[] plainchars = plain.ToLower().ToCharArray();
			int plainlength, encodelength;
			
			for (int i = 0; i < plainchars.Length; i++)
			{	
				plainlength = (i + plain.Length) % Scrambler.Length;
				// For example, "ab" has length 2. 'a' (index 0) shifts by 2 to 'c' and 'b' (index
				// 1) shifts by 3 to 'e', giving "ce".
				encodelength = (scrambler.IndexOf(plainchars[i]) + plainlength) % Scrambler.Length;
				plainchars[i] = Scrambler[encodelength];
			}

			return new string(plainchars);
		}

		#endregion

		#region Decryption Methods

		/// <summary>
		/// Decrypt a byte array into a byte array using a key and an IV.
		/// </summary>
		/// <param name="cipherData">The bytes to be decrypted.</param>
		/// <param name="Key">The key used for decryption.</param>
		/// <param name="IV">The initialization vector.</param>
		/// <returns>A byte array containing the decrypted bytes.</returns>
		public static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
		{
			MemoryStream ms = new MemoryStream();
			TripleDES alg = TripleDES.Create();
			alg.Key = Key;
			alg.IV = IV;
			CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
			cs.Write(cipherData, 0, cipherData.Length);
			cs.Close();
			byte[] decryptedData = ms.ToArray();
			return decryptedData;
		}

		/// <summary>
		/// Decrypts a string using a password.
		/// See documentation for [STRING]Encrypt(string, string).
		/// </summary>
		/// <param name="cipherText">The string to decrypt.</param>
		/// <param name="Password">The password to use for decryption.</param>
		/// <returns>A string containing the decrypted string.</returns>
		public static string Decrypt(string cipherText, string Password)
		{
			// Text that is not valid Base64 throws FormatException here, before any decryption.
			byte[] cipherBytes = Convert.FromBase64String(cipherText);
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, _saltBytes);
			byte[] decryptedData = Decrypt(cipherBytes, pdb.GetBytes(keySize), pdb.GetBytes(blockSize));
			return System.Text.Encoding.Unicode.GetString(decryptedData);
		}

		/// <summary>
		/// Decrypts a byte array using a password.
		/// See documentation for [BYTE]Encrypt(byte[], string).
		/// </summary>
		/// <param name="cipherData">The bytes to decrypt.</param>
		/// <param name="Password">The password to use for decryption.</param>
		/// <returns>A byte array containing the decrypted bytes.</returns>
		public static byte[] Decrypt(byte[] cipherData, string Password)
		{
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, _saltBytes);
			return Decrypt(cipherData, pdb.GetBytes(keySize), pdb.GetBytes(blockSize));
		}

		/// <summary>
		/// Decrypt a file into another file using a password
		/// </summary>
		/// <param name="fileIn">The file to be decrypted.</param>
		/// <param name="fileOut">The decrypted file.</param>
		/// <param name="Password">The password used to decrypt the file.</param>
		public static void Decrypt(string fileIn, string fileOut, string Password)
		{
			FileStream fsIn = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
			FileStream fsOut = new FileStream(fileOut, FileMode.Create, FileAccess.Write);
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, _saltBytes);
			TripleDES alg = TripleDES.Create();
			alg.Key = pdb.GetBytes(keySize);
			alg.IV = pdb.GetBytes(blockSize);
			CryptoStream cs = new CryptoStream(fsOut, alg.CreateDecryptor(), CryptoStreamMode.Write);

			int bufferLen = 4096;
			byte[] buffer = new byte[bufferLen];
			int bytesRead;
			do
			{
				bytesRead = fsIn.Read(buffer, 0, bufferLen);
				cs.Write(buffer, 0, bytesRead);
			} while ( bytesRead != 0 );

			// A wrong password or corrupt data fails the padding check on close; both files are
			// closed all the same.
			try
			{
				cs.Close();
			}
			finally
			{
				fsOut.Close();
				fsIn.Close();
			}
		}

		/// <summary>
		/// Reverses Scramble(string).
		/// </summary>
		/// <param name="cipher">The scrambled text.</param>
		/// <returns>Unscrambled text.</returns>
		public static string UnScramble(string cipher)
		{
			string scrambler = new string(Scrambler);
			char[] cipherchars = cipher.ToLower().ToCharArray();
			int cipherlength, decodelength;

			for (int i = 0; i < cipherchars.Length; i++)
			{
				cipherlength = (i + cipher.Length) % Scrambler.Length;
				// C# % keeps the sign of the left operand, so a negative result is wrapped by the
				// next line. For example, "ce" gives 2 - 2 = 0, which is 'a'.
				decodelength = (scrambler.IndexOf(cipherchars[i]) - cipherlength) % Scrambler.Length;
				if (decodelength < 0)
					decodelength += Scrambler.Length;
				cipherchars[i] = Scrambler[decodelength];
			}

			return new string(cipherchars);
		}

		#endregion

		#region Necessities

		/// <summary>
		/// Every password overload derives its key and IV from the password and this salt. Changing
		/// the salt, keySize or blockSize makes existing ciphertext undecryptable.
		/// </summary>
		private static byte[] _saltBytes = System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");

		private static int blockSize = 8;
		/// <summary>
		/// A 16-byte key means two-key TripleDES. The 8-byte IV matches the TripleDES block size.
		/// </summary>
		private static int keySize = 16;

		/// <summary>
		/// These are 37 characters whose order defines the mapping. Reordering them changes what
		/// existing scrambled text decodes to.
		/// </summary>
		private static char[] Scrambler = new char[] {'a', 'b', 'c', 'd', 'e', 'f', 'g', 'h', 'i', 'j', 'k', 'l', 'm', 'n', 'o', 'p', 
					'q', 'r', 's', 't', 'u', 'v', 'w', 'x', 'y', 'z', '1', '2', '3', '4', '5', '6', '7', '8', '9', '0', '.' };

		#endregion
	}
}
