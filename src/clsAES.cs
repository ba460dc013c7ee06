using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// All methods share one key and IV held in these static fields. GenerateKeys must run first;
    /// until then Key is null, assigning it throws, and the catch blocks return "".
    /// </summary>
    class clsAES
    {
        internal static byte[]      AESKey;
        internal static byte[]      AESIV ;

        /// <summary>
        /// Both arguments are Base64. A malformed string throws FormatException here, uncaught. Key
        /// and IV lengths are only checked later, when assigned to the Aes object.
        /// </summary>
        public static void GenerateKeys(string strKey, string strIV)
        {
            AESKey  = Convert.FromBase64String(strKey);
            AESIV   = Convert.FromBase64String(strIV);
        }

        /// <summary>
        /// Round trip on fixed paths. The source file is deleted only after encryption returns, and
        /// decryption writes back to the same source path. If either call throws, the following
        /// delete is not reached.
        /// </summary>
        public static void EnDecrypt()
        {
            string QuellPfad = @"D:\Benutzer\Dokumente\Cyvolor!\Datenbanken\Test.docx";
            string ZielPfad = @"D:\Benutzer\Dokumente\Cyvolor!\Datenbanken\Test.enc";

            clsKryptoFile.EncrpytFile_AES(QuellPfad, ZielPfad, null, false);

            File.Delete(QuellPfad);

            clsKryptoFile.DecryptFile_AES(ZielPfad, QuellPfad, null, false);

            File.Delete(ZielPfad);
        }

        /// <summary>
        /// Null or empty input returns "" without encrypting. Failures also return "", so callers
        /// cannot tell the two apart.
        /// </summary>
        internal static string AesEncrytToBase64(string Text)
        {
            // Check arguments.
            if (Text == null || Text.Length <= 0) { return ""; }

            try
            {
                byte[] encrypted;
                // Create an Aes object
                // with the specified key and IV.

                using (Aes aesAlg = Aes.Create())
                {
                    // Assigning Key afterwards sets KeySize to the key's own length. The 256
                    // therefore holds only if AESKey is 32 bytes.
                    aesAlg.KeySize = 256;
                    aesAlg.Key = AESKey;
                    aesAlg.IV = AESIV;

                    // Create an encryptor to perform the stream transform.

                    ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                    // Create the streams used for encryption.
                    using (MemoryStream msEncrypt = new MemoryStream())
                    {
                        using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                        {
                            // Disposing the writer closes the CryptoStream, which writes the final
                            // padded block. The writer uses UTF-8 without a byte order mark.
                            using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                            {
                                //Write all data to the stream.
                                swEncrypt.Write(Text);
                            }
                            // ToArray has to follow the writer's disposal, since the last block
                            // only reaches msEncrypt then. Example: "Hallo" is 5 bytes, padded to
                            // 16 cipher bytes, giving 24 Base64 characters. A 16-byte text becomes
                            // 32 bytes.
                            encrypted = msEncrypt.ToArray();
                        }
                    }
                }

                // Return the encrypted bytes from the memory stream.
                return Convert.ToBase64String(encrypted);

            }
        catch (Exception ex)
            {
                // Errors are shown to the user, not thrown.
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Verschlüsselungsfehler!", "Fehler beim Verschlüsseln (Base 64)!\r\n" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// When MySplash is given, the error goes to the splash screen instead of clsMsg.show.
        /// Either way the result is "".
        /// </summary>
        internal static string AesDecryptFromBase64(string Text, frmSplashScreen MySplash = null)
        { 
            // Check arguments.
            //
            // This is to prevent the following exception: System.ArgumentException: The input byte array is empty!
            // Parameter name: inputBuffer.

            if (Text == null || Text.Length <= 0) { return ""; }

            // Declare the string used to hold
            // the decrypted text.

            try
            {
                string plaintext = null;

                // Non-Base64 input throws FormatException here and is caught below, so the method
                // returns "".
                byte[] cipherText = Convert.FromBase64String(Text);

                // Create an Aes object
                // with the specified key and IV.
                using (Aes aesAlg = Aes.Create())
                {
                    aesAlg.KeySize = 256;
                    aesAlg.Key = AESKey;
                    aesAlg.IV = AESIV;

                    // Create a decryptor to perform the stream transform.
                    ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                    // Create the streams used for decryption.
                    using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                    {
                        using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                        {
                            // Reads back as UTF-8, matching the writer. With the default CBC mode,
                            // a wrong key usually fails the padding check and lands in the catch.
                            // A wrong IV garbles only the first 16 bytes, without an exception.
                            using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                            {
                                // Read the decrypted bytes from the decrypting stream
                                // and place them in a string.

                                plaintext = srDecrypt.ReadToEnd();

                            }
                        }
                    }

                }

                return plaintext;
            }
            catch (Exception ex)
            {
                if(MySplash != null)
                    MySplash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Entschlüsselungsfehler!", "Fehler beim Entschlüsseln (Base 64)!\r\n"+ ex.Message);
                else
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Entschlüsselungsfehler!", "Fehler beim Entschlüsseln (Base 64)!\r\n" + ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Verschlüsselt einen string
        /// </summary>
        internal static string AesEncryptToString(string Text)
        {
            // Check arguments.
            if (Text == null || Text.Length <= 0) { return ""; }

            try
            {
                byte[] encrypted;
                // Create an Aes object
                // with the specified key and IV.
                using (Aes aesAlg = Aes.Create())
                {
                    aesAlg.KeySize = 256;
                    aesAlg.Key = AESKey;
                    aesAlg.IV = AESIV;

                    // Create an encryptor to perform the stream transform.

                    ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                    // Create the streams used for encryption.
                    using (MemoryStream msEncrypt = new MemoryStream())
                    {
                        using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                        {
                            using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                            {
                                //Write all data to the stream.
                                swEncrypt.Write(Text);
                            }
                            encrypted = msEncrypt.ToArray();
                        }
                    }
                }

                // Return the encrypted bytes from the memory stream.
                return Convert.ToBase64String(encrypted);

            }
            catch (Exception ex)
            {
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Verschlüsselungsfehler!", "Fehler beim Verschlüsseln!\r\n" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// No splash parameter, so errors always go through clsMsg.show.
        /// </summary>
        internal static string AesDecryptFromString(string Text)
        {
            // Check arguments.
            //
            // This is to prevent the following exception: System.ArgumentException: The input byte array is empty!
            // Parameter name: inputBuffer.

            if (Text == null || Text.Length <= 0) { return ""; }

            // Declare the string used to hold
            // the decrypted text.

            try
            {
                string plaintext = null;

                byte[] cipherText = Convert.FromBase64String(Text);

                // Create an Aes object
                // with the specified key and IV.
                using (Aes aesAlg = Aes.Create())
                {
                    aesAlg.KeySize = 256;
                    aesAlg.Key = AESKey;
                    aesAlg.IV = AESIV;

                    // Create a decryptor to perform the stream transform.

                    ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                    // Create the streams used for decryption.
                    using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                    {
                        using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                        {
                            using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                            {
                                // Read the decrypted bytes from the decrypting stream
                                // and place them in a string.

                                plaintext = srDecrypt.ReadToEnd();

                            }
                        }
                    }

                }

                return plaintext;
            }
            catch (Exception ex)
            {
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Entschlüsselungsfehler!", "Fehler beim Entschlüsseln!\r\n" + ex.Message);
                return "";
            }
        }
    }
}
