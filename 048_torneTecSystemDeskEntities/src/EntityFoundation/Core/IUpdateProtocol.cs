namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Pairs original and updated entities so that references can follow the pairing.
    /// </summary>
    public interface IUpdateProtocol : IDictionary
    {
        /// <summary>
        /// Registers source and target of one update pair.
        /// </summary>
        void AddUpdatePartners(IEntityBase source, IEntityBase target);

        /// <summary>
        /// Redirects the given references to the targets paired in this protocol.
        /// </summary>
        void UpdateObjectReferences(List<IObjectReference> list);

        /// <summary>
        /// Call after the deep update is complete, so that pending work can finish.
        /// </summary>
        void DeepUpdatedEnded();

        /// <summary>
        /// Tells the protocol that the deep update of the given element started, so that it is
        /// told at the end too.
        /// </summary>
        void DeepUpdateStarted(IEntityBase target);
    }
}
