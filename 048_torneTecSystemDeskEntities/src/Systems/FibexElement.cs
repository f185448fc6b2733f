namespace torneTec.SystemDesk.Entities.Systems
{
    using System;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
    using FoundationAttributes = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// This class offers basic functionality for all Fibex elements, those are elements defined in 
    /// the automsar specification document "Specification of FIBEX".
    /// </summary>
    [Serializable]
    [Persistent]
    [FoundationAttributes.DomainClassInfo]
    public abstract class FibexElement : ValueElement, IStorePlainImportData
    {
        /// <summary>
        /// <see cref="PackageGroup"/> property' holder.
        /// </summary>
        [NoAutosarImport]
        [OwnedEntities]
        private ObjectReference packageGroup;

        /// <summary>
        /// plainImportData
        /// </summary>
        private string plainImportData;

        #region Overridden methodes

        /// <summary>
        /// This method implements the actual code for deleting a property.
        /// </summary>
        /// <param name="child">The child.</param>
        /// <returns><b>true</b> if the command could be executed successfully, else <b>false</b></returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // The package group reference is owned by this element. Deleting it clears the
            // reference through the setter so the change is recorded, and other children are left
            // to the base class.
            if ((object)child == this.packageGroup)
            {
                this.SetPackageGroup(null);
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        #endregion

        #region Normal methodes

        /// <summary>
        /// Only for ORM purposes.
        /// </summary>
        [Obsolete("Only for ORM purposes", true)]
        protected FibexElement()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FibexElement"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="owner">The owner.</param>
        public FibexElement(string name, Namespace owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FibexElement"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public FibexElement(Namespace owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FibexElement"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected FibexElement(FibexElement source, ICopyProtocol copyProtocol)
            : base((ValueElement)source, copyProtocol)
        {
            // The package group reference is deep copied through the protocol, while the plain
            // import data is carried across as the same string.
            this.packageGroup = source.packageGroup != null ? source.packageGroup.DeepCopy(copyProtocol) as ObjectReference : null;

            this.plainImportData = source.plainImportData;
            // The copied reference (null when the source had none) is owned by this copy.
            this.UpdateOwnerAfterCopy(this.packageGroup);
        }

        /// <summary>
        /// Returns a default name for <b>FibexElement</b>. 
        /// </summary>
        /// <param name="owner">The designated owner.</param>
        /// <param name="proposalName">Because this name needs not to be unique, it would be used rather then a numbered name. Can be null to ignore it.</param>
        /// <returns>The default name.</returns>
        private static string DefaultName(Namespace owner, string proposalName)
        {
            // The empty base name means the default name rests only on the proposal name or on
            // numbering by the owner.
            return Namespace.CreateNewDefaultName(owner, string.Empty, proposalName);
        }

        /// <summary>
        /// <para>Gets or sets the <see cref="PackageGroup"/> this element belongs to.</para>
        /// <warning>This property's name is <b>discussed</b> at the moment. </warning>
        /// </summary>
        [Category("Debug")]
        [FoundationAttributes.PropertyChangedEvent]
        [UncheckedGetter]
        public PackageGroup PackageGroup
        {
            get
            {
                return this.GetPackageGroup();
            }

            set
            {
                // The assignment runs only when the check passes. A failed check is then turned
                // into an exception, so the setter either assigns or throws.
                ElementCheckResult ecr = this.TrySetPackageGroup(value);
                BaseElement.EvaluateResultForException(ecr);
            }
        }

        /// <summary>
        /// <para>Gets the <see cref="PackageGroup"/> this element belongs to.</para>
        /// <warning>This property's name is <b>discussed</b> at the moment. </warning>
        /// </summary>
        /// <returns>The getter's return value.</returns>
        private PackageGroup GetPackageGroup()
        {
            // Gives null both when no reference is stored and when the stored reference's target
            // can no longer be resolved.
            if (this.packageGroup == null || !this.packageGroup.CheckGetTarget())
            {
                return null;
            }

            return (PackageGroup)this.packageGroup.Target;
        }

        /// <summary>
        /// <para>Sets the <see cref="PackageGroup"/> this element belongs to.</para>
        /// <warning>This property's name is <b>discussed</b> at the moment. </warning>
        /// </summary>
        /// <param name="value">The respective object that should be filled in.</param>
        private void SetPackageGroup(PackageGroup value)
        {
            bool isPropertyDirectlySet = true;
            // The reference object is replaced through the callback, not changed in place, and the
            // change is marked as irrelevant for synchronization.
            BaseElement.SetORProperty(this.packageGroup, newOr => this.packageGroup = newOr, value, isPropertyDirectlySet, this, "PackageGroup", SynchronizationRelevanceKind.IrrelevantForSynchronization);
        }

        /// <summary>
        /// Checks if property package-group could be set.
        /// This method checks
        /// <list type = "bullet">
        /// <item>
        /// <description>the writability of the object.</description>
        /// </item>
        /// </list>
        /// </summary>
        /// <param name="value">The <see cref="PackageGroup"/> value to check.</param>
        /// <returns> An <see cref="ElementCheckResult"/> containing the detailed check result.</returns>
        public ElementCheckResult CheckSetPackageGroup(PackageGroup value)
        {
            // Only writability is checked, so any package group, including null, is accepted on an
            // element that can be written.
            ElementCheckResult ecr = this.CheckIsWriteable();
            return ecr;
        }

        /// <summary>
        /// <para>Sets the <see cref="PackageGroup"/> this element belongs to.</para>
        /// <warning>This property's name is <b>discussed</b> at the moment. </warning>
        /// </summary>
        /// <param name="value">The respective object that should be filled in.</param>
        /// <returns> An <see cref="ElementCheckResult"/> containing the detailed check result.</returns>
        public ElementCheckResult TrySetPackageGroup(PackageGroup value)
        {
            ElementCheckResult ecr = this.CheckSetPackageGroup(value);

            if (ecr)
            {
                this.SetPackageGroup(value);
            }

            return ecr;
        }

        /// <summary>
        /// Gets or sets <see cref="plainImportData"/>
        /// </summary>
        /// <value>Gets or sets the value of <see cref="plainImportData"/>.
        /// </value>
        [UncheckedGetter]
        [UncheckedSetter]
        public string PlainImportData
        {
            get
            {
                return this.plainImportData;
            }

            set
            {
                // An element that cannot be written throws before assignment. Null is stored as
                // given, with no check of the value itself.
                if (!this.IsWriteable)
                {
                    BaseElement.EvaluateResultForException(this.CheckIsWriteable());
                }

                this.plainImportData = value;
            }
        }


        /// <summary>
        /// Creates the <see cref="DomainClassInfo"/> instance, suited for this object.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The package group is registered as owned with the owned entities ID, which matches
            // the attribute on the field. The plain import data is registered as a primitive
            // field.
            info.AddElementScalarFieldInfo("packageGroup", (item) => ((FibexElement)item).packageGroup, (item, value) => ((FibexElement)item).packageGroup = value, BaseElement.OwnedEntitiesAttribute.ID);
            info.AddPrimitiveScalarFieldInfo("plainImportData", (item) => ((FibexElement)item).plainImportData, (item, value) => ((FibexElement)item).plainImportData = value);
            return info;
        }

        #endregion 
    }
}
