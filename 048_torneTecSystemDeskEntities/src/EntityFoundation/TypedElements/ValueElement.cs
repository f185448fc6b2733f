using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Design;

using Telerik.OpenAccess;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
    /// <summary>
    ///   Defines the super class of all value elements.
    /// </summary>
    [NotificationDelegationAttribute("ParentValue", "Owner")]
    [NotificationDelegationAttribute("IsTypePartValueCorrect", "ActualImage")]
    [Serializable]
    [DomainClassInfo]
    [Persistent]
    public abstract partial class ValueElement : Namespace, IValueElement
    {
        #region Constructors

        /// <summary>
        ///   This is required by OpenAccess ORM. Not to be used otherwise!
        /// </summary>
        [System.Obsolete(@"Only ORM purposes")]
        protected ValueElement()
        { } 

        /// <summary>
        ///   Initializes a new value element with the given name and owner.
        /// </summary>
        /// <param name="name">The name of the element.</param>
        /// <param name="owner">The owning namespace.</param>
        protected ValueElement(string name, BaseElement owner)
            : base(name, owner)
        {
            // Runs after the base constructor has set the owner, so a nested value can inherit the
            // owning system value at creation.
            InitializeByConstructor();
        }
        #endregion Constructors  

        #region Public Properties

        /// <summary>
        /// Ensure this class cannot be saved in a project library.
        /// </summary>
        [UncheckedGetter]
        public override bool IsInProjectLibrary
        {
            get 
            {
                // Value elements never go into a project library, whatever the base class allows.
                return false;
            }
        }
        #endregion Public Properties

        #region Properties

        /// <summary>
        /// Left out of the default fetch group, so the owning system value loads only when first
        /// read.
        /// </summary>
        [DefaultFetchGroup(false)]
        private SystemValue ownerSystemValue;

        /// <summary>
        ///   <para>Link to the system value that owns this element.</para> 
        /// </summary>
        /// <remarks>
        ///   <para>Setting it also sets it on all owned value elements.
        ///   </para>
        /// </remarks>
        [UncheckedGetter]
        [UncheckedSetter]
        [PropertyChangedEvent]
        [Category("Debug")]
        [FieldAlias("ownerSystemValue")]
        public SystemValue OwnerSystemValue
        {
            get { return ownerSystemValue; }
            set { SetOwnerSystemValue(value); }
        }

        private void SetOwnerSystemValue(SystemValue value)
        {
            // Stops when the value is unchanged, which keeps the recursive push below from
            // repeating work and from raising redundant change notifications.
            if (ownerSystemValue != value)
            {
                ownerSystemValue = value;
                NotifyPropertyChanged("OwnerSystemValue");
                // Pushes the new owner down to every owned value element; each child repeats this,
                // so one assignment reaches the whole subtree.
                foreach (BaseElement elem in OwnedEntities)
                {
                    if (elem is ValueElement)
                    {
                        (elem as ValueElement).OwnerSystemValue = value;
                    }
                }
            }
        }

        internal override sealed void SetOwner(BaseElement value)
        {
            base.SetOwner(value);
            // A system value is itself a top of the chain, so it never takes its owner system
            // value from its parent.
            if (!(this is SystemValue))
            {
                // Only a value element parent carries an owner system value to inherit; other
                // owners leave the current one unchanged.
                if (this.Owner is ValueElement)
                    OwnerSystemValue = ((ValueElement)this.Owner).OwnerSystemValue;
            }
        }
        #endregion Properties

        #region Copying

        /// <summary>
        ///   Constructor used by copying mechanism.
        /// </summary>
        /// <param name="source">
        ///   Source object from which this object is to be initialized.
        /// </param>
        /// <param name="copyProtocol">
        ///   Internal copy protocol. This argument must not be <see langword="null"/>.
        /// </param>
        protected ValueElement(ValueElement source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The owner system value is remapped only when it was copied too; otherwise the copy
            // would point into the source tree, so it is cleared instead.
            if (source.ownerSystemValue != null && copyProtocol.Contains(source.ownerSystemValue))
            {
                this.ownerSystemValue = copyProtocol[source.ownerSystemValue] as SystemValue;
            }
            else
            {
                this.ownerSystemValue = null;
            }
        }
        #endregion Copying

        #region Initialization

        private void InitializeByConstructor()
        {
            InitializeOwnerSystemProperty();
        }

        private void InitializeOwnerSystemProperty()
        {
            // With no value element owner, for example a top-level value, the owner system value
            // stays unset here.
            ValueElement owneringValue = Owner as ValueElement;

            if (owneringValue != null)
            {
                this.OwnerSystemValue = owneringValue.OwnerSystemValue;
            }
        }
        #endregion Initialization

        /// <summary>
        ///   Forwards the values collection call to the class info.
        /// </summary>
        /// <returns>
        ///   the values held in the union list of this element
        /// </returns>
        public IEnumerable<ValueElement> Values
        {
        	[UncheckedGetter]
            get
            {
                // Values come from the union list registered in CreateDomainClassInfo under the
                // same ValuesAttribute ID.
                return this.ClassInfo.GetUnionList
                    <ValueElement>(ValuesAttribute.ID, this as ValueElement);
            }
        }

        #region Internal Methods

        /// <summary>
        /// Returns the topmost value element in the ownership chain.
        /// </summary>
        internal ValueElement TopLevelValue
        {
            get
            {
                // Walks up through value element owners; the first element whose owner is not a
                // value element is returned. A chain of three nested values returns the outermost.
                if (this.Owner != null && this.Owner is ValueElement)
                {
                    return ((ValueElement)this.Owner).TopLevelValue;
                }
                else
                {
                    return this;
                }
            }
        }
        #endregion Internal Methods

        /// <summary>
        /// Remove from the system counter of loaded system values, this element (created with default value).
        /// </summary>
        protected override void UpdateSystemCounter()
        {
            // Nothing is updated when the element has no owning system value yet.
            SystemValue system = OwnerSystemValue;
            if (system != null)
            {
                system.UpdateSystemCounterInternal(this);
            }
        }

        /// <summary>
        ///   Creates the domain class info instance.
        /// </summary>
        /// <remarks>
        ///   Meta information needed for OpenAccess persistence mechanism is declared here.
        ///   <para>
        ///   The persistent union list "Values" is flagged as "containing union list".
        ///   </para>
        /// </remarks>
        /// <returns>
        ///   the information created so far.
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // Registers Values as a containing union list, which ties the persistence of Values to
            // this element.
            info.AddUnionList(ValuesAttribute.ID, ValuesAttribute.ID.ContainingUnionList);
            // Gives the persistence layer direct field access, bypassing the setter so loading
            // does not cascade to children or raise notifications.
            info.AddPrimitiveScalarFieldInfo(
                "ownerSystemValue",
                PrimitiveScalarFieldGetter_ownerSystemValue,
                PrimitiveScalarFieldSetter_ownerSystemValue);
            return info;
        }
        private static SystemValue PrimitiveScalarFieldGetter_ownerSystemValue(IBaseElement item)
        {
            return ((ValueElement)item).ownerSystemValue;
        }

        private static void PrimitiveScalarFieldSetter_ownerSystemValue(IBaseElement item, SystemValue value)
        {
            ((ValueElement)item).ownerSystemValue = value;
        }

        #region private nested class ValuesAttribute

        /// <summary>
        ///   Defines OpenAccess ORM persistence attribute to be used.
        /// </summary>
        /// <remarks>
        ///   This is the attribute instance that is used to identify the persistence attribute
        ///   for the corresponding object. Values are collected by the
        ///   <see cref="ValueElement.Values"/> property.
        /// </remarks>
        [AttributeUsage(
            AttributeTargets.Field,
            Inherited = false,
            AllowMultiple = true)]
        protected sealed class ValuesAttribute : UnionListAttribute
        {
            private static ValuesAttribute id;

            /// <summary>
            ///   This is the schema qualified identification of a persistence attribute.
            /// </summary>
            public static ValuesAttribute ID
            {
                get
                {
                    // Created lazily on first use; the check is not locked, so concurrent first
                    // calls may each create an instance.
                    if (id == null)
                    {
                        id = new ValuesAttribute();
                    }
                    return id;
                }
            }

            /// <summary>
            ///   Constructor of <see cref="ValuesAttribute"/>.
            /// </summary>
            public ValuesAttribute() : base(new Guid("{97324EAE-C485-4805-98BB-902D2160F1E2}"),
                "ValuesAttribute", 
                Namespace.OwnedMembersAttribute.ID) 
            { }

            internal IEnumerable GetUnionListField(IBaseElement item)
            {
                ValueElement super = item as ValueElement;
                if (super != null)
                {
                    return super.Values;
                }
                // Anything that is not a value element has no Values list and yields null rather
                // than an empty sequence.
                return null;
            }
            #endregion Public class ValuesAttribute 
        }
    }
}
