/*
 * Encrypts text to Base64 and decrypts it back, using TripleDES in ECB mode with UTF-8 text. Both
 * methods derive the key on every call by taking an MD5 hash of the same static passphrase, so
 * only text encrypted here can be decrypted here. `Decrypt` returns an empty string on any
 * failure, while `Encrypt` lets its exceptions propagate.
 */
using System;
using System.Security.Cryptography;
using System.Text;

internal sealed class StringCipher
{
    /// <summary>
    /// Changing this value makes all earlier ciphertext undecryptable; `Decrypt` would then return
    /// an empty string.
    /// </summary>
    private static string passphrase = StringTable.to(-954604509);

    public static string Decrypt(string input)
    {
        string result = null;
        try
        {
            byte[] cipherBytes = Convert.FromBase64String(input);
            // MD5 yields 16 bytes, which TripleDES accepts as a two-part key. ECB mode uses no IV.
            byte[] keyBytes = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(passphrase));
            TripleDESCryptoServiceProvider provider = new TripleDESCryptoServiceProvider();
            provider.Key = keyBytes;
            provider.Mode = CipherMode.ECB;
            result = Encoding.UTF8.GetString(provider.CreateDecryptor().TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
        }
        catch (Exception)
        {
            // A bad Base64 string, a wrong key or null input all land here, which makes a failure
            // look the same as empty plaintext.
            result = string.Empty;
        }
        return result;
    }

    public static string Encrypt(string input)
    {
        string result = null;
        try
        {
            byte[] plainBytes = Encoding.UTF8.GetBytes(input);
            byte[] keyBytes = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(passphrase));
            TripleDESCryptoServiceProvider provider = new TripleDESCryptoServiceProvider();
            provider.Key = keyBytes;
            provider.Mode = CipherMode.ECB;
            result = Convert.ToBase64String(provider.CreateEncryptor().TransformFinalBlock(plainBytes, 0, plainBytes.Length));
        }
        catch (Exception)
        {
            // Rethrows, so null input surfaces to the caller as an exception.
            throw;
        }
        return result;
    }

    /// <summary>
    /// Joins the decimal code of each UTF-16 char, for example "AB" becomes "6566". Null or empty
    /// input returns an empty string.
    /// </summary>
    public static string ConcatCharCodes(string input)
    {
        string result = string.Empty;
        if (string.IsNullOrEmpty(input))
        {
            return result;
        }
        char current;
        for (int index = 0; index < input.Length; index++)
        {
            current = input[index];
            int code = (int)current;
            result = result + code.ToString();
        }
        return result;
    }
}
