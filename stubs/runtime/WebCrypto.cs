// Stand-in for the generator runtime's decryption of page parameters (Crypto.Decrypt64), which
// cannot be had here: AES-128-CBC with a zero IV and PKCS7 padding, key and value in base64.
using System;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      /// The UTF-8 text that value (base64 of the ciphertext) decrypts to with key (base64 of 16
      /// bytes); "" when either is not valid base64, the key is not 16 bytes or the padding is wrong.
      public static string Decrypt64(string value, string key)
      {
         try
         {
            byte[] k = Convert.FromBase64String(key ?? "");
            byte[] data = Convert.FromBase64String(value ?? "");
            if (k.Length != 16) return "";
            using (Aes aes = Aes.Create())
            {
               aes.Key = k;
               aes.IV = new byte[16];
               aes.Mode = CipherMode.CBC;
               aes.Padding = PaddingMode.PKCS7;
               using (ICryptoTransform decryptor = aes.CreateDecryptor())
                  return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
         }
         catch (FormatException) { return ""; }
         catch (CryptographicException) { return ""; }
         catch (ArgumentException) { return ""; }
      }
   }
}
