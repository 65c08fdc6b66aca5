/*
 * Provides string and byte encryption helpers and an MD5 hex digest, using three separate schemes.
 * Static Encrypt and Decrypt use DES with the first eight characters of a caller key and a fixed
 * IV, and exchange Base64. Instance Encrypt1 and Decrypt1 use TripleDES with the key and IV set in
 * the constructor, and work on raw bytes. Static EncryptStr and DecryptStr derive a TripleDES key
 * from the MD5 of the reversed caller key and use ECB. Each decryptor only reverses the output of
 * its own partner.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Security.Cryptography;
using System.IO;
using System.Management;
using Microsoft.VisualBasic;

namespace Delved
{
    public class security
    {
        /// <summary>
        /// Read only by Encrypt1 and Decrypt1, and set once in the constructor.
        /// </summary>
        private byte[] key;
        private byte[] IV;
        public security()
        {
            key = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_24BYTES!");

            // Holds the same bytes as the IV in Encrypt and Decrypt, but those static methods keep
            // their own copies.
            IV = new byte[8] { 68, 69, 76, 89, 89, 178, 200, 219 };
        }
        public static string Encrypt(string strText, string strEncrKey)
        {
            string functionReturnValue = null;
            byte[] byIV = { 68, 69, 76, 89, 89, 178, 200, 219 };
            try
            {
                byte[] byKey = null;
                byte[] inputByteArray = null;
                // Strings.Left takes at most eight characters, but DES needs exactly eight key
                // bytes. A shorter key, or leading characters that need more than one UTF-8 byte,
                // makes CreateEncryptor throw, and the catch rethrows it.
                byKey = System.Text.Encoding.UTF8.GetBytes(Microsoft.VisualBasic.Strings.Left(strEncrKey, 8));
                System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
                inputByteArray = System.Text.Encoding.UTF8.GetBytes(strText);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs =  new CryptoStream((System.IO.Stream) ms, des.CreateEncryptor(byKey, byIV), System.Security.Cryptography.CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the padded last block. Without it, the final bytes would
                // be missing from ms.
                cs.FlushFinalBlock();
                functionReturnValue = Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception ex)
            {
                throw;
            }
            return functionReturnValue;
        }

        public static string Decrypt(string strText, string sDecrKey)
        {
            string functionReturnValue = null;
            byte[] IV = { 68, 69, 76, 89, 89, 178, 200, 219 };
            byte[] inputByteArray = new byte[strText.Length + 1];
            try
            {
                byte[] byKey = null;
                byKey = System.Text.Encoding.UTF8.GetBytes(Microsoft.VisualBasic.Strings.Left(sDecrKey, 8));
                System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
                // Input that is not valid Base64 throws here and ends up in the catch.
                inputByteArray = Convert.FromBase64String(strText);
                MemoryStream ms = new MemoryStream();
                System.Security.Cryptography.CryptoStream cs =  new System.Security.Cryptography.CryptoStream((System.IO.Stream) ms, des.CreateDecryptor(byKey, IV), System.Security.Cryptography.CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                functionReturnValue = encoding.GetString(ms.ToArray());
            }
            catch (Exception ex)
            {
                // On any failure the exception text is returned in place of plaintext, so callers
                // get a string either way.
                functionReturnValue = ex.Message;
            }
            return functionReturnValue;
        }


        public string Decrypt1(byte[] inputInBytes)
        {
            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
            System.Security.Cryptography.TripleDESCryptoServiceProvider DES = new System.Security.Cryptography.TripleDESCryptoServiceProvider();

            ICryptoTransform tranformDecrypter = DES.CreateDecryptor(key, IV);
            MemoryStream memDecrypterBuffer = new MemoryStream();
            CryptoStream decrStream = new CryptoStream(memDecrypterBuffer, tranformDecrypter, System.Security.Cryptography.CryptoStreamMode.Write);

            decrStream.Write(inputInBytes, 0, inputInBytes.Length);
            // Expects bytes made by Encrypt1 with the same key and IV. Padding is checked here,
            // and input that does not match throws.
            decrStream.FlushFinalBlock();

            memDecrypterBuffer.Position = 0L;
            // Length - 1 + 1 is just the stream length, so a 16-byte result gives a 16-element
            // array. Position was reset to 0 first so that Read starts at the beginning.
            byte[] decrBuffer = new byte[checked((int)(memDecrypterBuffer.Length - (long)1) + 1)];

            memDecrypterBuffer.Read(decrBuffer, 0, checked((int)memDecrypterBuffer.Length));
            decrStream.Close();
            System.Text.UTF8Encoding DecEnc = new System.Text.UTF8Encoding();
            return DecEnc.GetString(decrBuffer);
        }

        public byte[] Encrypt1(string plainText)
        {
            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
            byte[] inputInBytes = enc.GetBytes(plainText);
            System.Security.Cryptography.TripleDESCryptoServiceProvider DES = new System.Security.Cryptography.TripleDESCryptoServiceProvider();

            ICryptoTransform tranformDecrypter = DES.CreateEncryptor(key, IV);
            MemoryStream memDecrypterBuffer = new MemoryStream();
            CryptoStream decrStream = new CryptoStream(memDecrypterBuffer, tranformDecrypter, System.Security.Cryptography.CryptoStreamMode.Write);

            decrStream.Write(inputInBytes, 0, inputInBytes.Length);
            decrStream.FlushFinalBlock();

            memDecrypterBuffer.Position = 0L;
            byte[] decrBuffer = new byte[checked((int)(memDecrypterBuffer.Length - (long)1) + 1)];

            memDecrypterBuffer.Read(decrBuffer, 0, checked((int)memDecrypterBuffer.Length));
            decrStream.Close();
            // Returns raw cipher bytes, not Base64, so Decrypt1 takes them directly.
            return decrBuffer;
        }



        public string MD5Crypto(string strPassword)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider objMD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] inputInBytes = System.Text.Encoding.UTF8.GetBytes(strPassword);
            inputInBytes = objMD5.ComputeHash(inputInBytes);
            System.Text.StringBuilder strMD5 = new System.Text.StringBuilder();
            // Each hash byte becomes two lowercase hex digits, so the 16-byte MD5 digest gives a
            // 32-character string.
            foreach (byte byt in inputInBytes)
            {
                strMD5.Append(byt.ToString("x2").ToLower());
            }
            return Convert.ToString(strMD5);
        }


        public static string EncryptStr(string sIn, string sKey)
        {
            byte[] temp;
            System.Security.Cryptography.TripleDESCryptoServiceProvider objTripleDES = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            System.Security.Cryptography.ICryptoTransform objTransform;
            System.Security.Cryptography.MD5CryptoServiceProvider objHashMD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            // The key is reversed and then hashed, and MD5 yields 16 bytes, which TripleDES takes
            // as a two-part key. ECB mode uses no IV, so the same text and key always give the
            // same Base64 output.
            sKey = ScrambleKey(sKey);
            objTripleDES.Key = objHashMD5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(sKey));
            objTripleDES.Mode = System.Security.Cryptography.CipherMode.ECB;
            objTransform = objTripleDES.CreateEncryptor();
            temp = System.Text.Encoding.UTF8.GetBytes(sIn);
            return Convert.ToBase64String(objTransform.TransformFinalBlock(temp, 0, temp.Length));
        }

        public static string DecryptStr(string sOut, string sKey)
        {
            System.Security.Cryptography.TripleDESCryptoServiceProvider objTripleDES = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            System.Security.Cryptography.ICryptoTransform objTransform;
            System.Security.Cryptography.MD5CryptoServiceProvider objHashMD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            // The key must be derived exactly as EncryptStr derives it, or the padding check fails
            // and "Error" comes back.
            sKey = ScrambleKey(sKey);
            objTripleDES.Key = objHashMD5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(sKey));
            objTripleDES.Mode = System.Security.Cryptography.CipherMode.ECB;
            objTransform = objTripleDES.CreateDecryptor();
            try
            {
                byte[] temp = Convert.FromBase64String(sOut);
                return System.Text.Encoding.UTF8.GetString(objTransform.TransformFinalBlock(temp, 0, temp.Length));
            }
            catch (Exception ex)
            {
                // Bad Base64, a wrong key and bad padding all return the literal "Error", which
                // looks the same as a real plaintext of that word.
                return "Error";
            }
        }


        /// <summary>
        /// Reverses the string. For "abc", Index 1 takes Substring(2,1) = "c", then "b", then "a",
        /// giving "cba". An empty key gives an empty string, and a null key throws.
        /// </summary>
        private static string ScrambleKey(string v_strKey)
        {
            int Index = 0;
            System.Text.StringBuilder strSB = new System.Text.StringBuilder();
            for (Index = 1; Index <= v_strKey.Length; Index++)
            {
                strSB.Append(v_strKey.Substring(checked(v_strKey.Length - Index + 1 -1), 1));
            }
            string strReverse = strSB.ToString();
            return strSB.ToString();
        }


    }
}
