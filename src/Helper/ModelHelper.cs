/*
 * Per-user settings live as strings under one HKCU subkey, and the typed readers parse that text
 * back, using the caller's default when it is missing or unparsable. Passwords go to a separate
 * subkey, encrypted with DPAPI for the current Windows user and stored as Base64. A licence code
 * is built by SerializeJSON then Base64Encode, and read back by Base64Decode then DeserializeJSON.
 * DeepClone copies by a round trip through an in-memory DataContract stream.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace BrateTro.Helper
{
    /// <summary>
    /// Settings kept per user in the registry, and the JSON, Base64 and copy helpers of the model.
    /// Every value is stored as text (the ToString of what is written).
    /// </summary>
    public static class ModelHelper
    {
        private const string _registryKey = @"Software\BrateTro";
        private const string _passwordKey = @"Software\BrateTro\Passwords";

        public static string RegRead(string key, string defaultValue)
        {
            using (RegistryKey reg = Registry.CurrentUser.OpenSubKey(_registryKey))
            {
                // The as cast binds before ??, so a missing key, a missing value or a value that
                // is not a string each give defaultValue.
                return reg?.GetValue(key) as string ?? defaultValue;
            }
        }

        public static bool RegReadBool(string key, bool defaultValue)
        {
            // Reading with a null default makes a missing value fail TryParse. bool.TryParse
            // ignores case, so the "True" that RegWrite stores for true parses, while "yes" or "1"
            // gives defaultValue.
            return bool.TryParse(RegRead(key, null), out bool value) ? value : defaultValue;
        }

        public static int RegReadInt(string key, int defaultValue)
        {
            return int.TryParse(RegRead(key, null), out int value) ? value : defaultValue;
        }

        public static long RegReadLong(string key, long defaultValue)
        {
            return long.TryParse(RegRead(key, null), out long value) ? value : defaultValue;
        }

        public static void RegWrite(string key, object value)
        {
            using (RegistryKey reg = Registry.CurrentUser.CreateSubKey(_registryKey))
            {
                // CreateSubKey opens the key, or creates it on the first write. A null value is
                // stored as an empty string.
                reg.SetValue(key, value?.ToString() ?? "");
            }
        }

        /// <summary>
        /// Passwords are kept apart from the other settings, protected for the current user.
        /// </summary>
        public static string ReadPassword(string key)
        {
            using (RegistryKey reg = Registry.CurrentUser.OpenSubKey(_passwordKey))
            {
                // An absent key or value, or the empty string that SavePassword stores for no
                // password, gives an empty password without calling DPAPI.
                if (!(reg?.GetValue(key) is string stored) || stored == "")
                    return "";
                try
                {
                    byte[] plain = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                    return Encoding.UTF8.GetString(plain);
                }
                catch (CryptographicException)
                {
                    // Data protected under another Windows user can't be unprotected here, so it
                    // reads as no password.
                    return "";
                }
            }
        }

        public static void SavePassword(string key, string password)
        {
            using (RegistryKey reg = Registry.CurrentUser.CreateSubKey(_passwordKey))
            {
                if (string.IsNullOrEmpty(password))
                {
                    reg.SetValue(key, "");
                    return;
                }
                byte[] secret = ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser);
                reg.SetValue(key, Convert.ToBase64String(secret));
            }
        }

        public static string SerializeJSON<T>(T obj)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// This is an extension method, so callers can chain it, as in
        /// Base64Decode(text).DeserializeJSON&lt;Licence&gt;(). Text that is not valid JSON for T
        /// throws, and GetLicenceFromText turns that into null.
        /// </summary>
        public static T DeserializeJSON<T>(this string json)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)serializer.ReadObject(stream);
            }
        }

        public static string Base64Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public static string Base64Decode(string text64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text64));
        }

        /// <summary>
        /// A full copy through the DataContract serialization that the project file uses, so only
        /// what is saved is copied.
        /// </summary>
        public static T DeepClone<T>(T obj)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                // WriteObject leaves the position at the end of the stream, so without rewinding
                // ReadObject would find nothing to read.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
