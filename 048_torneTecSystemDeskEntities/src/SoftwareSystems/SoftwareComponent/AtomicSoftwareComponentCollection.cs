using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Collection of atomic software components.
    /// </summary>
    /// <remarks>
    ///<br />
    /// <table class="dstable" border="1" cellpadding="3" cellspacing="0" style="border-collapse:collapse">
    ///<tr>
    /// <th>
    ///Scripting name: 
    /// </th>
    /// <td>
    ///AtomicSoftwareComponentCollection
    /// </td>
    ///</tr>
    ///</table>
    /// </remarks>
    [Serializable]
    [NotificationDelegation("CompositionNamespaceContext", "NamespaceContext")]
    public class AtomicSoftwareComponentCollection :
            SoftwareSystemBaseCollection<AtomicSoftwareComponentPart>
    {
        /// <summary>
        /// Name of the property CompositionNamespaceContext
        /// </summary>
        private const string CompositionNamespaceContextPropertyName = "CompositionNamespaceContextGui";

        #region constructors

        /// <summary>
        /// Creates an instance of an atomic software component collection.
        /// </summary>
        /// <param name="namespaceContext">The owner of this object.</param>
        internal AtomicSoftwareComponentCollection(CompositionType namespaceContext)
            : base((INamespace)namespaceContext)
        {
            // Runs after the base constructor has stored the namespace context, which
            // CompositionNamespaceContext later reads.
            this.InitializeByConstructor();
        }
        #endregion

        #region specific members

        /// <inheritdoc/>
        public bool CheckAddInstance(AtomicSoftwareComponentType softwareComponent,
                params EntityMessageContainer[] messages)
        {
            return this.CheckAddInstance(softwareComponent, ErrorHandlingEnum.MessageBox,
                messages);
        } // CheckAddInstance ------------------------------------------

        /// <inheritdoc/>
        public bool CheckAddInstance(AtomicSoftwareComponentType softwareComponent,
                ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
        {
            // Stays true only if CheckAdd is never reached; an exception from the constructor
            // still passes through the finally block.
            bool result = true;
            try
            {
                // The probe instance is created in temporary-entity mode; the finally block ends
                // that mode even when the constructor or CheckAdd throws.
                EntityBase.StartTempEntityCreation();
                // The instance exists only so that CheckAdd can validate a real candidate; it is
                // never added to the collection.
                AtomicSoftwareComponentPart newSwcInstance = new AtomicSoftwareComponentPart(
                    softwareComponent, this.CompositionNamespaceContext);
                result = CheckAdd(newSwcInstance, errorHandling, messages);
            }
            finally
            {
                EntityBase.StopTempEntityCreation();
            }

            return result;
        } // CheckAddInstance ------------------------------------------

        /// <inheritdoc/>
        public AtomicSoftwareComponentPart AddInstance(
                AtomicSoftwareComponentType softwareComponent)
        {
            // No check is made here; callers are expected to call CheckAddInstance first.
            AtomicSoftwareComponentPart newInstance = new AtomicSoftwareComponentPart(
                softwareComponent, this.CompositionNamespaceContext);

            Add(newInstance);
            return newInstance;
        } // AddInstance ----------------------------------------------

        /// <summary>
        /// Checks if a new atomic software component can be added to the atomic
        /// software component collection.
        /// </summary>
        /// <param name="messages">Additional messages that should be included.</param>
        /// <returns>True, if a new atomic software component can be added.</returns>
        public bool CheckAddNewAtomicSoftwareComponent(params EntityMessageContainer[] messages)
        {
            return this.CheckAddNewAtomicSoftwareComponent(ErrorHandlingEnum.MessageBox, messages);
        } // CheckAddNewAtomicSoftwareComponent ------------------------------------------

        /// <summary>
        /// Checks if a new atomic software component can be added to the atomic software component
        /// collection.
        /// </summary>
        /// <param name="messages">Additional messages that should be included.</param>
        /// <param name="errorHandling">Determines whether in case of an error a dialog box should
        ///     be displayed or whether the error message should be stored.</param>
        /// <returns>True, if a new atomic software component can be added.</returns>
        public bool CheckAddNewAtomicSoftwareComponent(ErrorHandlingEnum errorHandling,
                    params EntityMessageContainer[] messages)
        {
            // errorHandling is passed on, so CheckAddNew handles errors the way the caller chose.
            return this.CheckAddNew(errorHandling, messages);
        } // CheckAddNewAtomicSoftwareComponent ------------------------------------------

        /// <summary>
        /// Adds a new atomic software component to the atomic software component collection.
        /// </summary>
        /// <returns>The new atomic software component.</returns>
        public AtomicSoftwareComponentPart AddNewAtomicSoftwareComponent()
        {
            return this.AddNew();
        } // AddNewAtomicSoftwareComponent -------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="AtomicSoftwareComponentPart"/>.
        /// </summary>
        /// <returns>The new <see cref="AtomicSoftwareComponentPart"/>.</returns>
        public override AtomicSoftwareComponentPart CreateNew()
        {
            return new AtomicSoftwareComponentPart(this.CompositionNamespaceContext);
        }

        /// <summary>
        /// Adds a new atomic software component to the atomic software component collection. A local type is created and set to the new atomic software
        /// component instance.
        /// </summary>
        /// <param name="softwareComponent">The atomic software component type for the newly created software component.</param>
        /// <returns>The new atomic software component.</returns>
        public AtomicSoftwareComponentPart AddNewLocal(AtomicSoftwareComponentType softwareComponent)
        {
            // The null middle argument separates this overload from the one AddInstance uses; the
            // type passed in becomes local to the new instance.
            AtomicSoftwareComponentPart asc = new AtomicSoftwareComponentPart(softwareComponent, null,
                this.CompositionNamespaceContext);
            // The type's owner is set to the new instance before the instance joins the
            // collection, so that on adding it already owns its local type.
            softwareComponent.SetOwner(asc);
            this.Add(asc);
            return asc;
        } // AddNewLocal -------------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="AtomicSoftwareComponentCollection"/> class using
        /// the copy protocol.
        /// </summary>
        /// <param name="source">Input source object.</param>
        /// <param name="copyKind">The copy kind.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected AtomicSoftwareComponentCollection(AtomicSoftwareComponentCollection source,
                        CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            string message;
            // Rejects any CopyKind other than deep or shallow, after the base constructor has
            // already copied the content.
            switch (copyKind)
            {
            case CopyKind.DeepCopy:
            case CopyKind.ShallowCopy:
                break;

            default:
                message = string.Format("{0} is not a valid enum for CopyKind",
                    copyKind.ToString());
                throw new ArgumentException(message);
            }
        }
        #endregion

        #region ApplicationSpecificPart
        /// <summary>
        /// Checks if the <see cref="CompositionNamespaceContext"/> property can be retrieved.
        /// </summary>
        /// <param name="messages">Additional messages that should be included.</param>
        /// <returns><code>true</code>, if the <see cref="CompositionNamespaceContext"/> can be
        /// retrieved, <code>false</code> otherwise.</returns>
        public bool CheckGetCompositionNamespaceContext(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCompositionNamespaceContext(ErrorHandlingEnum.MessageBox, messages);
        }

        /// <summary>
        /// Checks if the <see cref="CompositionNamespaceContext"/> property can be retrieved.
        /// </summary>
        /// <param name="errorHandling">Determines whether in case of an error a dialog box should
        ///     be displayed or whether the error message should be stored.</param>
        /// <param name="messages">Additional messages that should be included.</param>
        /// <returns><code>true</code>, if the <see cref="CompositionNamespaceContext"/> can be
        /// retrieved, <code>false</code> otherwise.</returns>
        internal bool CheckGetCompositionNamespaceContext(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            // In ValuesOnly mode, old errors for this property are cleared first so that only the
            // result of this check remains stored.
            if (errorHandling == ErrorHandlingEnum.ValuesOnly)
            {
                PropertyErrorMessages.Remove(CompositionNamespaceContextPropertyName);
            }

            // The base context is checked first, and the subsetted check runs only if that passes,
            // so that a missing context yields a single error.
            bool result = CheckGetNamespaceContext(errorHandling, messages);
            result = result && InternalCheckGetCompositionNamespaceContext(
                    errorHandling, messages);
            return result;
        } // CheckGetCompositionNamespaceContext ---------------------------------

        /// <summary>
        /// Gets the namespace context of the owned members.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public CompositionType CompositionNamespaceContext
        {
            get
            {
                CompositionType value;
                // The boolean result is ignored and no dialog is shown; an invalid context makes
                // this property return null.
                TryGetCompositionNamespaceContext(out value, ErrorHandlingEnum.None);
                return value;
            }
        } // CompositionNamespaceContext ------------------------------------------

        /// <summary>
        /// Makes a deep copy of the atomic software component collection.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>The deep copied object.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already made for this instance, so the collection is copied only
            // once per copy operation.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            AtomicSoftwareComponentCollection result = new AtomicSoftwareComponentCollection(
                this, CopyKind.DeepCopy, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Gets the <see cref="CompositionNamespaceContext"/>.
        /// </summary>
        /// <value><see cref="CompositionNamespaceContext"/></value>
        private CompositionType GetCompositionNamespaceContext()
        {
            // A direct cast; it throws if the context is not a CompositionType, so it must only be
            // reached after the check has passed.
            return (CompositionType)NamespaceContext;
        } // GetCompositionNamespaceContext ---------------------------------

        /// <summary>
        /// The method this is called by the framework after the constructor to prepare the object
        /// for use.
        /// <br/>If <b>AtomicSoftwareComponentCollection</b> is sub-typed, then do not change
        /// this method!
        /// </summary>
        private void InitializeByConstructor()
        {
            // Only the exact type sets up the subsetted roles here; subclasses must do it
            // themselves.
            if (this.GetType() == typeof(AtomicSoftwareComponentCollection))
            {
                InitializeSubsettedRolls();
            }
        } // InitializeByConstructor ------------------------------------------

        /// <summary>
        /// Check to get the value of <see cref="CompositionNamespaceContext"/>.
        /// </summary>
        /// <param name="errorHandling">Indicates if the error should be handled.</param>
        /// <param name="messages">Messages if an error occurs.</param>
        /// <returns>True, if the property is valid and can be retrieved.</returns>
        internal bool InternalCheckGetCompositionNamespaceContext(
                            ErrorHandlingEnum errorHandling,
                            params EntityMessageContainer[] messages)
        {
            // Confirms that NamespaceContext is a CompositionType, so that the cast in
            // GetCompositionNamespaceContext is valid.
            return EntityBase.CheckGetSubsettedProperty<CompositionType>(this.NamespaceContext,
                "NamespaceContext", "CompositionNamespaceContext",
                this, errorHandling, messages);
        } // InternalCheckGetCompositionNamespaceContext --------------------------------

        /// <summary>
        /// Makes a shallow copy of the atomic software component collection.
        /// </summary>
        /// <returns>The shallow copied object.</returns>
        public override object ShallowCopy()
        {
            AtomicSoftwareComponentCollection result = new AtomicSoftwareComponentCollection(this,
                CopyKind.ShallowCopy, null);
            result.InitializeByORMapper();
            return result;
        } // ShallowCopy -----------------------------------------------------

        /// <summary>
        /// Tries to get the value of <see cref="CompositionNamespaceContext"/>.
        /// </summary>
        /// <param name="value">The value of the property.</param>
        /// <param name="errorHandling">Indicates if the error should be handled.</param>
        /// <param name="messages">Messages if an error occurs.</param>
        /// <returns>True, if the property is valid and can be retrieved.</returns>
        private bool TryGetCompositionNamespaceContext(out CompositionType value,
                        ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetCompositionNamespaceContext(errorHandling, messages))
            {
                // Reached only after the check, so the direct cast cannot fail.
                value = this.GetCompositionNamespaceContext();
            }
            else
            {
                result = false;
                // The out parameter must be assigned on every path; null here marks a context that
                // failed the check.
                value = null;
            }

            return result;
        } // TryGetCompositionNamespaceContext ---------------------------------

        /// <summary>
        /// Tries to get the value of <see cref="CompositionNamespaceContext"/>.
        /// </summary>
        /// <param name="value">The value of the property.</param>
        /// <param name="messages">Messages if an error occurs.</param>
        /// <returns>True, if the property is valid and can be retrieved.</returns>
        public bool TryGetCompositionNamespaceContext(out CompositionType value,
                    params EntityMessageContainer[] messages)
        {
            // The public overload always shows errors in a message box; internal callers use the
            // private overload to choose silent handling.
            return this.TryGetCompositionNamespaceContext(out value, ErrorHandlingEnum.MessageBox,
                messages);
        } // TryGetCompositionNamespaceContext ---------------------------------
        #endregion
    } // AtomicSoftwareComponentCollection ------------------------------------
}
