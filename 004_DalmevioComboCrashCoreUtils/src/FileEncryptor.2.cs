/*
 * Encrypts and decrypts whole files with TripleDES, using one key and IV that are set up once when
 * the type is first used and shared by every call. Each public method locks the shared salt array
 * and passes the work to a private overload. That overload sets up the algorithm, wraps the source
 * in a read-mode CryptoStream and copies it in 1024-byte chunks to a file or to memory. Encryption
 * writes to a path the caller names, or to the input path with ".encrypted" appended. Decryption
 * writes to a fresh temporary file or returns an in-memory stream.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Dalmevio.Combo.Prog.Utils
{
    public class FileEncryptor
    {
        /// <summary>
        /// Eight bytes, which is the TripleDES block size, so the same array also serves as the IV.
        /// It is also the object every public method locks on.
        /// </summary>
        static byte[] salt = { 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01 };
        /// <summary>
        /// Static initializers run in the order they are written, so salt must stay above this
        /// line; otherwise the derivation would receive a null salt. The passphrase is turned into
        /// bytes as UTF-16 before derivation.
        /// </summary>
        static PasswordDeriveBytes pdb = new PasswordDeriveBytes(Encoding.Unicode.GetBytes("z44r53acouth4bahicOufr45ucl3negus$hidowOutItNIJvadicIj4shynyitug7Akv#reT&Ja#IcH4znet"), salt);

        /// <summary>
        /// The IV is the same array as the salt, not a copy, so changing one changes the other.
        /// </summary>
        static byte[] initVector = salt;

        /// <summary>
        /// 24 bytes is the three-key TripleDES key length. The key is derived once at type
        /// initialization and reused for every file.
        /// </summary>
        static byte[] pdbBytes = pdb.GetBytes(24);

        /// <summary>
        /// Metoda wykorzystywana, gdy chcemy wygenerować jakis plik w trybie administratora, a aplikacja docelowo będzie uruchamiana jako zwykły uzytkownik i będzie musiała odszyfrować ten plik
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String fileEncrypt(String path)
        {
            // All public entry points lock the same object, so only one encrypt or decrypt runs at
            // a time across threads.
            lock (salt)
            {
                // FileMode.Create in the helper overwrites any existing "<path>.encrypted" without
                // warning.
                fileEncrypt(path, path + ".encrypted", pdbBytes, initVector);
                return path + ".encrypted";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String fileEncrypt(Stream instream, String outpath)
        {
            lock (salt)
            {
                // The helper closes the caller's stream when it finishes, so it cannot be reused
                // afterwards.
                fileEncrypt(instream, outpath, pdbBytes, initVector);
                return outpath;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String fileDecrypt(String path)
        {
            lock (salt)
            {
                String tempPath;
                // GetTempFileName creates an empty file and returns its path; the decrypt step
                // truncates and fills it. The caller owns this file and must delete it.
                tempPath = Path.GetTempFileName();
                fileDecrypt(path, tempPath, pdbBytes, initVector);
                return tempPath;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Stream fileDecryptToStream(String path)
        {
            lock (salt)
            {
                // The whole plaintext is buffered in memory before returning, so memory use grows
                // with the file size.
                return fileDecrypt(path, pdbBytes, initVector);
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void fileEncrypt(Stream srcFile, String destPath, byte[] key, byte[] iv)
        {
            // FileMode.Create truncates an existing destination before anything is written.
            Stream destFile = new FileStream(destPath, FileMode.Create, FileAccess.Write);


            // The algorithm's defaults apply, which are CBC mode with PKCS7 padding. Decryption
            // must use the same defaults to read the output back.
            using (SymmetricAlgorithm alg = SymmetricAlgorithm.Create("TripleDES"))
            {

                alg.Key = key;
                alg.IV = iv;

                // In read mode, each Read pulls plaintext from srcFile and yields ciphertext.
                // Padding is emitted at the end of the source, so 10 input bytes become 16 and 16
                // input bytes become 24.
                CryptoStream cs = new CryptoStream(srcFile, alg.CreateEncryptor(), CryptoStreamMode.Read);


                int data;
                byte[] bdata = new byte[1024];

                do
                {
                    // Read returns 0 only at end of stream. The last pass therefore writes zero
                    // bytes, which has no effect.
                    data = cs.Read(bdata, 0, 1024);
                    destFile.Write(bdata, 0, data);
                }
                while (data > 0);


                // Clear and Close must come after the loop, because the final padded block is
                // produced only when the source is exhausted.
                cs.Clear();
                cs.Close();
                srcFile.Close();


                destFile.Flush();
                destFile.Close();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Stream fileDecrypt(String srcPath, byte[] key, byte[] iv)
        {
            Stream file = new FileStream(srcPath, FileMode.Open, FileAccess.Read);//File for decrypting           
            MemoryStream destInMemFile = new MemoryStream();//File to which decrypted stream will written
            using (SymmetricAlgorithm alg = SymmetricAlgorithm.Create("TripleDES"))
            {

                alg.Key = key;
                alg.IV = iv;

                // If the key, the IV or the data do not match, the padding check fails and Read
                // throws a CryptographicException partway through.
                CryptoStream cs = new CryptoStream(file, alg.CreateDecryptor(), CryptoStreamMode.Read);

                int data;

                byte[] bdata = new byte[1024];


                do
                {

                    data = cs.Read(bdata, 0, 1024);

                    destInMemFile.Write(bdata, 0, data);

                }
                while (data > 0);

                cs.Clear();
                cs.Close();
                file.Close();

                // ToArray copies the written bytes into a new stream positioned at 0, so callers
                // can read it without rewinding.
                return new MemoryStream(destInMemFile.ToArray());

            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void fileEncrypt(String srcPath, String destPath, byte[] key, byte[] iv)
        {

            Stream srcFile = new FileStream(srcPath, FileMode.Open, FileAccess.Read);
            Stream destFile = new FileStream(destPath, FileMode.Create, FileAccess.Write);


            using (SymmetricAlgorithm alg = SymmetricAlgorithm.Create("TripleDES"))
            {

                alg.Key = key;
                alg.IV = iv;

                CryptoStream cs = new CryptoStream(srcFile, alg.CreateEncryptor(), CryptoStreamMode.Read);


                int data;
                byte[] bdata = new byte[1024];

                do
                {
                    data = cs.Read(bdata, 0, 1024);
                    destFile.Write(bdata, 0, data);
                }
                while (data > 0);

                // The destination is flushed before it is closed so that every buffered ciphertext
                // byte reaches the disk.
                destFile.Flush();
                cs.Clear();
                cs.Close();
                srcFile.Close();
                destFile.Close();
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void fileDecrypt(String srcPath, String destPath, byte[] key, byte[] iv)
        {

            // The destination is truncated through FileMode.Create. When called from
            // fileDecrypt(String), this is the temp file that GetTempFileName already created.
            Stream srcFile = new FileStream(srcPath, FileMode.Open, FileAccess.Read);
            Stream destFile = new FileStream(destPath, FileMode.Create, FileAccess.Write);

            using (SymmetricAlgorithm alg = SymmetricAlgorithm.Create("TripleDES"))
            {

                alg.Key = key;
                alg.IV = iv;

                CryptoStream cs = new CryptoStream(srcFile, alg.CreateDecryptor(), CryptoStreamMode.Read);

                int data;

                byte[] bdata = new byte[1024];


                do
                {
                    data = cs.Read(bdata, 0, 1024);
                    destFile.Write(bdata, 0, data);
                }
                while (data > 0);


                cs.Clear();
                cs.Close();
                srcFile.Close();
                destFile.Close();
            }

        }


    }
}
