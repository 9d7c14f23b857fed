/*
 * Encrypts and decrypts data with AES (Rijndael with 128-bit key and block) using one fixed key
 * and IV. The data can be raw bytes, UTF-8 strings as Base64 or Utils base16 text, or whole files.
 * Save and Load store a username and password as newline-separated text in such a file through
 * SaveRegistry and LoadRegistry. Encrypt, Decrypt, SaveRegistry and LoadRegistry all set up the
 * cipher from SKey, so the output of any encrypting method can be read back by any decrypting one.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Base;

namespace Eldelin
{

public static class EncryptedAccountHelper
{
    /// <summary>
    /// A null username or password deletes the file instead of writing it, because SaveRegistry
    /// treats a null value as delete.
    /// </summary>
    public static void Save(string file, string username, string password)
    {
        if (username == null || password == null) {
            SaveRegistry(file, null);
            return;
        }

        // Each value is followed by a newline. For example, "u" and "p" become "u\np\n".
        string blob = string.Format("{0}\n{1}\n", username, password);
        SaveRegistry(file, blob);
    }

    public static bool Load(string file, out string username, out string password)
    {
        string blob = LoadRegistry(file);
        if (String.IsNullOrEmpty(blob)) {
            username = password = null;
            return false;
        }
        // "u\np\n" splits into "u", "p" and a trailing empty item. Fewer than two items means the
        // file does not hold both values.
        string[] items = blob.Split('\n');
        if (items.Length < 2) {
            username = password = null;
            return false;
        }
        username = items[0];
        password = items[1];
        return true;
    }


    /// <summary>
    /// Returns null for null input. Otherwise the text is encrypted as UTF-8 and the result is
    /// Base64-encoded, and DecryptString reverses both steps.
    /// </summary>
    public static string EncryptString(string blob)
    {
        if (blob == null) {
            return null;
        }
        return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(blob)));
    }

    public static string DecryptString(string blob)
    {
        if (blob == null) {
            return null;
        }
        return Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(blob)));
    }


    /// <summary>
    /// Same as EncryptString but written with Utils.ConvertToBase16, so it must be read back with
    /// DecryptString16.
    /// </summary>
    public static string EncryptString16(string blob)
    {
        if (blob == null) {
            return null;
        }
        return Utils.ConvertToBase16(Encrypt(Encoding.UTF8.GetBytes(blob)));
    }

    public static string DecryptString16(string blob)
    {
        if (blob == null) {
            return null;
        }
        return Encoding.UTF8.GetString(Decrypt(Utils.ConvertFromBase16(blob)));
    }

    /// <summary>
    /// Used by every cipher setup in this class. Each array is 16 bytes, matching the 128-bit
    /// KeySize and BlockSize set before use.
    /// </summary>
    public static class SKey {
        public static readonly byte[] IV  = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        public static readonly byte[] Key = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
    }

    /// <summary>
    /// Uses the Rijndael defaults of CBC mode and PKCS7 padding. Output is rounded up to the next
    /// 16-byte multiple with at least one byte of padding, so 5 bytes become 16 and 16 become 32.
    /// </summary>
    public static byte[] Encrypt(byte[] blob)
    {
        if (blob == null) {
            return null;
        }

        var aes = Rijndael.Create();
        aes.KeySize = 128;
        aes.BlockSize = 128;
        aes.IV = SKey.IV;
        aes.Key = SKey.Key;

        using (MemoryStream encrypted = new MemoryStream()) {
            using (var cs = new CryptoStream(encrypted, aes.CreateEncryptor(), CryptoStreamMode.Write)) {
                cs.Write(blob, 0, blob.Length);
                cs.Flush();
            }
            // ToArray is read only after the CryptoStream is disposed, because disposing writes
            // the final padded block. MemoryStream.ToArray still works after the stream is closed.
            return encrypted.ToArray();
        }
    }

    /// <summary>
    /// Has no catch. Input that is not a whole number of blocks or has bad padding throws a
    /// CryptographicException to the caller.
    /// </summary>
    public static byte[] Decrypt(byte[] blob)
    {
        if (blob == null) {
            return null;
        }

        var aes = Rijndael.Create();
        aes.KeySize = 128;
        aes.BlockSize = 128;
        aes.IV = SKey.IV;
        aes.Key = SKey.Key;

        using (MemoryStream encrypted = new MemoryStream(blob)) {
            using (var cs = new CryptoStream(encrypted, aes.CreateDecryptor(), CryptoStreamMode.Read)) {
                using (MemoryStream decrypted = new MemoryStream()) {
                    Utils.CopyStream(cs, decrypted);
                    return decrypted.ToArray();
                }
            }
        }
    }


    /// <summary>
    /// Null or empty value deletes the file, and failures to delete are ignored. Otherwise the text
    /// is encrypted like Encrypt and the file is overwritten, with its directory created first if
    /// needed.
    /// </summary>
    public static void SaveRegistry(string filename, string value)
    {
        if (string.IsNullOrEmpty(value)) {
            try {
                if (File.Exists(filename)) {
                    File.Delete(filename);
                }
            }
            catch {
                // squelch
            }
        }
        else {
            var aes = Rijndael.Create();
            aes.KeySize = 128;
            aes.BlockSize = 128;
            aes.IV = SKey.IV;
            aes.Key = SKey.Key;

            using (MemoryStream encrypted = new MemoryStream())
            {
                using (var cs = new CryptoStream(encrypted, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] blob = Encoding.UTF8.GetBytes(value);
                    cs.Write(blob, 0, blob.Length);
                    cs.Flush();
                }
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
                File.WriteAllBytes(filename, encrypted.ToArray());
            }
        }
    }

    /// <summary>
    /// Returns null when the file is missing. Any other failure, such as an unreadable file or bad
    /// padding, is logged, the file is deleted so the next Save starts fresh, and null is returned.
    /// </summary>
    public static string LoadRegistry(string filename)
    {
        try {
            var aes = Rijndael.Create();
            aes.KeySize = 128;
            aes.BlockSize = 128;
            aes.IV = SKey.IV;
            aes.Key = SKey.Key;
            using (MemoryStream encrypted = new MemoryStream(File.ReadAllBytes(filename)))
            using (var cs = new CryptoStream(encrypted, aes.CreateDecryptor(), CryptoStreamMode.Read))
            using (MemoryStream decrypted = new MemoryStream())
            {
                Utils.CopyStream(cs, decrypted);
                try {
                    return Encoding.UTF8.GetString(decrypted.ToArray());
                }
                catch {
                    return "";
                }
            }
        }
        catch (FileNotFoundException) {
            return null;
        }
        catch (Exception) {
            // something bad happened.. just try to delete the file and start over
            Base.Log.WriteWarning("Registry file {0} is corrupt. Attempting to delete.", filename);
            try {
                File.Delete(filename);
            }
            catch (Exception x) {
                Base.Log.WriteError("Could not delete corrupt registry file {0}: {1}", filename, x);
            }
            return null;
        }
    }
}

}
