/*
 * Checks the enveloped XML signature of a document against the RSA public key stored in the
 * resources, and returns false instead of throwing when the check cannot be completed.
 */
using System.Xml;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using torneTec.SetupGen.Logging;
using System;
using torneTec.SetupGen.MasterSetup.Helper.Properties;

namespace torneTec.SetupGen.MasterSetup.Helper.Cryptography
{
   public static class XmlSigning
   {
      public static bool Verify(XmlDocument xmlDoc)
      {
         bool valid = false;
         try
         {
            RSACryptoServiceProvider key = new RSACryptoServiceProvider();
            key.FromXmlString(Resources.XmlSigningPublicKey);

            SignedXml signInput = new SignedXml(xmlDoc);
            signInput.SigningKey = key;
            Reference reference = new Reference();
            reference.Uri = "";
            XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);
            signInput.AddReference(reference);

            // Only the first element named Signature is checked, and a document without one
            // returns false without logging anything.
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName("Signature");
            if (nodeList.Count > 0)
            {
               signInput.LoadXml((XmlElement)nodeList[0]);
               valid = signInput.CheckSignature(key);
            }
         }
         catch (Exception ex)
         {
            // Any exception, such as a malformed key or signature element, is logged and leaves
            // the result false.
            Logger.Instance.LogErrorMessage($"Verification failed. Reason: {ex.Message}");
         }
         return valid;
      }
   }
}
