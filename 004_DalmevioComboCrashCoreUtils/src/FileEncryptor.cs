/*
 * Encrypts and decrypts files with the cipher obtained by the name "RC4", using one key and IV for
 * the whole process. Each public overload locks the shared salt array, picks where the output
 * goes, and hands the static key material to a private worker. The worker opens the streams, pumps
 * the data through a CryptoStream in 1024-byte chunks and closes everything before returning. The
 * key is derived once, at type initialization, from a fixed password and the salt.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.CompilerServices;

namespace Dalmevio.Combo.CrashCore.Utils
{
///
/// Encryption-/Decryption-tool
/// Encrypts or decrypts files/streams. Encryption twice results in own decryption.
///
public class FileEncryptor
{
///
/// Encrypts a file (encrypting twice results in decryption hence this method is its own inverse)
///
/// path to file
/// path to new file
[MethodImpl(MethodImplOptions.NoInlining)]
public static string fileEncrypt(String path)
{
// Locking the shared salt array serializes every public entry point, so only one transform runs at
// a time across threads.
lock(salt)
{
// The output sits beside the input with ".dec" appended, e.g. "log.bin" becomes "log.bin.dec",
// replacing any file of that name.
fileEncrypt(path, path + ".dec", pdbBytes, initVector);
return path + ".dec";
}
}
///
/// Encrypts a file (encrypting twice results in decryption hence this method is its own inverse)
///
[MethodImpl(MethodImplOptions.NoInlining)]
public static string fileEncrypt(Stream instream, String outpath)
{
lock(salt)
{
// The worker closes instream after reading it to the end, so the caller cannot reuse it.
fileEncrypt(instream, outpath, pdbBytes, initVector);
return outpath;
}
}
///
/// Decrypt a file, sent from the client
///
/// path to file
[MethodImpl(MethodImplOptions.NoInlining)]
public static string fileDecrypt(String path)
{
lock(salt)
{
// GetTempFileName creates an empty file; the worker's FileMode.Create truncates and refills it,
// and the caller must delete it.
String tmpPath = Path.GetTempFileName();
fileDecrypt(path, tmpPath, pdbBytes, initVector);
return tmpPath;
}
}

///
/// Decrypt a file, sent from the client to a memory stream.
///
/// path to file
[MethodImpl(MethodImplOptions.NoInlining)]
public static Stream fileDecryptToStream(String path)
{
lock(salt)
{
// The whole plaintext is buffered in memory, so the source file is already closed when the caller
// starts reading.
return fileDecrypt(path, pdbBytes, initVector);
}
}

///
/// Takes a file an encrypts the contents and writes the encrypted data to a new file
///
/// path to file
/// name of new file to save
/// key
/// initiation vector
[MethodImpl(MethodImplOptions.NoInlining)]
private static void fileEncrypt(Stream srcFile, String destPath, byte[] key, byte[] iv)
{
Stream destStream = new FileStream(destPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
using (SymmetricAlgorithm alg = SymmetricAlgorithm.Create("RC4"))
{
alg.Key = key;
alg.IV = iv;
CryptoStream encodedStream = new CryptoStream(srcFile, alg.CreateEncryptor(), CryptoStreamMode.Read);
int data;
byte[] buffer = new byte[1024];
do
{
// Read returns 0 only at end of input; the last Write then has count 0 and writes nothing, so the
// do-while needs no extra check.
data = encodedStream.Read(buffer, 0, 1024);
destStream.Write(buffer, 0, data);
} while (data > 0);
encodedStream.Clear();
encodedStream.Close();
// Closes the stream the caller passed in, so this method takes ownership of srcFile.
srcFile.Close();
destStream.Flush();
destStream.Close();
}
}

///
/// Takes a file and decrypts the contents to the stream
///
/// path to file
/// key
/// initiation vector
[MethodImpl(MethodImplOptions.NoInlining)]
private static Stream fileDecrypt(String srcPath, byte[] key, byte[] iv)
{
Stream strt = new FileStream(srcPath, FileMode.Open, FileAccess.Read);
MemoryStream ms = new MemoryStream();
using (SymmetricAlgorithm alg = SymmetricAlgorithm.Create("RC4"))
{
alg.Key = key;
alg.IV = iv;
CryptoStream encodedStream = new CryptoStream(strt, alg.CreateDecryptor(), CryptoStreamMode.Read);
int data;
byte[] buffer = new byte[1024];
do
{
data = encodedStream.Read(buffer, 0, 1024);
ms.Write(buffer, 0, data);
} while (data > 0);
encodedStream.Clear();
encodedStream.Close();
strt.Close();
}
// ms is positioned at its end after the writes; copying its bytes into a new MemoryStream gives
// the caller a stream that starts at position 0.
return new MemoryStream(ms.ToArray());
}

///
/// Takes a file an encrypts the contents and writes the encrypted data to a new file
///
/// path to file
/// name of new file to save
/// key
/// initiation vector
[MethodImpl(MethodImplOptions.NoInlining)]
private static void fileEncrypt(String srcPath, String destPath, byte[] key, byte[] iv)
{
Stream srcStream = new FileStream(srcPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
Stream destStream = new FileStream(destPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
using (SymmetricAlgorithm alg = SymmetricAlgorithm.Create("RC4"))
{
alg.Key = key;
alg.IV = iv;
CryptoStream encodedStream = new CryptoStream(srcStream, alg.CreateEncryptor(), CryptoStreamMode.Read);
int data;
byte[] buffer = new byte[1024];
do
{
data = encodedStream.Read(buffer, 0, 1024);
destStream.Write(buffer, 0, data);
} while (data > 0);
destStream.Flush();
encodedStream.Clear();
encodedStream.Close();
srcStream.Close();
destStream.Close();
}

}

///
/// Takes a file and decrypts the contents to the output path
///
/// path to file
/// key
/// initiation vector
[MethodImpl(MethodImplOptions.NoInlining)]
private static void fileDecrypt(String srcPath, String destPath, byte[] key, byte[] iv)
{
Stream srcStream = new FileStream(srcPath, FileMode.Open, FileAccess.Read);
Stream destStream = new FileStream(destPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
using (SymmetricAlgorithm alg = SymmetricAlgorithm.Create("RC4"))
{
alg.Key = key;
alg.IV = iv;
CryptoStream encodedStream = new CryptoStream(srcStream, alg.CreateDecryptor(), CryptoStreamMode.Read);
int data;
byte[] buffer = new byte[1024];
do
{
data = encodedStream.Read(buffer, 0, 1024);
destStream.Write(buffer, 0, data);
} while (data > 0);
encodedStream.Clear();
encodedStream.Close();
srcStream.Close();
destStream.Close();
}
}

/// <summary>
/// One array serves three roles: the salt for the key derivation, the lock object of every public
/// method and, through initVector, the IV.
/// </summary>
static byte[] salt = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
/// <summary>
/// Static initializers run in textual order, so salt must stay above pdb and pdb above pdbBytes, or
/// the derivation would see null.
/// </summary>
static PasswordDeriveBytes pdb = new PasswordDeriveBytes(Encoding.Unicode.GetBytes("drextermfghdlkn".ToCharArray()), salt);
static byte[] initVector = salt;
static byte[] pdbBytes = pdb.GetBytes(24);
}
}
