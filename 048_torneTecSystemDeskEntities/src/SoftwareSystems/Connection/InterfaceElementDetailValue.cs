using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    using Interface;
    using InterfaceElements;

    /// <summary>Provides the base class for interface element details and interface element detail values.</summary>
    [Serializable]
    [Persistent()]
    [DomainClassInfo]
    public abstract class InterfaceElementDetailValue : SynchronizableValueElement, IOrResolvable
    {
        /// <summary>
        /// Marked as owned so that copying, ownership updates and the domain class info treat the
        /// reference as a child of this element.
        /// </summary>
        [BaseElement.OwnedEntitiesAttribute]
        private ObjectReference associatedInterfaceElement;

        #region construction and destruction.

        /// <summary>
        /// Pushes this element's owner into the reference so it shares the inherited owner.
        /// </summary>
        private void Initialize()
        {
            // set owner in associated interface element to inherited owner
            this.UpdateOwner(this.associatedInterfaceElement);
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the InterfaceElementDetailValue class
        /// </summary>
        /// <param name="name">Element name.</param>
        /// <param name="owner">Owner namespace.</param>
        protected InterfaceElementDetailValue(string name, EntityFoundation.Core.Namespace owner)
            : base(name, owner)
        {
            // The reference is still null here; it is assigned later through the property.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Initializes a new instance of the InterfaceElementDetailValue class as deep copy of another instance.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected InterfaceElementDetailValue(InterfaceElementDetailValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // have to use the OpenAccess setter: the typed setter method changes too much
            if (source.associatedInterfaceElement != null)
            {
                // The reference is copied through the copy protocol rather than shared, so the
                // copy owns its own reference; a null source reference stays null.
                this.associatedInterfaceElement = source.associatedInterfaceElement.DeepCopy(copyProtocol) as ObjectReference;
            }

            // update owner:
            this.UpdateOwnerAfterCopy(this.associatedInterfaceElement);
        }

        /// <summary>
        /// Initializes a new instance of the InterfaceElementDetailValue class
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected InterfaceElementDetailValue() : base() { }
        
        /// <summary>
        /// Initializes a new instance of the InterfaceElementDetailValue class
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected InterfaceElementDetailValue(IInterfaceElementValue associatedInterfaceElement)
        {
            // A null interface element is rejected before any state is set.
            DoAssert.IfArgumentNull(associatedInterfaceElement, "associatedInterfaceElement");

            // Initialization runs before the assignment, so the owner update sees the reference as
            // it was before assignment.
            this.InitializeByConstructor();

            this.AssociatedInterfaceElement = associatedInterfaceElement;
        }
        
        /// <summary>
        /// Initializes a new instance of the InterfaceElementDetailValue class
        /// </summary>
        protected InterfaceElementDetailValue(EntityFoundation.Core.Namespace owner, IInterfaceElementValue associatedInterfaceElement)
            : base(owner)
        {
            DoAssert.IfArgumentNull(associatedInterfaceElement, "associatedInterfaceElement");

            // Owner setup comes before the assignment, so the typed setter's writability check
            // runs on an initialized element.
            this.InitializeByConstructor();

            // Set the associated interface element:
            this.AssociatedInterfaceElement = associatedInterfaceElement;  
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets and set the associated interface element.
        /// </summary>
        [UncheckedGetterAttribute()]
        [Category("Debug"), PropertyChangedEvent()]
        public IInterfaceElementValue AssociatedInterfaceElement
        {
            // Returns null when no reference exists or its target cannot be resolved.
            get { return this.GetAssociatedInterfaceElement(); }
            protected set { 
                // The check result is evaluated into an exception, so a synchronized,
                // write-protected property throws instead of being silently skipped.
                ElementCheckResult checkResult = this.TrySetAssociatedInterfaceElement(value);
                BaseElement.EvaluateResultForException(checkResult); 
            }                       
        }

        // Obviously if this instance is synchronizable, the object reference is also synchronizable.
        // However, it might get to not synchronizable; e.g. because of not synchronizable interfaces.
        internal bool IsAssociatedInterfaceElementSynchronizable
        {
            get { return ObjectReference.IsSynchronizable(this.associatedInterfaceElement); }
        }

        /// <summary>
        /// Gets the associated interface element.
        /// </summary>
        private IInterfaceElementValue GetAssociatedInterfaceElement()
        {
            // A reference whose target fails to resolve is treated the same as no reference.
            if ((this.associatedInterfaceElement == null) || (this.associatedInterfaceElement.CheckGetTarget() == false))
            {
                return null;
            }

            return (IInterfaceElementValue)this.associatedInterfaceElement.Target;
        }

        /// <summary>
        /// Checks whether the associated interface element can be set.
        /// </summary>
        /// <param name="value">associated interface element.</param>
        /// <returns>ElementCheckResult.</returns>
        public ElementCheckResult CheckSetAssociatedInterfaceElement(IInterfaceElementValue value)
        {
            // The value itself is not checked; only whether the synchronized property may be
            // written.
            return CheckIsAssociatedInterfaceElementWriteable();
        }

        /// <summary>
        /// Sets the associated interface element.
        /// </summary>
        /// <param name="value">associated interface element.</param>
        internal void SetAssociatedInterfaceElement(IInterfaceElementValue value)
        {
            // Passed as the type-invariant flag so the reference is set without changing its type.
            const bool typeInvariant = true;

            // Replaces the reference through the callback; the relevance kind is Undefinable, so
            // this property is not classified for synchronization.
            SetORProperty(this.associatedInterfaceElement, newOR => this.associatedInterfaceElement = newOR
                , value, typeInvariant, this, "AssociatedInterfaceElement"
                , SynchronizationRelevanceKind.Undefinable);
        }

        /// <summary>
        /// Tries to set the associated interface element
        /// </summary>
        /// <param name="value">associated interface element.</param>
        /// <returns>ElementCheckResult.</returns>
        protected ElementCheckResult TrySetAssociatedInterfaceElement(IInterfaceElementValue value)
        {
            ElementCheckResult checkResult = CheckSetAssociatedInterfaceElement(value);

            // The value is written only when the check succeeds; a failed result is returned
            // unchanged.
            if (checkResult)
            {
                this.SetAssociatedInterfaceElement(value);
            }

            return checkResult;
        }        

        /// <summary>
        /// Checks whether the associated interface element is writeable.
        /// </summary>
        /// <returns>ElementCheckResult.</returns>
        public ElementCheckResult CheckIsAssociatedInterfaceElementWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }
        #endregion

        #region methods

        /// <summary>
        /// Deletes the property's child.
        /// </summary>
        /// <param name="child">The child to delete.</param>
        /// <returns>True if child was a persistable or false otherwise.</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Compares identity, since the child is the reference object itself, not its target.
            if (ReferenceEquals(child, this.associatedInterfaceElement))
            {
                // Note: it's no relation like ownership, thus simple set null is sufficient
                this.AssociatedInterfaceElement = null;
                // Returning true reports that the child was handled here, so the base class does
                // not process it.
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// Checks whether the SynchronizedPart property is writable.
        /// </summary>
        /// <returns>True if writable, False otherwise.</returns>
        public override ElementCheckResult CheckIsSynchronizedPartPropertyWritable()
        {
            // Calls the synchronized-property check on purpose, not the base synchronized-part
            // check.
            return base.CheckIsSynchronizedPropertyWritable();  // <- "calling a method in a different base skips another intermediate base"
        }

        /// <summary>
        /// This method is called in LibraryElementIntegrator to fix links between references.
        /// </summary>
        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            // The base references are fixed first; their results are returned together with this
            // link's change.
            List<ElementCheckResult> assignmentCheckResults = base.SynchronizeObjectReferences();

            // fix links:
            InterfaceElementDetail linkedLibraryElement = (InterfaceElementDetail)this.LibraryElementLink;

            // Without a library link there is nothing to map, and the current reference is kept.
            if (linkedLibraryElement != null)
            {
                // Find out if the link is to an interface element in an
                // interface of the connection's first end:
                InterfaceValue firstEndInterfaceClone = ((ConnectionValue)Owner).FirstEnd.InterfaceValue;
                // Stays null if neither end has a matching element; the reference is then cleared
                // below.
                IInterfaceElementValue associatedInterfaceElementClone = null;

                if (firstEndInterfaceClone != null)
                {
                    // Matches the first element whose library link is the library detail's
                    // associated element; on duplicates the first one wins.
                    associatedInterfaceElementClone = firstEndInterfaceClone.InterfaceElementValues
                        .FirstOrDefault(item => item.LibraryElementLink == linkedLibraryElement.AssociatedInterfaceElement);
                }

                // Find out if the link is to an interface element in an
                // interface of the connection's second end:
                if (associatedInterfaceElementClone == null)
                {
                    // The second end is searched only if it is a sender-receiver interface; other
                    // interface kinds are skipped.
                    var secondSenderReceiverInterface = ((ConnectionValue)Owner).SecondEnd.InterfaceValue as SenderReceiverInterfaceValue;

                    if (secondSenderReceiverInterface != null)
                    {
                        associatedInterfaceElementClone = secondSenderReceiverInterface.InterfaceElementValues
                            .FirstOrDefault(item => item.LibraryElementLink == linkedLibraryElement.AssociatedInterfaceElement);
                    }
                }

                // Uses the internal setter, not the property, so no writability check or exception
                // occurs during library integration.
                this.SetAssociatedInterfaceElement(associatedInterfaceElementClone);
            }

            return assignmentCheckResults;
        }

        /// <summary>
        /// Creates the domain class info instance.
        /// </summary>
        /// <returns>The created domain class info.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Adds the field to the inherited info, so base fields stay registered.
            DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();

            // the following fields are inside the database schema...
            domainClassInfo.AddElementScalarFieldInfo<ObjectReference>(
                "associatedInterfaceElement",
                ElementScalarFieldGetter_associatedInterfaceElement,
                ElementScalarFieldSetter_associatedInterfaceElement,
                BaseElement.OwnedEntitiesAttribute.ID
                );

            return domainClassInfo;
        }

        /// <summary>
        /// The getter and setter let the domain class info read and write the private field without
        /// reflection.
        /// </summary>
        private static ObjectReference ElementScalarFieldGetter_associatedInterfaceElement(IBaseElement item)
        {
            return ((InterfaceElementDetailValue)item).associatedInterfaceElement;
        }
        
        private static void ElementScalarFieldSetter_associatedInterfaceElement(IBaseElement item, ObjectReference value)
        {
            ((InterfaceElementDetailValue)item).associatedInterfaceElement = value;
        }

        #endregion
    }
}
