/*
 * Keeps the inter-runnable variables of an internal behaviour, bound to the
 * InternalBehaviourEntity namespace context given at construction. The copying itself is left to
 * the base collection. The protected copy constructor only rejects unknown copy kinds, and both
 * DeepCopy and ShallowCopy finish by calling InitializeByORMapper on the new collection.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;


    [Serializable]
    public class InterRunnableVariableCollection: SoftwareSystemBaseCollection<InterRunnableVariable>
    {
        public InterRunnableVariableCollection(InternalBehaviourEntity namespaceContext)
            : base(namespaceContext)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Deep and shallow copies add nothing at this level; any other kind throws
        /// ArgumentException.
        /// </summary>
        protected InterRunnableVariableCollection(
            InterRunnableVariableCollection source,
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
        /// Returns the copy already recorded in the protocol for this collection, if any, instead
        /// of building a second one.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            InterRunnableVariableCollection theDeepCopy = new InterRunnableVariableCollection(this, CopyKind.DeepCopy, copyProtocol);
            theDeepCopy.InitializeByORMapper();

            return theDeepCopy;
        }

        #region Initialization
        /// <summary>
        /// Roles are registered here only when the instance is exactly this collection type.
        /// </summary>
        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(InterRunnableVariableCollection))
            {
                this.InitializeSubsettedRolls();
            }
        }
        #endregion

        public override object ShallowCopy()
        {
            InterRunnableVariableCollection shallowCopy = new InterRunnableVariableCollection(
                this,
                CopyKind.ShallowCopy,
                null);
            shallowCopy.InitializeByORMapper();

            return shallowCopy;
        }
    }
}
