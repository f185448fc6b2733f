/*
 * Provides static checks and message building for connections: one helper rejects author names
 * longer than 128 characters, and the other turns a port connectivity result into a message tree.
 * CreateRootMessageForConnectionState picks a root message from the PortConnectivity value,
 * attaches the sub-messages computed earlier as children, and stores the tree back on the
 * CheckConnectionResult. Callers must therefore compute the result and its sub-messages before
 * calling it.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection.Generics
{
    internal static class ConnectionGenerics
    {
        /// <summary>
        /// Null or empty values pass, and only lengths above 128 fail: a name of 128 characters
        /// passes, while one of 129 fails.
        /// </summary>
        internal static ElementCheckResult HasAuthorNameValidSize(string value)
        {
            if (!string.IsNullOrEmpty(value) && value.Length > 128)
            {
                // The result holds two delegates, one producing the message and one the exception.
                // Neither object is built until the caller asks for it.
                return new ElementCheckResult(
                   delegate()
                   {
                       return (new StringTooLongMessage());
                   },
                   delegate()
                   {
                       return (new StringTooLongException(new StringTooLongMessage()));
                   });
            }
            // An empty result means the check passed.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Generates the complete message hierarchy depending on the check results and returns the root/outermost message.
        /// </summary>
        /// <param name="firstPort">The name of the first port to be included in the message</param>
        /// <param name="secondPort">The name of the second port the be included in the message</param>
        /// <param name="checkConnectionResult">The check results that have been computed in a previous step</param>
        /// <param name="checkConnectionSubMessages">The message(s) that have been computed in a previous step</param>
        /// <returns>The root/outermost message</returns>
        internal static RawMessage CreateRootMessageForConnectionState(string firstPort, string secondPort, CheckConnectionResult checkConnectionResult, System.Collections.Generic.List<RawMessage> checkConnectionSubMessages)
        {
            // This stays null when either argument is null or the connectivity value matches no
            // case below, and null is then returned.
            RawMessage rootMessage = null;

            if (checkConnectionResult != null && checkConnectionSubMessages != null)
            {
                // Each connectivity value maps to exactly one message type, and every case except
                // OnlyOnePortIsNotNull embeds both port names. Those cases call ToString on the
                // names, so the names must be non-null there.
                switch (checkConnectionResult.PortConnectivity)
                {
                    case PortConnectivity.OnlyOnePortIsNotNull:
                        rootMessage = new OnlyOnePortIsNotNullMessage();
                        break;
                    case PortConnectivity.PortHasWrongParent:
                        rootMessage = new PortHasWrongParentMessage(firstPort.ToString(), secondPort.ToString());
                        break;
                    case PortConnectivity.PortIsExternalDefined:
                        rootMessage = new PortIsExternalDefinedMessage(firstPort.ToString(), secondPort.ToString());
                        break;
                    case PortConnectivity.PortsContainIsServiceInterfaces:
                        rootMessage = new PortContainsIsServiceInterfacesMessage(firstPort.ToString(), secondPort.ToString());
                        break;
                    case PortConnectivity.PortsContainNoInterfaces:
                        rootMessage = new PortsContainNoInterfacesMessage(firstPort.ToString(), secondPort.ToString());
                        break;
                    case PortConnectivity.PortsHaveCompatibleInterfaces:
                        rootMessage = new PortsHaveCompatibleInterfacesMessage(firstPort.ToString(), secondPort.ToString());
                        break;
                    case PortConnectivity.PortsHaveDifferentNumbersOfInterfaces:
                        rootMessage = new PortsHaveDifferentNumbersOfInterfacesMessage(firstPort.ToString(), secondPort.ToString());
                        break;
                    case PortConnectivity.PortsHaveIncompatibleInterfaces:
                        rootMessage = new PortsHaveIncompatibleInterfacesMessage(firstPort.ToString(), secondPort.ToString());
                        break;
                    case PortConnectivity.PortsHaveTypeEqualInterfaces:
                        rootMessage = new PortsHaveTypeEqualInterfacesMessage(firstPort.ToString(), secondPort.ToString());
                        break;
                    case PortConnectivity.Undefined:
                        rootMessage = new PortsHaveUndefinedConnectionStateMessage(firstPort.ToString(), secondPort.ToString());
                        break;
                }

                // Sub-messages are attached only when a root exists. For a connectivity value with
                // no case, they are not added to any message.
                if (rootMessage != null)
                {
                    foreach (RawMessage rawMsg in checkConnectionSubMessages)
                    {
                        rootMessage.AddChild(rawMsg);
                    }
                }
                // This assignment runs even when rootMessage is null, so in that case the result's
                // MessageHierarchy is set to null.
                checkConnectionResult.MessageHierarchy = rootMessage;
            }

            return rootMessage;
        }
    }
}
