namespace ZenvaTor.Helpers
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Represents the helper for application config.
    /// </summary>
    public static class AppConfigHelper
    {
        /// <summary>
        /// Splits at the first '/': "a/b/c" returns "a" with childPath "b/c"; with no '/', returns
        /// the whole path and childPath "".
        /// </summary>
        private static string ResolveNextNode(string path, out string childPath)
        {
            childPath = "";
            int slashIndex = path.IndexOf('/');
            if (slashIndex < 0)
            {
                return path;
            }
            childPath = path.Substring(slashIndex + 1);
            return path.Substring(0, slashIndex);
        }

        /// <summary>
        /// Updates the config value whitin the current execuatable configuration file (app.config).
        /// </summary>
        /// <param name="attributeKeyValue">The key to find</param>
        /// <param name="replacementValue">The value to mbe to replaced in the match key attribute</param>
        /// <param name="nodePathFromRoot">The node path from the root where the key can be found.</param>
        /// <param name="attributeKey">The key attribute name, default is key.</param>
        /// <param name="attributeValue">The value attribute name, default is value.</param>
        /// <returns>true if the key has been found and the value successfuly modified false otherwise.</returns>
        public static bool UpdateCurrentSettingsConfigValue(string attributeKeyValue,
                                                            string replacementValue,
                                                            string nodePathFromRoot = "appSettings",
                                                            string attributeKey = "key",
                                                            string attributeValue = "value")
        {
            // Rewrites the running executable's config file itself, not a per-user copy.
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            return UpdateSettingsConfigValue(attributeKeyValue, replacementValue, config.FilePath, nodePathFromRoot, attributeKey, attributeValue);
        }

        /// <summary>
        /// Updates the config value whitin the configuration file <paramref name="filePath"/>.
        /// </summary>
        /// <param name="attributeKeyValue">The key to find</param>
        /// <param name="replacementValue">The value to mbe to replaced in the match key attribute</param>
        /// <param name="filePath">The config file path where to found the key.</param>
        /// <param name="nodePathFromRoot"></param>
        /// <param name="attributeKey"></param>
        /// <param name="attributeValue"></param>
        /// <returns></returns>
        public static bool UpdateSettingsConfigValue(string attributeKeyValue,
                                                     string replacementValue,
                                                     string filePath,
                                                     string nodePathFromRoot = "appSettings",
                                                     string attributeKey = "key",
                                                     string attributeValue = "value")
        {
            // Comments are dropped on load, so any comments in the file are lost when it is saved.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            XmlReader configReader = XmlReader.Create(filePath, settings);

            XmlDocument doc = new XmlDocument();
            // The reader is closed only after a successful load; if Load throws, the file handle
            // stays open until collected.
            doc.Load(configReader);
            configReader.Close();
            string childPath = "";
            string nodeName = ResolveNextNode(nodePathFromRoot, out childPath);
            // Only direct children of the root element are matched; LocalName ignores namespace
            // prefixes.
            foreach (XmlNode childNode in doc.DocumentElement.ChildNodes)
            {
                if (childNode.LocalName == nodeName)
                {
                    XmlNode node = childNode;
                    // A nested path with no children here leaves node on the top-level element, so
                    // the search goes on in its own children.
                    if (!String.IsNullOrEmpty(childPath) && childNode.HasChildNodes)
                    {
                        node = FindNodeByPath(childPath, childNode.ChildNodes);
                    }

                    // FindNodeByPath returns null when no node matches.
                    if (node != null && node.HasChildNodes)
                    {
                        foreach (XmlNode settingNode in node.ChildNodes)
                        {
                            // Key comparison ignores case; only the first matching entry is
                            // updated.
                            if (settingNode.Attributes?[attributeKey] != null && string.Compare(settingNode.Attributes[attributeKey].Value, attributeKeyValue, true) == 0)
                            {
                                // A matching element without the value attribute throws
                                // NullReferenceException.
                                settingNode.Attributes[attributeValue].Value = replacementValue;
                                // The file is saved immediately on the first match.
                                doc.Save(filePath);
                                // Refreshes the top-level section by its name, so the next
                                // ConfigurationManager read sees the new value.
                                ConfigurationManager.RefreshSection(childNode.LocalName);
                                return true;
                            }
                        }
                    }
                }
            }
            // Also returned when the section or key is missing; nothing is written in that case.
            return false;
        }

        /// <summary>
        /// Follows the path one segment at a time and takes the first matching child at each level.
        /// </summary>
        private static XmlNode FindNodeByPath(string path, XmlNodeList childs)
        {
            string childPath = "";
            string childNodeName = ResolveNextNode(path, out childPath);

            foreach (XmlNode childNode in childs)
            {
                if (childNode.LocalName == childNodeName)
                {
                    // Reaching a leaf-level name before the path is used up still recurses only
                    // when children exist. Otherwise the loop moves on to the next sibling with
                    // that name.
                    if (!String.IsNullOrEmpty(childPath) && childNode.HasChildNodes)
                    {
                        return FindNodeByPath(childPath, childNode.ChildNodes);
                    }
                    else if (String.IsNullOrEmpty(childPath))
                    {
                        return childNode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Encrypts the provided value whith a key related to the KeyStore name that must be accessible in the machine MachineKeys folder,
        /// then saves it in the provided config file for the specified key setting.
        /// </summary>
        /// <param name="settingKey"></param>
        /// <param name="value"></param>
        /// <param name="keyStore"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool EncryptValueWhitKeyStoreInAppSetting(string settingKey,
                                                                string value,
                                                                string keyStore,
                                                                string filePath)
        {
            // Nothing is encrypted or written unless the key container already exists. The
            // encrypted value goes into the default appSettings "key"/"value" layout.
            if (CryptoHelper.KeyAlreadyExistInMachineKeys(keyStore))
            {
                return AppConfigHelper.UpdateSettingsConfigValue(settingKey,
                                                              CryptoHelper.RSAEncryptWhitKeyContainerMachineKeyStoreToBase64(value, keyStore),
                                                              filePath);
            }
            return false;
        }
    }
}
