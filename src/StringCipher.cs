using System;
using System.Security.Cryptography;
using System.Text;

internal sealed class StringCipher
{
    private static string passphrase = StringTable.to(-954604509);

    public static string Decrypt(string input)
    {
        string result = null;
        byte[] cipherBytes = null;
        try
        {
            byte[] decoded = Convert.FromBase64String(input);
            byte[] keyBytes = null;
            keyBytes = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(passphrase));
            TripleDESCryptoServiceProvider provider = new TripleDESCryptoServiceProvider();
            provider.Key = keyBytes;
            provider.Mode = CipherMode.ECB;
            TripleDESCryptoServiceProvider decryptorProvider = provider;
            cipherBytes = decoded;
            result = Encoding.UTF8.GetString(decryptorProvider.CreateDecryptor().TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
        }
        catch (Exception)
        {
            result = string.Empty;
        }
        return result;
    }

    public static string Encrypt(string input)
    {
        byte[] plainBytes = null;
        string result = null;
        try
        {
            var encoded = Encoding.UTF8.GetBytes(input);
            plainBytes = encoded;
            byte[] keyBytes = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(passphrase));
            TripleDESCryptoServiceProvider provider = new TripleDESCryptoServiceProvider();
            provider.Key = keyBytes;
            provider.Mode = CipherMode.ECB;
            result = Convert.ToBase64String(provider.CreateEncryptor().TransformFinalBlock(plainBytes, 0, plainBytes.Length));
        }
        catch (Exception)
        {
            throw;
        }
        return result;
    }

    public static string ConcatCharCodes(string input)
    {
        string result = string.Empty;
        if (string.IsNullOrEmpty(input))
        {
            return result;
        }
        char current;
        string text = input;
        for (int index = 0; index < text.Length; index++)
        {
            current = text[index];
            string soFar = result;
            int code = (int)current;
            result = soFar + code.ToString();
        }
        return result;
    }
}
