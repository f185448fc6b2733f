/*
 * Gives this inter-runnable variable access detail a name derived from its associated variable,
 * keeps it in step with its library element, and registers its fields for the domain class info
 * mechanism. The Name getter builds a default name whenever no name is stored, and CheckSetName
 * accepts an empty name once a variable is attached. Synchronizing from the library copies the
 * access type and can clear the stored name. SynchronizeObjectReferences then resolves the
 * associated variable among the owning entity's inter-runnable variables.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Core;

    partial class UsedInterRunnableVariableDetailValue
    {
        #region Properties

        /// <summary>
        /// Gets or sets the name of this entity.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        public override string Name
        {
            get
            {
                // A null or empty stored name is never returned, because the getter substitutes a
                // name built from the current variable and access type.
                if (string.IsNullOrEmpty(base.Name))
                {
                    return GenerateDefaultName();
                }

                return base.Name;
            }

            set
            {
                base.Name = value;
            }
        }
        #endregion // Properties
        #region Public Operations

        /// <summary>
        /// Performs a check if given value is allowed to set as <see cref="Name"/>.
        /// </summary>
        /// <returns><see cref="ElementCheckResult.Empty"/> if name can be set or <see cref="ElementCheckResult.Reason"/>, otherwise.</returns>
        public override ElementCheckResult CheckSetName(string value)
        {
            var result = CheckIsNameWriteable();

            // An empty name is accepted here without the base check when the name is writeable and
            // a variable is attached, because the getter will then supply a generated name.
            if (result && string.IsNullOrEmpty(value) && AssociatedVariable != null)
            {
                return result;   
            }

            return base.CheckSetName(value);
        }

        #endregion // Public Operations
        
        private string GenerateDefaultName()
        {
            // Without an associated variable, the name falls back to the runtime type name.
            string readableTypeName = GetType().Name;

            if (this.AssociatedVariable != null)
            {
                if (this.AccessType == VariableAccessType.Read)
                {
                    // For example, a Read access to a variable named Speed yields IRVRA_Speed, and
                    // any other access type yields IRVWA_Speed.
                    readableTypeName = "IRVRA_" + this.AssociatedVariable.Name;
                }
                else
                {
                    readableTypeName = "IRVWA_" + this.AssociatedVariable.Name;
                }
            }

            return readableTypeName;
        }
        
        #region Constructor

        /// <summary>
        /// The empty name passed to the base makes Name generate its value until a real name is
        /// set.
        /// </summary>
        private UsedInterRunnableVariableDetailValue(Namespace owner)
            : base(string.Empty, owner, null)
        {
        }

        #endregion // Constructor

        #region Synchronization

        /// @copydoc BaseElement::InternalSynchronizeFromLibrary
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> synchResult = base.InternalSynchronizeFromLibrary();

            UsedInterRunnableVariableDetail libraryLink =
                (UsedInterRunnableVariableDetail)LibraryElementLink;

            // The library's access type is written straight into the field, which skips the
            // writeability check used by TrySetAccessType.
            synchResult.AddRange(SynchronizePrimitiveProperty(() => libraryLink.AccessType, item => this.accessType = item));

            if (libraryLink.HasGeneratedName)
            {
                // Clearing the stored name lets the getter regenerate it from the local variable
                // and access type.
                SetName(null);
            }


            return synchResult;
        }

        /// @copydoc BaseElement::SynchronizeObjectReferences
        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            var result = base.SynchronizeObjectReferences();

            UsedInterRunnableVariableDetail linkedLibraryElement = (UsedInterRunnableVariableDetail)LibraryElementLink;

            if (linkedLibraryElement != null)
            {
                // The variable is looked up in the collection of the runnable's owner, which is
                // the internal behaviour entity holding both.
                IEntityList<InterRunnableVariableValue> interRunnableVariables =
                    ((InternalBehaviourEntityValue)Owner.Owner).InterRunnableVariables;

                // The local variable is matched by its library link to the library detail's
                // variable target; if nothing matches, FirstOrDefault passes null.
                this.SetAssociatedVariable(interRunnableVariables.FirstOrDefault(
                    item => item.LibraryElementLink == linkedLibraryElement.AssociatedVariable.Target));
            }
            
            return result;
        }

        #endregion // Synchronization

        #region Domain Class Info Mechanism

        /// <summary>
        /// Creates and fills a new <see cref="DomainClassInfo"/>.
        /// </summary>
        /// <returns>A new domain class information instance.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo classInfo = base.CreateDomainClassInfo();

            classInfo.AddPrimitiveScalarFieldInfo<VariableAccessType>(
                    "accessType",
                    item => ((UsedInterRunnableVariableDetailValue)item).accessType,
                    (item, value) => ((UsedInterRunnableVariableDetailValue)item).accessType = value);

            // The associated variable reference is registered as an owned entity field under its
            // private field name.
            classInfo.AddElementScalarFieldInfo<ObjectReference>(
                    "associatedVariable",
                    item => ((UsedInterRunnableVariableDetailValue)item).associatedVariable,
                    (item, value) => ((UsedInterRunnableVariableDetailValue)item).associatedVariable = value,
                    BaseElement.OwnedEntitiesAttribute.ID);

            return classInfo;
        }

        /// <summary>
        /// Returns the static domain class information for this class type.
        /// </summary>
        /// <returns>The domain class information instance.</returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Built lazily on first use and then shared through the static field by every instance
            // of this type.
            if (staticClassInfo == null)
                staticClassInfo = CreateDomainClassInfo();

            return staticClassInfo;
        }
        #endregion // Domain Class Info Mechanism
    }
}
