namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using System;
    using System.Collections;

    /// <summary>
    /// Interface, hinter der sich eine statische Klasse ohne Datenportierung verbirgt.
    /// Die Aufbewahrung, der in einem Kompositum gleichzeitig kopierten Entities soll die korrekte Verlinkung auf neue Targets und den Optimismus bei der Kopie von ObjectReferences gewährleisten.
    /// </summary>
    public interface ICopyProtocol : IDictionary
    {
        /// <summary>
        /// Records a reference whose target may itself be copied, so it can be redirected once all
        /// copies exist.
        /// </summary>
        void AddUnresolvedObjectReference(IObjectReference reference);

        /// <summary>
        /// Maps a guid of an original entity to its copy in this copy run.
        /// </summary>
        IIdentifiable GetCopiedElement(Guid originalID);

        /// <summary>
        /// Must run after all entities are copied; only then are all new targets known.
        /// </summary>
        void UpdateUnresolvedObjectReferences();

        /// <summary>
        /// process a check for the copy process after cloning everything
        /// </summary>
        void CheckAfterCopy();

        /// <summary>
        /// The copied elements holding object references that the copy could not resolve yet.
        /// </summary>
        System.Collections.Generic.IEnumerable<IBaseElement> ElementsWithUnresolvedORs { get; }
    }
}
