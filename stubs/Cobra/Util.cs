// Stand-in for the maker's Cobra framework (Cobra.Util), written from this project's calls only.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Cobra.Util
{
    /// <summary>
    /// Üzenetablakok.
    /// </summary>
    public static class CMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, object owner)
        {
            return MessageBox.Show(owner as IWin32Window, text, caption, buttons, icon, defaultButton);
        }

        public static void Warning(string text)
        {
            Warning(null, text);
        }

        public static void Warning(IWin32Window owner, string text)
        {
            MessageBox.Show(owner, text, "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Szöveg titkosítása a kulcsból képzett AES kulccsal; a titkos szöveget HMAC védi, Base64 szövegként.
    /// </summary>
    public static class StringEncryption
    {
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("Cobra.Util.StringEncryption");

        public static string Encrypt(string text, string key)
        {
            byte[] keys = DeriveKeys(key);
            using (Aes aes = Aes.Create())
            {
                aes.Key = keys.Take(32).ToArray();
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] data = aes.IV.Concat(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length)).ToArray();
                using (HMACSHA256 hmac = new HMACSHA256(keys.Skip(32).ToArray()))
                {
                    return Convert.ToBase64String(data.Concat(hmac.ComputeHash(data)).ToArray());
                }
            }
        }

        public static string Decrypt(string text, string key)
        {
            byte[] keys = DeriveKeys(key);
            byte[] all = Convert.FromBase64String(text);
            if (all.Length < 64)
                throw new CryptographicException("A titkosított szöveg túl rövid.");
            byte[] data = all.Take(all.Length - 32).ToArray();
            using (HMACSHA256 hmac = new HMACSHA256(keys.Skip(32).ToArray()))
            {
                if (!hmac.ComputeHash(data).SequenceEqual(all.Skip(data.Length)))
                    throw new CryptographicException("A titkosított szöveg nem ezzel a kulccsal készült.");
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = keys.Take(32).ToArray();
                aes.IV = data.Take(16).ToArray();
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16);
                return Encoding.UTF8.GetString(plain);
            }
        }

        private static byte[] DeriveKeys(string key)
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(key, Salt, 10000))
            {
                return kdf.GetBytes(64);
            }
        }
    }

    /// <summary>
    /// Paraméter XML kezelése.
    /// </summary>
    public static class PluginParam
    {
        /// <summary>
        /// Beolvassa az XML-t a beágyazott sémájával együtt, és az adatait az adathalmazba fésüli
        /// (a séma egy kapcsolatokkal bíró típusos adathalmazba közvetlenül nem olvasható be újra).
        /// </summary>
        public static void ReadXml(DataSet dataSet, string xml)
        {
            DataSet read = new DataSet();
            using (StringReader reader = new StringReader(xml))
            {
                read.ReadXml(reader, XmlReadMode.ReadSchema);
            }
            dataSet.Merge(read);
        }
    }

    /// <summary>
    /// SQL szűrőfeltételek.
    /// </summary>
    public static class SqlFilter
    {
        public enum Value
        {
            Like
        }

        /// <summary>A szövegből képzett LIKE minta; üres szöveg mindenre illeszkedik.</summary>
        public static string BuildFilter(Value type, string text)
        {
            return "%" + text + "%";
        }
    }

    /// <summary>
    /// Fejlesztői segédfüggvények.
    /// </summary>
    public static class Developer
    {
        /// <summary>Lezárja a függő szerkesztést.</summary>
        public static void EndEditBinding(BindingSource bindingSource)
        {
            bindingSource.EndEdit();
        }
    }
}
