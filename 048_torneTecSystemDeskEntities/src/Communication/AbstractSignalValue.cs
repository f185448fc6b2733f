/*
 * Defines an abstract, persisted signal value owned by a CommunicationFolderValue. It carries two
 * stored fields: an optional package group held as an ObjectReference, and a raw import string.
 * The public PackageGroup setter goes through TrySetPackageGroup, which writes only after the
 * writeability check passes and otherwise throws. The cloning constructor lets the base copy its
 * state and then copies the import text. CreateDomainClassInfo registers both fields with getter
 * and setter delegates, so generic element code can read and write them by field name.
 */
#region --- Using-Directives ---

using System;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

using Telerik.OpenAccess;

#endregion

namespace torneTec.SystemDesk.Entities.Communication
{
    /// <summary>Signal value</summary>
    /// <remarks>
    /// <para>This is an abstract base class.</para>
    /// <para>Objects of this class can only be contained 
    /// by the following classes: <see cref="CommunicationFolderValue" />.
    /// </para>
    /// </remarks>
    [Serializable]
    [Persistent, DomainClassInfo]
    public abstract class AbstractSignalValue : ValueElement, IPackageElement, ICIdentifier, IStorePlainImportData, IAffectsSignalMapping
    {
        #region --- Static methods ---

        /// <summary>
        /// Hands naming to Namespace.CreateNewDefaultName with the owner, the resource base name
        /// and the proposal; the single-argument constructor passes null as the proposal.
        /// </summary>
        private static string DefaultName(CommunicationFolderValue owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.AbstractSignalValueName, proposalName);
        }
        #endregion ------ Static methods ---

        #region --- Constructors ---
        /// <summary>
        /// You should avoid calls to this constructor. This constructor is only for ORM needs.
        /// </summary>
        [Obsolete("Only for ORM purposes")]
        protected AbstractSignalValue() { }
        
        /// <param name="name"></param>
        /// <param name="owner"></param>
        public AbstractSignalValue(string name, CommunicationFolderValue owner)
            : base(name, owner as Namespace)
        {
        }

        /// <summary>
        /// The name must exist before the base constructor runs, so a static helper derives it from
        /// the owner; instance members are not usable at this point.
        /// </summary>
        public AbstractSignalValue(CommunicationFolderValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// This constructor is used to clone the object. It is not recommended to call this constructor in person!
        /// </summary>
        /// <param name="source"></param>
        /// <param name="copyProtocol"></param>
        protected AbstractSignalValue(AbstractSignalValue source, ICopyProtocol copyProtocol)
            : base((ValueElement)source, copyProtocol)
        {
            // Strings are immutable, so sharing the source's import text is enough; the package
            // group reference is not copied here.
            this.plainImportData = source.plainImportData;
        }
        #endregion ------ Constructors ---


        #region --- IPackageElement ---
        // The package group is held as PackageGroup; the package element contract reads it as a reference.
        ObjectReference IPackageElement.PackageGroupReference { get { return packageGroup; } }
        /// <summary>
        /// Goes through the property, so a stored reference whose target cannot be resolved yields
        /// null.
        /// </summary>
        PackageGroup IPackageElement.PackageGroupReferenceTarget { get { return PackageGroup; } }
        /// <summary>
        /// Reports success unconditionally and ignores the message containers.
        /// </summary>
        bool IPackageElement.CheckGetPackageGroupReference(params EntityFoundation.EntityMessageContainer[] messages) { return true; }
        void IPackageElement.RemovePackageGroupReference(PackageGroup group)
        {
            // Clears only when the given group is the current one; passing any other group leaves
            // the reference unchanged.
            if (PackageGroup == group)
            {
                // Assigns through the public setter, so a non-writeable element throws instead of
                // silently keeping the group.
                PackageGroup = null;
            }
        }
        #endregion --- IPackageElement ---
        #region --- Property: PackageGroup ---

        /// <summary>
        /// The getter skips checks, while the setter throws through EvaluateResultForException when
        /// TrySetPackageGroup returns a failed result.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        [Category("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup PackageGroup
        {
            get { return GetPackageGroup(); }
            set { ElementCheckResult result = TrySetPackageGroup(value); BaseElement.EvaluateResultForException(result); }
        }
        private Entities.EntityFoundation.Core.PackageGroup GetPackageGroup() 
        { 
            // Returns null both when no reference is stored and when CheckGetTarget fails, so
            // callers cannot tell these cases apart.
            return (packageGroup != null && packageGroup.CheckGetTarget() ? (Entities.EntityFoundation.Core.PackageGroup)packageGroup.Target : null); 
        }
        private void SetPackageGroup(Entities.EntityFoundation.Core.PackageGroup value) 
        { 
            // Passes the current reference plus a callback that stores the replacement reference
            // object, with synchronization turned off for this property.
            BaseElement.SetORProperty(
                this.packageGroup,
                newOr => this.packageGroup = newOr, 
                value, true, this, "PackageGroup", SynchronizationRelevanceKind.NoSynchronization); 
        }
        public ElementCheckResult CheckSetPackageGroup(Entities.EntityFoundation.Core.PackageGroup value) 
        {
            // Only writeability is tested; the value itself is not validated, so null is accepted
            // and clears the group.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }
        public ElementCheckResult TrySetPackageGroup(Entities.EntityFoundation.Core.PackageGroup value) 
        { 
            ElementCheckResult result = CheckSetPackageGroup(value); 
            // ElementCheckResult is used directly as a condition here; SetPackageGroup runs only
            // when it passes.
            if (result) 
            { 
                SetPackageGroup(value); 
            } 
            return result; 
        }
        #endregion --- Property: PackageGroup ---

        #region ---Property: PlainImportData ---
        [UncheckedGetter, UncheckedSetter]
        public string PlainImportData
        {
            get { return plainImportData; }
            set
            {
                // The check result is built only on the non-writeable path; on the writeable path
                // any string, including null, is stored.
                if (!IsWriteable)
                {
                    BaseElement.EvaluateResultForException(CheckIsWriteable());
                }
                plainImportData = value;
            }
        }
        #endregion --- Property: PlainImportData ---

        #region --- Method: CreateDomainClassInfo ---
        /// <summary>
        /// Returns the <see cref="DomainClassInfo" /> verifying the correctness and the service.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();

            #region --- Create and fill ElementScalarFieldInfo<> ---

            // Tagged with OwnedEntitiesAttribute.ID, matching the attribute on the field, so
            // generic code handles it like the stored reference.
            info.AddElementScalarFieldInfo<ObjectReference>(
                "packageGroup",
                (IBaseElement item) => (item as AbstractSignalValue).packageGroup,
                (IBaseElement item, ObjectReference value) => (item as AbstractSignalValue).packageGroup = value,
                OwnedEntitiesAttribute.ID
                );
            #endregion --- Create and fill ElementScalarFieldInfo<> ---
            #region --- Create and fill PrimitiveScalarFieldInfo<> ---

            // Registered as a primitive field rather than an element reference, since it holds
            // plain text.
            info.AddPrimitiveScalarFieldInfo<string>(
                "plainImportData",
                (IBaseElement item) => (item as AbstractSignalValue).plainImportData,
                (IBaseElement item, string value) => (item as AbstractSignalValue).plainImportData = value
                );
            #endregion --- Create and fill PrimitiveScalarFieldInfo<> ---

            return info;
        }
        #endregion --- Method: CreateDomainClassInfo ---

        #region --- Persistence ---
#pragma warning disable 649
        [OwnedEntities]
        [NoAutosarImport]
        private ObjectReference packageGroup;
        private string plainImportData;
#pragma warning restore 649
        #endregion --- Persistence ---
    }

}
