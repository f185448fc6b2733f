namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using System;

    /// <summary>
    /// <para> This interface defines a reference to an IIdentifiable.
    /// Actually it is an ordinary reference but additionally allows
    /// to check if the target belongs to the source package group.
    /// The reference must be in a list of type "IObjectReferenceList" because this interface
    /// simplifies maintaining a bidirectional reference. </para>
    ///
    /// <para> This is a structure mapping class and there exists a subclass or ObjectReference
    /// <b> NamedObjectReference</b> with the ability to update its Connection once the target is changed. </para>
    /// </summary>
    public interface IObjectReference : IORObjectReference
    {
        /// <summary>
        /// False when the target no longer exists or cannot be resolved.
        /// </summary>
        bool IsAlive { get; }

        /// <summary>
        /// Guid of the target, readable without loading the target.
        /// </summary>
        Guid TargetGuid { get; }

        bool CheckTarget();

        /// <summary>
        /// Like Target but reports failure with false instead of throwing.
        /// </summary>
        bool TryTarget(out IIdentifiable target);

        /// <summary>
        /// Tells whether the target exists and is of type T.
        /// </summary>
        bool CheckTargetAs<T>()
            where T : class, IIdentifiable;

        bool TryTargetAs<T>(out T target)
            where T : class, IIdentifiable;

        /// <summary>
        /// Casts the target; use TryTargetAs when the type is not certain.
        /// </summary>
        T GetTargetAs<T>()
            where T : class, IIdentifiable;

        IIdentifiable Target { get; }

        /// <summary>
        /// Redirects this reference to the copy of its target if the protocol holds one.
        /// </summary>
        void UpdateForDeepCopy(ICopyProtocol protocol);

        /// <summary>
        /// returns true if the given entity equals the target of this object reference.
        /// This operator avoids loops for Named references prior checking all names
        /// by comparing this reference's qualified name and the name of the entitiy.
        /// In case of ObjectReferences this test is simply the test for target identity.
        /// </summary>
        /// <param name="obj">the entity which may equal the target of this object reference</param>
        bool EqualsTarget(IIdentifiable obj);

        /// <summary>
        /// Whether the given reference points to the same target.
        /// </summary>
        bool EqualsOref(IObjectReference oRef);

        /// <summary>
        /// True if an entity of the given type may be this reference's target.
        /// </summary>
        bool IsTargetCompatible(Type givenType);

        /// <summary>
        /// updates the reference's target guid (give an object that already has an id)
        /// </summary>
        void SetConnectionGuid(Guid id);

        /// <summary>
        /// user defined update function
        /// </summary>
        void Update(IIdentifiable target);
    }
}
