/*
 * Abstract base for resource consumption descriptions that adds no fields of its own to
 * NamedEntity. It only routes the three construction paths (O/R mapper, copy and parameterless)
 * and the O/R-mapper initialization hook to the base class.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    /// <summary>
    /// Description of resource consumption.
    /// </summary>
    /// <remarks>Base of resource consumptions.</remarks>
    [Serializable]
    public abstract class ResourceConsumptionBase : NamedEntity
    {
        public ResourceConsumptionBase(ORInitialize init)
            : base(init)
        {
        }

        protected ResourceConsumptionBase(ResourceConsumptionBase source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Deep and shallow copies both need no extra work here because this class holds no
            // state of its own.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    break;

                case CopyKind.ShallowCopy:
                    break;

                // Any other CopyKind value throws ArgumentException, and it does so after the base
                // copy constructor has already run.
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        #region constructor

        /// <summary>
        /// Creates a new ResourceConsumptionBase instance.
        /// </summary>
        public ResourceConsumptionBase()
        {
            this.InitializeByConstructor();
        }
        #endregion // constructor

        #region initialization methods
        #region Outer methods

        /// <summary>
        /// Empty, so a parameterless construction does nothing beyond the base constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
        }
        #endregion // Outer methods

        #region Inner methods

        /// <summary>
        /// Is called after constructor execution when the O/R mapper recreates
        /// an object from database.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // Forwarding keeps the base initialization in the chain for derived overrides that
            // call this method.
            base.InitializeByORMapper();
        }
        #endregion // Inner methods
        #endregion // initialization methods
    }
}
