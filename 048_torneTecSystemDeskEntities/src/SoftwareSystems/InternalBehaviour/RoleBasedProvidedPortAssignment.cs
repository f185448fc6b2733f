using System;
using System.Linq;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// RoleBasedProvidedPortAssignment
    /// </summary>
    [Serializable]
    [Telerik.OpenAccess.Persistent]
    [DomainClassInfo]
    public partial class RoleBasedProvidedPortAssignment : RoleBasedPortAssignment
    {
        /// <summary>
        /// Private member holding static class information.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        #region ValueCreation
        /// <remarks>
        /// The method will NOT generate for AbstractReferenceableTypedElement!
        /// </remarks>
        internal static RoleBasedProvidedPortAssignment CreateNew(
             LibraryElement owner, 
            RoleBasedProvidedPortAssignmentValue valueElement)
        {
            // The library element is created first so the value element can link to it before
            // synchronization.
            RoleBasedProvidedPortAssignment newElement = new RoleBasedProvidedPortAssignment(owner);
           
               // The link must be in place before SynchronizeFromValue, because the new library
               // element takes its data from this value element.
               valueElement.LibraryElementLink = newElement;
            

            // Fills the new library element from the value element, so the returned element
            // already matches it.
            newElement.SynchronizeFromValue(valueElement);

            return newElement;
        }

        #endregion

        #region Constructors
        #region Constructors for necessary purposes

        /// <summary>
        /// Use this constructor only for ORM purposes. Never except for
        /// SystemDesk ORM layer use this constructor. If another use is detected
        /// a runtime exception NotSupportedException will be
        /// thrown.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected RoleBasedProvidedPortAssignment()
        {
        }
        #endregion

        #region Constructors which should be used by internal consumer

        /// <summary>
        ///  denominated class constructor method.
        /// </summary>
        /// <param name="owner"></param>
        public RoleBasedProvidedPortAssignment(Namespace owner)
            : base(owner)
        {
        }

        #endregion
        #endregion

        #region Copy constructor
        /// <summary>
        /// Copies values of <paramref name="source"/> and adds a new owner Specification element
        /// </summary>
        /// <remarks>
        /// copyProtocol is the responsible for AtPByNSE alllocations
        /// </remarks>
        /// <param name="source"> entity that is to be copied</param>
        /// <param name="copyProtocol">protocol responsible for construction of relating elements</param>
        protected RoleBasedProvidedPortAssignment(RoleBasedProvidedPortAssignment source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
        }

        #endregion       
 
        #region Protected Interfaces
        #region Protected Infrastructure
        #region CloneInfrastructure
        /// <summary>
        /// Returns the copy already in the protocol when this element has been copied before, so
        /// shared or cyclic references give exactly one copy per source.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // already copied?
            if (copyProtocol.Contains(this))
            {
                // already copied, return result object
                return copyProtocol[this];
            }

            // initial construction of object (the new object is already owned by the copy?)
            RoleBasedProvidedPortAssignment checkForExactCopy = new RoleBasedProvidedPortAssignment(this, copyProtocol);

            // call copyies constructors (and do other post copy operations)
            checkForExactCopy.InitializeByORMapper();

            // The copy is registered and completed by the copy constructor and
            // InitializeByORMapper before it is handed back.
            return checkForExactCopy;
        }

        #endregion
        #endregion
        #endregion

        #region Check Methods

        protected override ElementCheckResult HasProperInterfaceMode(InterfacePart interfacePart)
        {
            ElementCheckResult paramCheckResult = ElementCheckResult.Empty;

            // A null interface always passes; only a non-null interface whose mode is not Provided
            // gets into this branch.
            if (interfacePart != null
                && interfacePart.InterfaceMode != InterfaceClass.Provided)
            {
                CheckSetProvidedReferencedInterfaceMessage message = 
                    new CheckSetProvidedReferencedInterfaceMessage();
                CheckSetProvidedReferencedInterfaceException interfaceModeException = 
                    new CheckSetProvidedReferencedInterfaceException(message);

                paramCheckResult = new ElementCheckResult(() => message, () => interfaceModeException);
            }

            return paramCheckResult;
        }

        #endregion

        #region ClassLoaderStuffMethods
        // inherit doc/>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // This class adds no fields of its own, so the base class info is used unchanged.
            DomainClassInfo myInfo = base.CreateDomainClassInfo();

            return myInfo;
        }
        #endregion
    }
}
