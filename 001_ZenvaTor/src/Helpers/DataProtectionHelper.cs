/*
 * Keeps JSON data of type T encrypted on disk with Windows DPAPI at machine scope, and caches the
 * parsed object per file path. Saving parses the JSON, caches it, encrypts the UTF-8 text and
 * overwrites the file. Loading uses the cache when allowed; otherwise it reads the file, first
 * encrypting it in place if it still holds plain JSON. Pass the same entropy when saving and
 * loading, or decryption fails.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace ZenvaTor.Helpers
{
    public static class DataProtectionHelper<T>
    {
        /// <summary>
        /// Cache keyed by file path and created on first add. Because the class is generic, each T
        /// has its own separate dictionary.
        /// </summary>
        private static IDictionary<string, T> _keys;

        private static void AddToCacheDictionary(string key, T value)
        {
            if (_keys == null)
            {
                _keys = new Dictionary<string, T>();
            }
            if (!_keys.ContainsKey(key))
            {
                _keys.Add(key, value);
            }
            else
            {
                _keys[key] = value;
            }
        }

        public static void ProtectAndSaveToFile(string data, string filePath, byte[] entropy = null)
        {
            var types = SerializationHelper.DeserializeFromJson<T>(data);
            AddToCacheDictionary(filePath, types);
            var encryptedKeys = ProtectedData.Protect(UTF8Encoding.UTF8.GetBytes(data),
              entropy, DataProtectionScope.LocalMachine);

            File.WriteAllBytes(filePath, encryptedKeys);
        }
        
        private static string UnProtect(string filePath, bool useCache, byte[] entropy)
        {
            // A cache hit returns JSON freshly serialized from the cached object, which may be
            // formatted differently from the file's text.
            if (useCache == true && _keys != null && _keys.ContainsKey(filePath) == true)
            {
                return SerializationHelper.SerializeToJson(_keys[filePath]);
            }
            if (File.Exists(filePath) == false)
            {
                return string.Empty;
            }
            string response = File.ReadAllText(filePath);
            // Text starting with '{' is treated as plain JSON left on disk. It is encrypted and
            // written back, while response keeps the plain text for parsing below.
            if (response.StartsWith("{") == true)
            {
                ProtectAndSaveToFile(response, filePath, entropy);//Encrypt it and make sure it goes to the right place
            }
            else
            {
                var unencryptedKeys = ProtectedData.Unprotect(File.ReadAllBytes(filePath),
                entropy, DataProtectionScope.LocalMachine);
                response = UTF8Encoding.UTF8.GetString(unencryptedKeys);
            }

            var types = SerializationHelper.DeserializeFromJson<T>(response);
            AddToCacheDictionary(filePath, types);
            return response;
        }
        public static T GetUnprotectedAsType(string filePath, bool useCache = true, byte[] entropy = null)
        {
            UnProtect(filePath, useCache, entropy);
            // If the file is missing and nothing is cached, UnProtect stores nothing, so this
            // lookup throws.
            return _keys[filePath];
        }

        public static string UnprotectFromFile(string filePath, bool useCache = true, byte[] entropy = null)
        {
            return UnProtect(filePath, useCache, entropy);
        }

    }
}
