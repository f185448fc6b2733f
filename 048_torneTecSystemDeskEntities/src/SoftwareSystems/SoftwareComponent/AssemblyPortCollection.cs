/*
 * Holds the assembly port parts of one software component type, which is given to the constructor
 * as the collection's namespace context. New parts come from AddNewAssemblyPort, which hands off
 * to the base AddNew, and CreateNew builds a part bound to the current software component context.
 * Reading the typed context goes through CheckGetSoftwareComponentNamespaceContext: it runs the
 * base namespace-context check, then the subsetted-property check, and only after both succeed is
 * NamespaceContext cast to SoftwareComponentType. Deep and shallow copies both go through the
 * protected copy constructor and then InitializeByORMapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Components.Pool;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Pairs the typed property name SoftwareComponentNamespaceContext with the base
    /// NamespaceContext property that it narrows.
    /// </summary>
    [NotificationDelegationAttribute("SoftwareComponentNamespaceContext", "NamespaceContext")]
    [Serializable]
    public class AssemblyPortCollection : SoftwareSystemBaseCollection<AssemblyPortPart>, IAssemblyPortList
    {
        #region Define Functions

        #region Protected Functions

        /// <summary>
        /// Left empty because this collection declares no fields of its own to take from
        /// sourceEntity.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
        }


        #endregion

        #region Private Functions



        #endregion

        #endregion

        #region Constructors and Initializations

        internal AssemblyPortCollection(SoftwareComponentType namespaceContext)
            : base(namespaceContext)
        {
            // Only the internal constructor runs this step; the parameterless constructor and the
            // copy paths leave it out.
            InitializeByConstructor();
        }

        // necessary for o/r-mapping only
        protected AssemblyPortCollection() { }
        #endregion

        public AssemblyPortPart AddNewAssemblyPort()
        {
            return AddNew();
        }

        public override AssemblyPortPart CreateNew()
        {
            // The part is tied to the typed context and gets Guid.Empty as its identifier
            // argument.
            return new AssemblyPortPart(SoftwareComponentNamespaceContext, Guid.Empty);
        }

        public IReadOnlyEntityCollection<AssemblyPortPart> AsReadOnlyAssemblyPortList()
        {
            return new ReadOnlyEntityList<AssemblyPortPart>(this);
        }

        public bool CheckAddNewAssemblyPort(params EntityMessageContainer[] messages)
        {
            // Without an explicit mode, errors are appended as execution error messages.
            return CheckAddNewAssemblyPort(ErrorHandlingEnum.AppendExecutionErrorMessages, messages); 
        }

        public bool CheckAddNewAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return CheckAddNew(errorHandling, messages);
        }

        protected AssemblyPortCollection(AssemblyPortCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // The base constructor has already copied the data, so the two known kinds need
            // nothing extra here; any other value, such as an undefined integer cast to CopyKind,
            // throws ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    break;
                case CopyKind.ShallowCopy:
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        public bool CheckGetSoftwareComponentNamespaceContext(params EntityMessageContainer[] messages)
        {
            return CheckGetSoftwareComponentNamespaceContext(ErrorHandlingEnum.AppendExecutionErrorMessages, messages);
        }

        internal bool CheckGetSoftwareComponentNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {                        
            // In Log mode the stored message for this property is removed first, so an error from
            // an earlier check does not remain after this one.
            if (errorHandling == ErrorHandlingEnum.LogExecutionErrorMessages)
            {
                this.PropertyErrorMessages.Remove(SoftwareComponentNamespaceContextPropertyName);
            }
            // The && short-circuits, so the subsetted check on the next line runs only when the
            // base namespace-context check passed.
            bool operationSucceeded = true && CheckGetNamespaceContext(errorHandling, messages);
            operationSucceeded = operationSucceeded && InternalCheckGetSoftwareComponentNamespaceContext(errorHandling, messages);
            return operationSucceeded;
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // When the protocol already holds a copy of this collection from the same copy
            // operation, that copy is returned instead of a second one.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            AssemblyPortCollection copyEntity = new AssemblyPortCollection(this, CopyKind.DeepCopy, copyProtocol);
            // Copies are initialized as the O/R mapper does it, not through
            // InitializeByConstructor.
            copyEntity.InitializeByORMapper();            
            return copyEntity;
        }

        [Category("Debug")]
		public SoftwareComponentType SoftwareComponentNamespaceContext
		{
            get
            {
                SoftwareComponentType value;
                // DoNotCheck is passed, so the getter records no messages; value is null whenever
                // the check reports failure.
                this.TryGetSoftwareComponentNamespaceContext(out value, ErrorHandlingEnum.DoNotCheck);
                return value;
            }
		}

        private SoftwareComponentType GetSoftwareComponentNamespaceContext()
        {
            // The cast throws if NamespaceContext is not a SoftwareComponentType, so callers reach
            // it only after the check has passed.
            return (SoftwareComponentType)this.NamespaceContext;
        }

        private bool TryGetSoftwareComponentNamespaceContext(out SoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool operationSucceeded = true;
            if (this.CheckGetSoftwareComponentNamespaceContext(errorHandling, messages))
            {
                value = this.GetSoftwareComponentNamespaceContext();
            }
            else
            {
                operationSucceeded = false;
                value = null;
            }
            return operationSucceeded;
        }

        public bool TryGetSoftwareComponentNamespaceContext(out SoftwareComponentType value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSoftwareComponentNamespaceContext(out value, ErrorHandlingEnum.AppendExecutionErrorMessages, messages);
        }

        private void InitializeByConstructor()
        {
            // The exact-type comparison means instances of subclasses skip this initialization
            // here.
            if (this.GetType() == typeof(AssemblyPortCollection))
            {
                this.InitializeSubsettedRolls();
            }
        }
        
        internal bool InternalCheckGetSoftwareComponentNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Both the base name and the subsetting name are passed; the latter matches
            // SoftwareComponentNamespaceContextPropertyName, the key cleared in Log mode.
            return EntityBase.CheckGetSubsettedProperty<SoftwareComponentType>(this.NamespaceContext, "NamespaceContext", "SoftwareComponentNamespaceContext", this, errorHandling, messages);
        }        

        public override object ShallowCopy()
        {
            // A shallow copy passes no copy protocol, so nothing is shared or looked up through
            // one.
            AssemblyPortCollection copyEntity = new AssemblyPortCollection(this, CopyKind.ShallowCopy, null);
            copyEntity.InitializeByORMapper();            
            return copyEntity;            
        }
        
        #region Properties

        /// <summary>
        /// The key matches the property name; it is the key used for
        /// PropertyErrorMessages.
        /// </summary>
        private const string SoftwareComponentNamespaceContextPropertyName = "SoftwareComponentNamespaceContext";

        #endregion
    }
}
