using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

using torneTec.Veos.Common.Components.PersistenceManager.Properties;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools
{
    /// <summary> 
    /// Class used for keeping track of the VEOS product signature keys.  
    /// </summary> 
    internal static class KeyStorageManager
    {
        /// <summary>
        /// Internal static lock object used to synchronize access to critical code parts.
        /// </summary>
        private static readonly object sync_root = new object();

        /// <summary>
        /// The signature key used for signing the product files of the current version.
        /// </summary>
        private static AsymmetricAlgorithm commonSignatureKey = null;

        /// <summary> 
        /// Property storing if the keys were yet initialized.  
        /// </summary> 
        private static bool isInitialized = false;

        /// <summary>
        /// This field stores the xml representation of the key store.
        /// </summary>
        private static string keyStorageText = string.Empty;

        /// <summary>
        /// This field stores all registered version specific signature algorithms.
        /// </summary>
        private static IDictionary<float, AsymmetricAlgorithm> registeredVersionSpecificAlgorithms = null;

        /// <summary>
        /// Initializes static members of the KeyStorageManager class.
        /// </summary>
        static KeyStorageManager()
        {
            // Runs once per AppDomain, so the key store text and an empty version map exist before
            // any public member is used.
            InitializeStaticMembers();
        }

        /// <summary> 
        /// Gets a value indicating whether this class was already initialized with the default keys.  
        /// </summary> 
        public static bool IsInitialized
        {
            get
            {
                // Every read and write of the shared state goes through sync_root, so a reader
                // never sees a half-finished Init or ShutDown.
                lock (sync_root)
                {
                    return isInitialized;
                }
            }
        }

        /// <summary>
        /// Gets the signature key used for signing the product files of the current version.
        /// </summary>
        public static AsymmetricAlgorithm CommonSignatureKey
        {
            get
            {
                lock (sync_root)
                {
                    return commonSignatureKey;
                }
            }
        }

        /// <summary>
        /// Initializes all internal static fields.
        /// </summary>
        private static void InitializeStaticMembers()
        {
            lock (sync_root)
            {
                // Clears the current key and reloads the raw key store text; isInitialized is left
                // for the caller to set.
                commonSignatureKey = null;
                keyStorageText = PersistenceManagerResources.KeyStorageManagement;
                registeredVersionSpecificAlgorithms = new Dictionary<float, AsymmetricAlgorithm>();
            }
        }

        /// <summary> 
        /// Initializes the KeyStorageManager.  
        /// </summary> 
        /// <returns>true, if the keys have been initialized successfully; otherwise false.</returns>
        public static bool Init()
        {
            lock (sync_root)
            {
                // Once a load has succeeded, later calls return at once and never reload the keys.
                // A failed load is tried again on the next call.
                if (isInitialized)
                {
                    return true;
                }

                try
                {
                    // Clearing first means a retry after a failed attempt cannot hit a
                    // duplicate-key error when the versions are added again.
                    registeredVersionSpecificAlgorithms.Clear();
                    bool success = LoadCommonSignatureKeys();

                    isInitialized = success;
                }
                catch (Exception ex)
                {
                    // On any exception the fields go back to their first state, so no partly
                    // loaded key survives a failure.
                    InitializeStaticMembers();

                    isInitialized = false;

                    SimulatorOutput.WriteLine("Error while loading the keys [" + ex.GetType().Name + "]:" + ex.Message, OutputMode.ErrorOutput);
                    SimulatorOutput.WriteLine(ex.StackTrace, OutputMode.VerboseOutput);
                }

                return isInitialized;
            }
        }

        /// <summary>
        /// Shutting down system.
        /// </summary>
        public static void ShutDown()
        {
            lock (sync_root)
            {
                // The dictionary is cleared here, and InitializeStaticMembers then replaces it
                // with a new empty one.
                registeredVersionSpecificAlgorithms.Clear();

                InitializeStaticMembers();
                isInitialized = false;
            }
        }

        /// <summary>
        /// Loads the CommonSignature keys.
        /// </summary>
        private static bool LoadCommonSignatureKeys()
        {
            lock (sync_root)
            {
                //Initializing XML Docs
                var keyStore = new XmlDocument();
                // Throws if the embedded text is not well-formed XML. Init catches this and
                // reports false.
                keyStore.LoadXml(keyStorageText);

                registeredVersionSpecificAlgorithms.Clear();

                bool success = true;

                // The 2.2 key is optional, so any exception while loading it counts as success. A
                // null 2.2 key still returns false, and that false then skips the current-version
                // load.
                try
                {
                    ////Try load key for VEOS v2.2, might be needed for ReCacheManager v2.2 compatibility support.
                    success = LoadCommonSignatureKeyForVersion22(keyStore);
                }
                catch (Exception)
                {
                    success = true;
                }

                // Short-circuits: if the 2.2 load returned false, the current key is never loaded
                // and the check below reports it missing.
                success = success && LoadCommonSignatureKeyForCurrentVersion(keyStore);                

                // The key is looked up by float equality. This works because both values come from
                // the same SimulatorApplicationVersion property.
                if (registeredVersionSpecificAlgorithms.ContainsKey(SimulatorCore.SimulatorApplicationVersion))
                {
                    commonSignatureKey = registeredVersionSpecificAlgorithms[SimulatorCore.SimulatorApplicationVersion];
                }
                else
                {
                    commonSignatureKey = null;
                    SimulatorOutput.WriteLine(String.Format(CultureInfo.InvariantCulture, "Unable to load key for version {0:F1}", SimulatorCore.SimulatorApplicationVersion), OutputMode.ErrorOutput);

                    success = false;
                }

                return success;
            }
        }

        /// <summary>
        /// Loads the signature key for version 2.2, if available.
        /// </summary>
        private static bool LoadCommonSignatureKeyForVersion22(XmlDocument keyStore)
        {
            lock (sync_root)
            {
                AsymmetricAlgorithm version22XmlSigAlg = LoadCommonSignatureKeyForSpecificVersion(keyStore, 2.2f);

                // Add throws if 2.2 is already a key. LoadCommonSignatureKeys clears the map just
                // before this, which keeps that from happening.
                registeredVersionSpecificAlgorithms.Add(2.2f, version22XmlSigAlg);

                return version22XmlSigAlg != null;
            }
        }

        /// <summary>
        /// Loads the signature key for current version.
        /// </summary>
        private static bool LoadCommonSignatureKeyForCurrentVersion(XmlDocument keyStore)
        {
            lock (sync_root)
            {
                float majorMinorVersion = SimulatorCore.SimulatorApplicationVersion;

                AsymmetricAlgorithm versionXmlSigAlg = LoadCommonSignatureKeyForSpecificVersion(keyStore, majorMinorVersion);

                // If the current version equals 2.2f, Add throws ArgumentException here because
                // the key already exists. Init catches it.
                registeredVersionSpecificAlgorithms.Add(majorMinorVersion, versionXmlSigAlg);

                return versionXmlSigAlg != null;
            }
        }

        /// <summary>
        /// Loads the signature key for specific.
        /// </summary>
        private static AsymmetricAlgorithm LoadCommonSignatureKeyForSpecificVersion(XmlDocument keyStore, float majorMinorVersion)
        {
            if (keyStore == null)
            {
                throw new ArgumentNullException("keyStore");
            }

            var node = keyStore.DocumentElement;
            if (node != null)
            {
                // F1 with the invariant culture gives one decimal and a dot, e.g. 5.3f gives
                // "5.3", so it matches the ProductFileVersion attribute text exactly.
                string xpath = string.Format(CultureInfo.InvariantCulture, "//Key[@ProductFileVersion='{0:F1}']", majorMinorVersion);
                XmlNodeList keyNodes = node.SelectNodes(xpath);
                if (keyNodes == null)
                {
                    SimulatorOutput.WriteLine(String.Format(CultureInfo.InvariantCulture, "No signature key found for product file version {0:F1}", majorMinorVersion), OutputMode.ErrorOutput);
                    throw new KeyStorageManagerException("No key found for specific product version.", majorMinorVersion);
                }

                // Zero matches or more than one are both rejected, so every version needs exactly
                // one Key element in the store.
                if (keyNodes.Count != 1)
                {
                    SimulatorOutput.WriteLine(String.Format(CultureInfo.InvariantCulture, "No unique signature key found for product file version {0:F1}", majorMinorVersion), OutputMode.ErrorOutput);
                    throw new KeyStorageManagerException("No unique key found for specific product version.", majorMinorVersion);
                }

                return LoadKeyFromXmlNode(keyNodes[0]);
            }

            // A document without a root element yields no key rather than an exception.
            return null;
        }

        /// <summary>
        /// Loads a signature key from an xml node.
        /// </summary>
        /// <param name="keyNode">The XML node.</param>
        /// <returns>An asymmetric algorithm.</returns>
        /// <exception cref="KeyStorageManagerException">Will be thrown if a key storage related error occurs or an unsupported algorithm was specified.</exception>
        private static AsymmetricAlgorithm LoadKeyFromXmlNode(XmlNode keyNode)
        {
            AsymmetricAlgorithm result = null;

            // A node with no Type attribute gives null, and the caller treats that as a missing
            // key.
            if ((keyNode != null) && (keyNode.Attributes != null))
            {
                var typeAttribute = keyNode.Attributes["Type"];
                if (typeAttribute != null)
                {
                    string type = typeAttribute.Value;

                    // Only the literal "RSACryptoServiceProvider" is accepted, compared with case.
                    if (string.Equals(type, typeof(RSACryptoServiceProvider).Name, StringComparison.InvariantCulture))
                    {
                        result = LoadRsaCryptoServiceProvider(keyNode);
                    }
                    else
                    {
                        SimulatorOutput.WriteLine(string.Format("Usage of asymmetric algorithm '{0}' is not implemented.", type), OutputMode.ErrorOutput);
                        throw new KeyStorageManagerException("Not supported key type algorithm was specified.", type);
                    }
                }
            }

            return result;
        }       

        /// <summary>
        /// Loads an RSACryptoServiceProvider from a key node.
        /// </summary>
        /// <param name="keyNode">The key node.</param>
        /// <returns>The RSA crypto service provider, or null if no key was found.</returns>
        private static AsymmetricAlgorithm LoadRsaCryptoServiceProvider(XmlNode keyNode)
        {
            RSACryptoServiceProvider rsaCspInstance = null;

            if (keyNode != null)
            {
                var cspParameters = new CspParameters();

                LoadCspParameters(keyNode.SelectSingleNode("child::Parameters"), cspParameters);

                var binKey = keyNode.SelectSingleNode("child::BinaryKey");
                if (binKey != null && binKey.Attributes != null)
                {
                    // Used when the Length attribute is absent. If Length does not parse, the
                    // error is only logged and 2048 stays in use.
                    int lenRsaKey = 2048;
                    var lengthAttribute = binKey.Attributes["Length"];
                    if (lengthAttribute != null)
                    {
                        try
                        {
                            lenRsaKey = XmlConvert.ToInt32(lengthAttribute.Value);
                        }
                        catch (Exception ex)
                        {
                            SimulatorOutput.WriteLine("Error getting key length from XML file. Error was:" + ex.Message, OutputMode.ErrorOutput);
                        }

                        // Zero or negative lengths are rejected. The size is checked again after
                        // import, because FromXmlString sets the actual key size.
                        if (lenRsaKey <= 0)
                        {
                            SimulatorOutput.WriteLine(string.Format("KeyLength '{0:D}' is illegal.", lenRsaKey), OutputMode.ErrorOutput);
                            throw new KeyStorageManagerException("Invalid key length was specified.", lenRsaKey);
                        }
                    }

                    rsaCspInstance = new RSACryptoServiceProvider(lenRsaKey, cspParameters);
                    string rsaCspInstanceKey = LoadKeyRepresentation(binKey);
                    // Replaces the key generated by the constructor with the stored key
                    // parameters.
                    rsaCspInstance.FromXmlString(rsaCspInstanceKey);

                    // Catches a store whose Length attribute does not match the key it holds, e.g.
                    // Length 2048 with a 1024-bit key.
                    if (rsaCspInstance.KeySize != lenRsaKey)
                    {
                        throw new KeyStorageManagerException("The key length was wrong. Expected key length was " + lenRsaKey + ", but actual key length was " + rsaCspInstance.KeySize);
                    }
                }
                else
                {
                    // Returns null here and does not throw, so the version is registered with a
                    // null key.
                    SimulatorOutput.WriteLine("Error getting key from XML file. Required BinaryKey-node was not found.", OutputMode.ErrorOutput);
                }
            }

            return rsaCspInstance;
        }

        /// <summary>
        /// Loads an asymmetric key representation from an XML node.
        /// </summary>
        /// <param name="binaryKeyNode">The XML node containing the asymmetric key information.</param>
        /// <returns>Key representation readable by asymmetric algorithms.</returns>
        private static string LoadKeyRepresentation(XmlNode binaryKeyNode)
        {
            if (binaryKeyNode != null)
            {
                // The base64 content decodes to the RSA key XML text that FromXmlString expects.
                byte[] buffer = Convert.FromBase64String(binaryKeyNode.InnerText);
                // Uses the system ANSI code page. The decoded bytes must be text that this code
                // page reads correctly.
                string rsaServiceKey = Encoding.Default.GetString(buffer);

                return rsaServiceKey;
            }

            return string.Empty;
        }

        /// <summary>
        /// Loads the CSP parameters.
        /// </summary>
        /// <param name="parametersNode">The parameters.</param>
        /// <param name="cspParameters">The CSP parameters.</param>
        private static void LoadCspParameters(XmlNode parametersNode, CspParameters cspParameters)
        {
            // With no Parameters node the CspParameters defaults stay in effect.
            if ((parametersNode == null) || (cspParameters == null))
            {
                return;
            }

            var keyValuePairNodes = parametersNode.SelectNodes("child::Parameter");
            if (keyValuePairNodes != null)
            {
                foreach (XmlNode parameterNode in keyValuePairNodes)
                {
                    XmlNode key = parameterNode.SelectSingleNode("child::Key");
                    XmlNode value = parameterNode.SelectSingleNode("child::Value");

                    if ((key != null) && (value != null))
                    {
                        switch (key.InnerText)
                        {
                            case "KeyContainerName":
                                cspParameters.KeyContainerName = value.InnerText;
                                break;

                            case "ProviderName":
                                cspParameters.ProviderName = value.InnerText;
                                break;

                            case "ProviderType":
                                // Throws FormatException on non-numeric text. Init catches it and
                                // reports failure.
                                cspParameters.ProviderType = XmlConvert.ToInt32(value.InnerText);
                                break;

                            case "KeyNumber":
                                cspParameters.KeyNumber = XmlConvert.ToInt32(value.InnerText);
                                break;

                            default:
                                // Unknown names are logged and skipped, so they do not stop the
                                // key from loading.
                                SimulatorOutput.WriteLine(string.Format("KeyStorageManager: Unknown Key-Value-Pair '{0}' : '{1}'", key.InnerText, value.InnerText), OutputMode.ErrorOutput);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the common signature key for a specific product version, if available.
        /// </summary>
        /// <param name="version">The version in the format as returned by ApplicationVersion,
        /// e.g. version 5.3 would be version string "5.3.0".</param>
        /// <returns>The registered signature key, or null if none is registered for the version.</returns>
        internal static AsymmetricAlgorithm GetCommonSignatureKeyForVersion(string version)
        {
            lock (sync_root)
            {
                // The map is small, so a linear scan is fine. Each float key is turned into
                // "Major.Minor.0" and compared as a string with the caller's version.
                foreach (float key in registeredVersionSpecificAlgorithms.Keys)
                {
                    float keyValue = key;
                    string versionString = GetVersionAsString(keyValue);
                    if (String.Equals(versionString, version, StringComparison.InvariantCulture))
                    {
                        return registeredVersionSpecificAlgorithms[keyValue];
                    }
                }

                // Returns null for an unregistered version, and also when the version is
                // registered with a null key.
                return null;
            }
        }

        /// <summary>
        /// Gets the version (passed as float) as version string consisting of Major.Minor.Build.
        /// The build is always returned as .0, e.g. 5.3 => "5.3.0".
        /// </summary>
        /// <param name="version">The version.</param>
        /// <returns>The version string.</returns>
        private static string GetVersionAsString(float version)
        {
            // The invariant culture prints 2.2f as "2.2" on every system locale.
            string versionString = Convert.ToString(version, CultureInfo.InvariantCulture);

            //// If version is full integer, we add ".0" as minor number
            if (Math.Floor(version) == version)
            {
                // Whole numbers get ".0" as their minor part first, e.g. 5f gives "5" and then "5.0".
                versionString = string.Format("{0}.0", versionString);
            }

            // Every version gets ".0" as its build part, e.g. 5.3 gives "5.3.0" and 5 gives "5.0.0".
            return string.Format("{0}.0", versionString);
        }
    }
}
