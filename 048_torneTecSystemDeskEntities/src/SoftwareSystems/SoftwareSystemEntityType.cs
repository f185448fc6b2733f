/*
 * Entity type that finds the EntityParts it belongs to, either through its direct owner or through
 * ObjectReferences in the entity pool that point at its Id. The rest of the class follows the same
 * construction pattern as other entities: a persisting constructor, an ORInitialize constructor,
 * copy constructors and DeepCopy/ShallowCopy. The class adds no fields of its own, so copying only
 * checks the CopyKind.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    /// <summary>
    /// <see cref="EntityType"></see>
    /// </summary>
    [System.Serializable()]
    public class SoftwareSystemEntityType : EntityType, IEntityType
    {
        /// <summary>
        /// Only the exact type registers and persists here; subclasses handle this in their own
        /// constructors.
        /// </summary>
        protected SoftwareSystemEntityType(string name, LibraryFolder owner) 
            : base (name, owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// If the owner is an EntityPart, the result holds just that part. Otherwise, each
        /// qualifying ObjectReference aimed at this Id adds its owner. The result is an empty list,
        /// never null, when there is no pool or no match.
        /// </summary>
        public override List<EntityPart> GetAllParts()
        {
            List<EntityPart> entityParts = new List<EntityPart>();
            if (CheckGetOwner() && Owner is EntityPart)
            {
                entityParts.Add(Owner as EntityPart);
            }
            else if (EntityBase.Pool != null)
            {
                //If datatype is defined for different target platforms, GetORForTarget will return
                //multiple ObjectReferences! In this case, we got two different datatypes from different
                //targetplatforms, but one master datatype outside of a subproject without target platform. 
                //We return only the owners of the targetplatform independent type. The other datatypes are not important for SySAPM.
                System.Collections.IList refList = EntityBase.Pool.GetORForTarget(this.Id);
                // Items that are null, are not ObjectReferences, have no readable owner, or whose
                // owner is not an EntityPart are skipped.
                foreach (object item in refList)
                {
                    if(item != null && item is ObjectReference && (item as ObjectReference).CheckGetOwner() )
                    {
                        if ((item as ObjectReference).Owner is EntityPart)
                            entityParts.Add((item as ObjectReference).Owner as EntityPart);
                    }
                }
            }
            return entityParts;
        }

        /// <summary>
        /// Used by the OR mapper; the persistence setup is left to InitializeByORMapper.
        /// </summary>
        public SoftwareSystemEntityType(ORInitialize init)
            : base(init)
        {}
        /// <summary>
        /// There is no state to copy, so this only rejects CopyKind values other than DeepCopy and
        /// ShallowCopy with an ArgumentException.
        /// </summary>
        protected SoftwareSystemEntityType(SoftwareSystemEntityType source, CopyKind copyKind, ICopyProtocol copyProtocol)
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
        /// An instance copied earlier in the same copy operation is returned from the protocol, so
        /// that copy is reused instead of creating a second one.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                SoftwareSystemEntityType result = new SoftwareSystemEntityType(this, CopyKind.DeepCopy, copyProtocol);
                result.InitializeByORMapper();
                return result;
            }
        }
        private void InitializeByConstructor()
        {
            if (GetType() == typeof(SoftwareSystemEntityType))
            {
                InitializeSubsettedRolls();
            }
            if (GetType() == typeof(SoftwareSystemEntityType))
            {
                MakePersistent();
            }
        }
        /// <summary>
        /// The base initialization runs first; the exact-type check keeps subclasses from
        /// registering twice.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (GetType() == typeof(SoftwareSystemEntityType))
            {
                InitializeSubsettedRolls();
            }
        }
        /// <summary>
        /// A null protocol is passed, since the shallow branch does not use it.
        /// </summary>
        public override object ShallowCopy()
        {
            SoftwareSystemEntityType result = new SoftwareSystemEntityType(this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }
    }
}
