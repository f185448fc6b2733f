/*
 * Walks the XML schema validation events, forwards each error and warning as a message, and throws
 * once at the end if any error was seen.
 */
using System.Collections.Generic;
using System.Xml.Schema;

using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
using torneTec.Veos.Common.Components.PersistenceManager.Properties;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Components.PersistenceManager.Messages;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.Xml
{
    /// <summary>
    /// Class for XML validation tools.
    /// </summary>
    internal static class XmlValidationTools 
    {
        /// <summary>
        /// Evaluates the given result from XML validations.
        /// </summary>
        /// <param name="validationMessages">Validations messages to evaluate.</param>
        internal static void EvaluateXmlValidationResult(IEnumerable<ValidationEventArgs> validationMessages) 
        {
            // A null sequence counts as no messages: nothing is reported and nothing is thrown.
            if (validationMessages == null) 
            {
                return;
            }

            uint errors = 0;

            // Every event is forwarded before any throw, so the caller sees all problems, not just
            // the first; for example, two errors and one warning give three messages, errors = 2,
            // then the exception.
            foreach (var validationMessage in validationMessages)
            {
                if (validationMessage.Severity == XmlSeverityType.Error)
                {
                    OffSimMessageForwarder.Submit(new XmlValidationErrorMessage(validationMessage.Message), OffSimMessageType.Error);
                    errors++;
                }
                else if (validationMessage.Severity == XmlSeverityType.Warning)
                {
                    MessageForwarderAdapter.Submit(new XmlValidationWarningMessage(validationMessage.Message), OffSimMessageType.Error);
                }
            }

            // Only errors are counted, so warnings alone never make validation fail.
            if (errors > 0)
            {
                throw new PersistenceManagerException(PersistenceManagerResources.XmlValidationTools_ValidationFailed);
            }
        }
    }
}
