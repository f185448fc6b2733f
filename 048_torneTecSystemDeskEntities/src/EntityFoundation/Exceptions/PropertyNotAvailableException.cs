/*
 * Reports a property that cannot be read, in two forms. The exception's text names the property
 * and, in the two-argument form, the object-reference that is not alive. The BaseMessage uses code
 * 1000 and carries the property name and entity kind.
 */
using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using System;
using MessageHandler = torneTec.Common.MessageHandler;


	namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// An exception that is thrown, when read-access is made to a
    /// property with an object-reference as base type, and the
    /// object-reference doesn't point to an existant object.
    /// </summary>
    public class PropertyNotAvailableException : BaseException
    {
        public PropertyNotAvailableException(String propertyName)
            : base(String.Format("The property {0} is not available!", propertyName)) { }
        
        /// <summary>
        /// Example: ("Width", "Port") gives "The property Width is not available, because the
        /// object-reference Port is not alive!".
        /// </summary>
        public PropertyNotAvailableException(String propertyName, String objectReferenceTargetName)
            : base(String.Format("The property {0} is not available, because the object-reference {1} is not alive!", propertyName, objectReferenceTargetName)) { }
    }

    public class PropertyNotAvailableErrorMessage : MessageHandler.BaseMessage
    {
        public PropertyNotAvailableErrorMessage(String propertyName, String entityKind)
        {
            this.MainModuleNumber = EntityFoundationModuleInformation.MainModuleNumber;
            this.SubModuleNumber = EntityFoundationModuleInformation.SubModuleNumber;
            this.MessageCode = 1000;
            this.Severity = MessageHandler.Severity.eError;
            // This message is set to eNoDialog, while the internal-check error messages use
            // eDialogOnly.
            this.DialogFormat = MessageHandler.DialogFormat.eNoDialog;
            AddParameter(propertyName);
            AddParameter(entityKind);
        }
    }
}
