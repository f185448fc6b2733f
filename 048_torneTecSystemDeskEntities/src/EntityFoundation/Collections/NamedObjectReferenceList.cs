using System;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>Implementation of an ordered list of named entities, which is referenced by <see cref= "NamedObjectReference" />s.</summary>
    /// <remarks>This class represents the note instances of
    /// managed data of the role(s)/attribute(s) of the association/aggregation/inheritance.
    /// <p/>This class implements the <see cref= "INamedObjectReferenceList" /> interface and enhances 
    /// the members of the <see cref= "NamedEntityList" /> by <see cref= "INamedObjectReferenceList" />
    /// methods including some special methods. </p>
    /// <p/>
    /// 
    /// Following additional methods comparing to <see cref= "NamedEntityList" />are available:<br/>
    /// 
    /// <ul>
    /// <li><see cref= "ObjectReferenceListBase{TTargetType,TReferenceType}.AliveTargets"/>: Returns an amorphous enumerable of the elements that are actually contained
    /// in the object collection.</li>
    /// <li><see cref= "ObjectReferenceListBase{TTargetType,TReferenceType}.GetReferenceForTarget"/>: Returns the object reference to the instance of the
    /// given argument if it is contained in this list of <see cref= "ObjectReference" /> instances.</li>
    /// <li><see cref= "ObjectReferenceListBase{TTargetType,TReferenceType}.AreTargetCompatible"/>: Returns true if all target objects do conform
    /// to the given type.</li>
    /// <li><see cref= "ObjectReferenceListBase{TTargetType,TReferenceType}.AddTypeCheckMethod"/>: Adds additional method to type checking mechanism.</li>
    /// <li><see cref= "ObjectReferenceListBase{TTargetType,TReferenceType}.ContainsEqualReference"/>: Checks whether the list contains a reference equal
    /// to the given one.</li>
    /// </ul>
    /// </p>
    /// <p/>
    /// This class is used, when the relationship class participates in a navigable association
    /// or an uni-directional aggregation.
    /// <p/> 
    /// </remarks>
    [Serializable()]
    public class NamedObjectReferenceList : ObjectReferenceListBase<INamedEntity, NamedObjectReference>, INamedObjectReferenceList
    {
        #region constructor
        /// <summary> Constructor with connectionGuid.
        /// </summary>
        public NamedObjectReferenceList(Guid connectionGuid)
            : base(connectionGuid)
        {
        }

        internal override NamedObjectReference CreateNewReference(INamedEntity item)
        {
            // Each call makes a new reference, so adding the same entity twice gives two
            // references.
            return new NamedObjectReference(item);
        }
        #endregion

        #region Copy Constructor
        /// <summary>
        /// Copies/CloneS the <i>source</i> Collection into this <i>target</i> Collection 
        /// using the specified <paramref name="copyKind"/>. 
        /// <p/>
        /// <b>Shallow Copy.</b> This copy-variant is less complex than the Deep Copy, but 
        /// maintains the association from the copied object to the same target element
        /// as the original-object does.
        /// This means that the target object (element after copying) is <i>not</i>
        /// copied but only remembered as element of this collection.
        /// <p/>
        /// <b>Deep Copy.</b> This copy-variant performs a copy of the attributes
        /// of the target objects of the collection into a <i>new</i> instance of this
        /// target and remebers this <i>new</i> target in this collection.  
        /// </p>
        /// @param copyKind Indicates if a "shallow copy" or "deep copy" should be performed.
        /// <paramref name="source"/>  The instance from which this object should be copied
        /// <paramref name="copyProtocol"/> The protocol that associates copied object in case of "deep copy", is otherwise <code>null</code>
        /// <exception cref= "ArgumentException" > Throws exception if unknown {@link CopyKind} is given.</exception>
        /// </summary>
        protected NamedObjectReferenceList(NamedObjectReferenceList source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // The base constructor has already run its own switch, so an unknown kind throws there
            // before this switch is reached.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    InitializeForShallowCopy(source);
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }
        #endregion Copy Constructor

        #region methods (copy)
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already recorded for this list, so a list reached more than once in
            // the same deep copy is copied only once.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            NamedObjectReferenceList newInstance = new NamedObjectReferenceList(this, CopyKind.DeepCopy, copyProtocol);
            // Called once the copy constructor has finished, so the copy is fully built before it
            // is set up.
            newInstance.InitializeByORMapper();
            return newInstance;
        }

        private void Initialize()
        {
        }

        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();

            // Only for this exact type, so that a subclass does not set up its subsetted roles
            // twice.
            if (GetType() == typeof(NamedObjectReferenceList)) //only call on non-derived instances
            {
                InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(NamedObjectReferenceList source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(NamedObjectReferenceList source)
        {
        }

        /// <summary>Initialize subsetted roles.</summary>
        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }

        private void InternalInitialize()
        {
        }

        /// <summary>Shallow  copy without subsequent change-notifications.</summary>
        /// <returns> Copy of this entity made by shallow copy.<br/></returns>
        public override object ShallowCopy()
        {
            // No copy protocol is passed, because a shallow copy keeps the same targets and has no
            // copies to record.
            NamedObjectReferenceList newInstance = new NamedObjectReferenceList(this, CopyKind.ShallowCopy, null);
            newInstance.InitializeByORMapper();
            return newInstance;
        }
        #endregion methods (copy)
    }
}
