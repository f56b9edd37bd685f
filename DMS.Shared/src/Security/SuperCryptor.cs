/*
 * Encrypts and decrypts byte arrays, strings and files with Rijndael. The key/IV overloads do the
 * actual cipher work through a CryptoStream over a MemoryStream; the password overloads derive a
 * 32-byte key and a 16-byte IV from the password and a fixed salt, so the same password always
 * gives the same key and IV. Text is encoded as UTF-16 and returned as Base64, and the file
 * overloads stream the data in 4096-byte chunks.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace DMS.Shared.Security
{
    [Guid("307B715C-B0EF-4C97-96BB-A3AEA4AB8D11"),
    ClassInterface(ClassInterfaceType.None),
    ComVisible(false)]
    public class SuperCryptor
    {
        /// <summary>
        /// Rijndael.Create uses CBC with PKCS7 padding and a 16-byte block by default, so the
        /// output is the input rounded up to the next 16-byte multiple, and a whole extra block is
        /// added when the input is already a multiple (10 bytes give 16, 16 bytes give 32).
        /// </summary>
        public static byte[] Encrypt(byte[] byteArray, byte[] key, byte[] iv)
        {
            MemoryStream memStream = new MemoryStream();
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = key;
            rijndael.IV = iv;

            CryptoStream cryptStream = new CryptoStream(memStream, rijndael.CreateEncryptor(), CryptoStreamMode.Write);
            cryptStream.Write(byteArray, 0, byteArray.Length);
            // Closing the CryptoStream flushes the final padded block into memStream; reading
            // memStream before this would miss that block. ToArray still works on a closed
            // MemoryStream.
            cryptStream.Close();

            byte[] outputArray = memStream.ToArray();
            return outputArray;
        }

        /// <summary>
        /// A 5-character string is 10 UTF-16 bytes, which pad to 16 bytes of ciphertext and become
        /// 24 Base64 characters.
        /// </summary>
        public static string Encrypt(string value, string password)
        {
            byte[] byteArray = System.Text.Encoding.Unicode.GetBytes(value);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 });
            // The key is taken before the IV; each GetBytes call continues the derived byte
            // sequence, so the decrypt side must request 32 and then 16 bytes in the same order to
            // get matching values.
            byte[] result = Encrypt(byteArray, pdb.GetBytes(32), pdb.GetBytes(16));
            return Convert.ToBase64String(result);
        }

        public static byte[] Encrypt(byte[] clearData, string password)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 });
            return Encrypt(clearData, pdb.GetBytes(32), pdb.GetBytes(16));
        }

        /// <summary>
        /// FileMode.Create overwrites an existing output file; the key and IV come from the same
        /// password derivation as the byte and string overloads.
        /// </summary>
        public static void Encrypt(string inputFile, string outputFile, string password)
        {
            FileStream fsInput = new FileStream(inputFile, FileMode.Open, FileAccess.Read);
            FileStream fsEncrypted = new FileStream(outputFile, FileMode.Create, FileAccess.Write);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 });
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = pdb.GetBytes(32);
            rijndael.IV = pdb.GetBytes(16);
            CryptoStream cryptostream = new CryptoStream(fsEncrypted, rijndael.CreateEncryptor(), CryptoStreamMode.Write);
            // Plaintext is read in fixed chunks, so the whole input file is never held in memory.
            int bufferSize = 4096;
            byte[] buffer = new byte[bufferSize];
            int readBytes = 0;
            do
            {
                // The last pass reads 0 bytes and writes an empty slice, which is harmless, and
                // the loop then ends.
                readBytes = fsInput.Read(buffer, 0, bufferSize);
                cryptostream.Write(buffer, 0, readBytes);
            } while (readBytes != 0);
            // Closing the CryptoStream writes the final padded block and also closes fsEncrypted,
            // the stream it wraps.
            cryptostream.Close();
            fsInput.Close();
        }

        /// <summary>
        /// Reverses the key/IV Encrypt overload; the ciphertext must come from the same key, IV and
        /// default mode and padding for the padding to be removed correctly.
        /// </summary>
        public static byte[] Decrypt(byte[] cipher_data, byte[] key, byte[] iv)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = key;
            alg.IV = iv;
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipher_data, 0, cipher_data.Length);
            cs.Close();
            byte[] decryptedData = ms.ToArray();
            return decryptedData;
        }

        /// <summary>
        /// Reverses the string Encrypt: Base64 to bytes, the same password derivation, then UTF-16
        /// decoding; input that is not valid Base64 makes Convert.FromBase64String throw.
        /// </summary>
        public static string Decrypt(string cipher_text, string password)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipher_text);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 });
            byte[] decryptedData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));
            return Encoding.Unicode.GetString(decryptedData);
        }

        public static byte[] Decrypt(byte[] cipherData, string password)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 });
            return Decrypt(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));
        }

        /// <summary>
        /// Mirrors the file Encrypt overload but uses a decryptor; the output file is created or
        /// overwritten before any input is read.
        /// </summary>
        public static void Decrypt(string inputFile, string outputFile, string password)
        {
            FileStream fsInput = new FileStream(inputFile, FileMode.Open, FileAccess.Read);
            FileStream fsEncrypted = new FileStream(outputFile, FileMode.Create, FileAccess.Write);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 });
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = pdb.GetBytes(32);
            rijndael.IV = pdb.GetBytes(16);
            CryptoStream cryptostream = new CryptoStream(fsEncrypted, rijndael.CreateDecryptor(), CryptoStreamMode.Write);
            int bufferSize = 4096;
            byte[] buffer = new byte[bufferSize];
            int readBytes = 0;
            do
            {
                readBytes = fsInput.Read(buffer, 0, bufferSize);
                cryptostream.Write(buffer, 0, readBytes);
            } while (readBytes != 0);
            cryptostream.Close();
            fsInput.Close();
        }
    }
}
