using System;

using torneTec.SystemDesk;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Represents a list of <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPoint"/>s.
    /// </summary>
    [Serializable()]
    public class WaitPointCollection : SoftwareSystemBaseCollection<WaitPoint>
    {
        #region Constructors

        /// <summary>
        /// Creates a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPointCollection"/> in a given namespace context.
        /// </summary>
        /// <param name="namespaceContext">
        /// The namespace <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPointCollection"/> to be created in.
        /// </param>
        /// <exception cref="System.ArgumentException">
        /// <para>
        /// <paramref name="namespaceContext"/> is named.
        /// </para>
        /// <para>
        /// -or-
        /// </para>
        /// <para>
        /// <paramref name="namespaceContext"/> is already member of another collection.
        /// </para>
        /// </exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.EntityNameNotUniqueException">
        /// A <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity"/> with the same <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity.Name"/> is already present in the collection.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// The <paramref name="namespaceContext"/> is already a direct child of another <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace"/>.
        /// That exception required to ensure our undo/redo system. If you want to do this, see <see cref="ShallowCopy"/>.
        /// </exception>
        public WaitPointCollection(Runnable namespaceContext) :
            base(namespaceContext)
        {
            // Subsetted roles are set up only when the runtime type is exactly this class, so a
            // derived collection sets up its own roles once its own constructor has run.
            InitializeByConstructor();
        }

        #endregion

        #region Copy Constructors

        /// <summary>
        /// This constructor is used to copy all values of the <paramref name="source"/> object.
        /// </summary>
        /// <param name="source">The source object to copy.</param>
        /// <param name="copyKind">How should the copy be performed</param>
        /// <param name="copyProtocol">Allows to control a copy across a number of objects.</param>
        protected WaitPointCollection(WaitPointCollection source, EntityFoundation.Core.CopyKind copyKind, EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Both copy kinds copy nothing here because this class adds no fields; the base
            // constructor has already copied the items. Any other CopyKind value throws
            // ArgumentException.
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
        internal override object DeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Returning the copy already recorded in the protocol keeps shared or cyclic
            // references pointing at one copy instead of duplicating them.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            WaitPointCollection copyObject = new WaitPointCollection(this, EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
            // The new copy is brought into the same state as an object loaded from the database,
            // which sets up its subsetted roles.
            copyObject.InitializeByORMapper();
            return copyObject;
        }

        #endregion

        #region Initialization Methods
        private void InitializeByConstructor()
        {
            // Checking the exact type avoids running the set-up twice when a subclass constructor
            // repeats it.
            if (GetType() == typeof(WaitPointCollection))
            {
                InitializeSubsettedRolls();
            }
        }
        #endregion

        #region ShallowCopy

        /// <summary>
        /// Creates a shallow copy of the object on which it was called.
        /// </summary>
        /// <returns>The shallow copy as a new object.</returns>
        public override object ShallowCopy()
        {
            // A shallow copy runs without a copy protocol, so null is passed and the base
            // constructor must accept that for ShallowCopy.
            WaitPointCollection copyObject = new WaitPointCollection(this, EntityFoundation.Core.CopyKind.ShallowCopy, null);
            copyObject.InitializeByORMapper();
            return copyObject;
        }
        #endregion
    }
}
