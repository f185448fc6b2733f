using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using System;
using System.Runtime.Serialization;
using IObjectReference = torneTec.SystemDesk.Entities.EntityFoundation.Core.IObjectReference;


	namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// An exception that is thrown, when get access is made to a 
    /// property of an object-reference, but the target 
    /// doesn't exist.
    /// </summary>
    public class TargetNotAvailableException : BaseException
    {
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public TargetNotAvailableException(IObjectReference reference)
            : base(String.Format("The target (GUID: {0}) is not available", reference.TargetGuid)) { }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public TargetNotAvailableException(INamedObjectReference reference)
            : base(String.Format("The target (Path: {0}; GUID: {1}) is not available", reference.TargetQualifiedName.ToString(), reference.TargetGuid)) { }

        /// <summary>
        /// Constructor for a check that found no target (the reference itself is not at hand).
        /// </summary>
        public TargetNotAvailableException(torneTec.SystemDesk.Entities.EntityFoundation.Messages.TargetNotAvailableMessage message)
            : base("The target is not available") { }
    }
}
