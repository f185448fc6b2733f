/*
 * Abstract base for interface element types kept in a LibraryFolder. There are three ways to build
 * one: by name and folder, which runs an initialization that is still empty; by ORM
 * initialization; or by copying, where only DeepCopy and ShallowCopy are accepted. The ORM
 * life-cycle hook only forwards to the base.
 */
using System;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    [Serializable]
    public abstract class InterfaceElementType : SoftwareSystemEntityType, IInterfaceElementType
    {
        #region Base calls
        public InterfaceElementType(string name, LibraryFolder owner)
            : base(name, owner)
        {
            this.InitializeByConstructor();
        }

        public InterfaceElementType(ORInitialize init)
            : base(init)
        {
        }
        
        /// <summary>
        /// The base copy constructor runs before the CopyKind check, so an invalid kind throws
        /// ArgumentException only after the base copying is done.
        /// </summary>
        protected InterfaceElementType(InterfaceElementType source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                case CopyKind.ShallowCopy:
                    break;
                default:
                    String exMsg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(exMsg);
            }
        }
        #endregion //Base calls

        #region Life Cycle Methods

        private void InitializeByConstructor()
        {
            //currently empty
        }

        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
        }

        #endregion //Life Cycle Methods

    }

}
