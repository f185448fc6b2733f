/*
 * Keeps the runnables of an internal behaviour and creates new ones inside it. CreateNew builds a
 * Runnable for the collection's namespace context, cast to InternalBehaviourEntity. AddNewRunnable
 * and CheckAddNewRunnable are typed wrappers over the base AddNew and CheckAddNew. The copy
 * constructor only validates the copy kind, and both deep and shallow copies end with
 * InitializeByORMapper.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;


    [Serializable]
    [NotificationDelegation("InternalBehaviourNamespaceContext", "NamespaceContext")]
    public class RunnableCollection: SoftwareSystemBaseCollection<Runnable>
    {
        public RunnableCollection(InternalBehaviourEntity namespaceContext)
            : base(namespaceContext)
        {
            InitializeByConstructor();
        }

        public bool CheckAddNewRunnable(params EntityMessageContainer[] messages)
        {
            return CheckAddNewRunnable(ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// Public overload that lets callers choose the error mode; the check itself is the base
        /// CheckAddNew.
        /// </summary>
        public bool CheckAddNewRunnable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return base.CheckAddNew(errorHandling, messages);
        }

        public Runnable AddNewRunnable()
        {
            return base.AddNew();
        }

        /// <summary>
        /// The cast in InternalBehaviourNamespaceContext throws InvalidCastException if the
        /// namespace context is not an InternalBehaviourEntity.
        /// </summary>
        public override Runnable CreateNew()
        {
            return new Runnable(this.InternalBehaviourNamespaceContext);
        }

        protected RunnableCollection(
            RunnableCollection source,
            CopyKind copyKind,
            ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                case CopyKind.ShallowCopy:
                    break;
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        /// <summary>
        /// Returns any copy already recorded for this collection in the protocol.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            RunnableCollection theDeepCopy = new RunnableCollection(this, CopyKind.DeepCopy, copyProtocol);
            theDeepCopy.InitializeByORMapper();

            return theDeepCopy;
        }

        #region Namespace Context
        /// <summary>
        /// Typed view of NamespaceContext used by CreateNew.
        /// </summary>
        private InternalBehaviourEntity GetInternalBehaviourNamespaceContext()
        {
            return (InternalBehaviourEntity)this.NamespaceContext;
        }

        [Category("Debug")]
        private InternalBehaviourEntity InternalBehaviourNamespaceContext
        {
            get
            {
                return this.GetInternalBehaviourNamespaceContext();
            }
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Roles are registered here only when the instance is exactly a RunnableCollection.
        /// </summary>
        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(RunnableCollection))
            {
                this.InitializeSubsettedRolls();
            }
        }
        #endregion

        /// <summary>
        /// Passes no copy protocol to the copy constructor, then runs InitializeByORMapper on the
        /// copy.
        /// </summary>
        public override object ShallowCopy()
        {
            RunnableCollection shallowCopy = new RunnableCollection(
                this,
                CopyKind.ShallowCopy,
                null);
            shallowCopy.InitializeByORMapper();

            return shallowCopy;
        }
    }


}
