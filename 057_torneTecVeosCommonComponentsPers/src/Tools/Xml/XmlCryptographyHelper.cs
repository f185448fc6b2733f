using torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools;
using torneTec.Veos.Common.Libraries.VeosCore;

using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System;
using System.Xml;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.Xml
{
    /// <summary>
    /// Class for signing and verifying of xml documents.
    /// </summary>
    internal sealed class XmlCryptographyHelper
    {
        #region Members

        /// <summary>
        /// Node name used for signature xml elements.
        /// </summary>
        private const string SignatureNodeName = "Signature";

        #endregion
        #region .CTORs

        /// <summary>
        /// Creates a new instance of the XmlCryptographyHelper class.
        /// </summary>
        /// <param name="version">The version for which the xml cryptography is required,
        /// e.g. "5.1.0". The method will return a default signature key for all passed
        /// versions not specifically registered. The registration is made via
        /// internal static method <see cref="KeyStorageManager.Init()"/>.</param>
        /// <returns>The xml cryptography helper object.</returns>
        public static XmlCryptographyHelper CreateXmlCryptographyHelper(string version = null)
        {
            // Init is safe to call on every creation: after it has succeeded once, it returns at
            // once.
            KeyStorageManager.Init();

            if (!KeyStorageManager.IsInitialized)
            {
                throw new KeyStorageManagerException("KeyStorageManager has failed to initialized.");
            }

            XmlCryptographyHelper result;

            // An unregistered version falls back to the current-version key and the application
            // version, with IsSpecificVersion false.
            if (!String.IsNullOrWhiteSpace(version))
            {
                result = new XmlCryptographyHelper
                {
                    SignatureKey = KeyStorageManager.GetCommonSignatureKeyForVersion(version)
                };

                // A version registered with a null key also takes the fallback path.
                if (result.SignatureKey != null)
                {
                    result.IsSpecificVersion = true;
                    result.Version = version;
                }
                else
                {
                    return new XmlCryptographyHelper()
                    {
                        IsSpecificVersion = false,
                        SignatureKey = KeyStorageManager.CommonSignatureKey,
                        Version = SimulatorCore.ApplicationVersion
                    };
                }
            }
            else 
            {
                result = new XmlCryptographyHelper()
                {
                    IsSpecificVersion = false,
                    SignatureKey = KeyStorageManager.CommonSignatureKey,
                    Version = SimulatorCore.ApplicationVersion
                };
            }

            return result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlCryptographyHelper"/> class without a signature key.
        /// </summary>
        private XmlCryptographyHelper()
        {
            this.IsSpecificVersion = false;
            this.Version = string.Empty;
            this.SignatureKey = null;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets a value indicating whether this instance is configured with a given signature key.
        /// </summary>
        /// <value><c>true</c> if this instance is specific; otherwise, <c>false</c>.</value>
        public bool IsSpecificVersion { get; private set;}

        /// <summary>
        /// Gets the used signature key.
        /// </summary>
        /// <value>The signature key.</value>
        internal AsymmetricAlgorithm SignatureKey { get; private set; }

        /// <summary>
        /// Gets the product version.
        /// </summary>
        /// <value>The version.</value>
        public string Version { get; private set; }

        #endregion
        #region Sign/Verify functions

        /// <summary>
        /// Signs the given xml document with the specified key.
        /// They key is set in this helper´s constructor.
        /// </summary>
        /// <param name="documentToSign">Document to be signed.</param>
        /// <returns>True if the document was signed, else false.</returns>
        /// <remarks>Existing signatures in the document will be removed automatically.</remarks>
        public bool SignXmlDocument(XmlDocument documentToSign)
        {
            // Any existing signature is removed first, so the new signature is the only one.
            // CheckGetXmlSignature without reporting hides the usual unsigned case.
            bool success = documentToSign != null;
            try
            {
                if (this.CheckGetXmlSignature(documentToSign, false))
                {
                    // If exactly one signature exists but cannot be removed, signing does not go
                    // ahead.
                    success = success && this.RemoveSignatureFromXmlDocument(documentToSign);
                }

                success = success && (documentToSign.DocumentElement != null);
                if (success)
                {
                    var signedXml = new SignedXml(documentToSign);                    
                    signedXml.SigningKey = this.SignatureKey;                    

                    // An empty URI references the whole document. The enveloped transform leaves
                    // out the signature element itself from the digest.
                    var xmlReference = new Reference(string.Empty);
                    var env = new XmlDsigEnvelopedSignatureTransform();

                    xmlReference.AddTransform(env);

                    signedXml.AddReference(xmlReference);
                    
                    // Throws if SignatureKey is null. The catch turns that into a false return.
                    signedXml.ComputeSignature();
                    var xmlDigitalSignature = signedXml.GetXml();

                    // The signature is imported into the document before it is appended to the
                    // root, so it is not left as a foreign node.
                    var xmlSignatureElementNode = documentToSign.ImportNode(xmlDigitalSignature, true);

                    if (documentToSign.DocumentElement != null)
                    {
                        documentToSign.DocumentElement.AppendChild(xmlSignatureElementNode);
                    }
                }               
            }
            catch (Exception e)
            {
                success = false;

                SimulatorOutput.WriteLine("Error signing the xml document. Reason: " + e.Message + "(" + e.GetType().Name  + ")", OutputMode.ErrorOutput);
                SimulatorOutput.WriteLine(e.StackTrace, OutputMode.VerboseOutput);
            }

            return success;
        }

        /// <summary>
        /// Verifies the given xml document with the specified key.
        /// The key is set in this helper's constructor.
        /// </summary>
        /// <param name="documentToVerify">Document to verify.</param>
        /// <returns>True if the signature could be verified, else false.</returns>
        public bool VerifySignedXmlDocument(XmlDocument documentToVerify)
        {
            bool success = documentToVerify != null;

            try
            {
                // Exactly one Signature element is required. Zero or several make the check fail
                // before any cryptography runs.
                success = success && this.CheckGetXmlSignature(documentToVerify, true);
                
                if (!success)
                {
                    return false;
                }

                XmlNode foundSignature;
                success = this.TryGetXmlSignature(documentToVerify, out foundSignature);

                var foundSignatureElement = foundSignature as XmlElement;
                success = success && foundSignatureElement != null; 
                
                if (!success)
                {
                    return false;
                }

                var signedXml = new SignedXml(documentToVerify);
                signedXml.LoadXml(foundSignatureElement);

                // Checks against this helper's key, not against key information carried in the
                // signature.
                success = signedXml.CheckSignature(this.SignatureKey);
            }
            catch (Exception e)
            {
                success = false;

                SimulatorOutput.WriteLine("Error verifying the signed xml document. Reason: " + e.Message + "(" + e.GetType().Name + ")", OutputMode.ErrorOutput);

                SimulatorOutput.WriteLine(e.StackTrace, OutputMode.VerboseOutput);
            }

            return success;
        }

        /// <summary>
        /// Verifies the signed XML document and removes signature from xml document.
        /// The key is set in this helper's constructor.
        /// </summary>
        /// <param name="documentToVerifyAndClean">The XML document to verify and clean.</param>
        /// <returns>True if the signature could be verified and was successfully removed, else false.</returns>
        public bool VerifyAndRemoveSignatureFromXmlDocument(XmlDocument documentToVerifyAndClean)
        {
            // Removal runs only after verification succeeds, so a document that fails verification
            // keeps its signature.
            return this.VerifySignedXmlDocument(documentToVerifyAndClean) && this.RemoveSignatureFromXmlDocument(documentToVerifyAndClean);
        }

        /// <summary>
        /// Removes the signature from given xml document.
        /// </summary>
        /// <param name="documentToClean">Document to remove signature from.</param>
        /// <returns>True if the signature could be removed, else false.</returns>
        private bool RemoveSignatureFromXmlDocument(XmlDocument documentToClean)
        {
            bool success = documentToClean != null;
            try
            {
                // Checked first so the DocumentElement.RemoveChild call below cannot hit a null
                // root.
                success = success && (documentToClean.DocumentElement != null);

                XmlNode foundSignature = null;
                success = success && this.TryGetXmlSignature(documentToClean, out foundSignature);

                success = success && (foundSignature != null);
                if (success)
                {
                    // The call throws if the signature is not a direct child of the root. The
                    // catch turns that into false.
                    documentToClean.DocumentElement.RemoveChild(foundSignature);
                }
            }
            catch (Exception e)
            {
                success = false;

                SimulatorOutput.WriteLine("Error signing the xml document. Reason: " + e.Message + "(" + e.GetType().Name + ")", OutputMode.ErrorOutput);
                SimulatorOutput.WriteLine(e.StackTrace, OutputMode.VerboseOutput);
            }

            return success;
        }

        /// <summary>
        /// Checks the get XML signature.
        /// </summary>
        /// <param name="documentToCheck">Document to be checked.</param>
        /// <param name="reactOnMissingSignature">True to report missing signatures, false otherwise.</param>
        /// <returns>True if the signature was found, else false.</returns>
        private bool CheckGetXmlSignature(XmlDocument documentToCheck, bool reactOnMissingSignature=true)
        {
            bool success = documentToCheck != null;

            success = success && (documentToCheck.DocumentElement != null);
            if (success)
            {
                // Searches all descendants of the root, not only its direct children, and matches
                // on the name "Signature" in any namespace.
                var foundSignatures = documentToCheck.DocumentElement.GetElementsByTagName(SignatureNodeName);

                // Two or more Signature elements count as failure, the same as none.
                success = (foundSignatures.Count == 1);
                
                if (!success)
                {
                    if (reactOnMissingSignature)
                    {
                        SimulatorOutput.WriteLine("Given XML Document contains no or more than one signature.", OutputMode.ErrorOutput);
                        SimulatorOutput.WriteLine(documentToCheck.OuterXml, OutputMode.VerboseOutput);
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Tries the get XML signature from a given document.
        /// </summary>
        /// <param name="documentToCheck">Document to be checked.</param>
        /// <param name="signatureNode">The found signature node.</param>
        /// <returns>True if signature was found, else false.</returns>
        private bool TryGetXmlSignature(XmlDocument documentToCheck, out XmlNode signatureNode)
        {            
            //// quickly verify that we can get a unique, valid signature from document 
            //// with specific signature reactions
            if (this.CheckGetXmlSignature(documentToCheck, true))
            {
                // The search runs on the whole document here and on the root above. Both give the
                // same single match when the count is 1.
                signatureNode = documentToCheck.GetElementsByTagName(SignatureNodeName)[0];
                return true;
            }
            else
            {
                signatureNode = null;
                return false;
            }
        }
        #endregion
    }
}
