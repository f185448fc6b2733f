namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ElementCheckResultHelper = global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper;
    using SwAddrMethodValue = global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue;
    using SoftwareSystemsProperties = global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    
    /// <summary>
    /// Runnables define the entry points for the invocation of Runnable Entities at runtime. All Runnable
    /// Entity code is located in exactly one Runnable and can therefore only be invoked by the invocation of this Runnable.
    /// Runnable classes in SystemDesk: RunnableValue is the value object, and Runnable is the library object.
    /// </summary>
    [global::Telerik.OpenAccess.PersistentAttribute()]
    [global::System.SerializableAttribute()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.IsSearchableAttribute()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeNameAttribute("Runnable")]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 720, 306)]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(SoftwareSystemsProperties.SoftwareSystemsResources), "RunnableIcon")]
    public partial class RunnableValue : global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IOrResolvable, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsRunnableMapping, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        // Property Debug.CanBeInvokedConcurrently
        private bool canBeInvokedConcurrently;
        // Property Debug.DataAccess
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute()]
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<DataAccessDetailValue> dataAccess;
        // Property Debug.ModeDeclarationGroupAccess
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute()]
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<ModeDeclarationGroupAccessDetailValue> modeDeclarationGroupAccess;
        // Property Debug.CalibrationAccess
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute()]
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<CalibrationAccessDetailValue> calibrationAccess;
        // Property Debug.OperationAccess
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute()]
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<OperationAccessDetailValue> operationAccess;
        // Property TriggerEvents
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute()]
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> triggerEvents;
        // Property Debug.UsedExclusiveAreasDetails
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute()]
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<UsedExclusiveAreaDetail> usedExclusiveAreasDetails;
        // Property Debug.UsedInterRunnableVariablesDetail
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute()]
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<UsedInterRunnableVariableDetailValue> usedInterRunnableVariablesDetail;
        // Property Debug.WaitPoints
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute()]
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<WaitPointValue> waitPoints;
        /// <summary>
        /// Null or empty means the Symbol getter derives the value from the names.
        /// </summary>
        private string symbol;
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute()]
        private SwAddrMethodValue swAddrMethod;

        private static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;

        /// <summary>
        /// The library link must be set before synchronizing, because SynchronizeFromLibrary reads
        /// its values from that link.
        /// </summary>
        internal static RunnableValue CreateNew(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue owner, global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable libraryElement)
        {
            RunnableValue result;
            result = new RunnableValue(owner);
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();
            return result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RunnableValue"/> class as a copy from an
        /// existing <see cref="EntityFoundation.Core.Entity"/> based on a copy protocol.
        /// </summary>
        /// <param name="source">The <see cref="EntityFoundation.Core.Entity"/> from which to copy.</param>
        /// <param name="copyProtocol">Object for administrating already copied objects.</param>
        protected RunnableValue(RunnableValue source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The copy constructor does not call Initialize. Each list is replaced by a deep copy
            // of the source's list, made through the same protocol so that cross-references
            // between copied children stay consistent.
            OpenAccessEnhancedSetusedExclusiveAreasDetails(this, OpenAccessEnhancedGetusedExclusiveAreasDetails(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<UsedExclusiveAreaDetail>);
            OpenAccessEnhancedSetusedInterRunnableVariablesDetail(this, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<UsedInterRunnableVariableDetailValue>);
            OpenAccessEnhancedSetdataAccess(this, OpenAccessEnhancedGetdataAccess(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<DataAccessDetailValue>);
            OpenAccessEnhancedSetmodeDeclarationGroupAccess(this, OpenAccessEnhancedGetmodeDeclarationGroupAccess(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<ModeDeclarationGroupAccessDetailValue>);
            OpenAccessEnhancedSetcalibrationAccess(this, OpenAccessEnhancedGetcalibrationAccess(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<CalibrationAccessDetailValue>);
            OpenAccessEnhancedSetwaitPoints(this, OpenAccessEnhancedGetwaitPoints(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<WaitPointValue>);
            OpenAccessEnhancedSetoperationAccess(this, OpenAccessEnhancedGetoperationAccess(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<OperationAccessDetailValue>);
            OpenAccessEnhancedSettriggerEvents(this, OpenAccessEnhancedGettriggerEvents(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>);
            OpenAccessEnhancedSettriggerEvents(this, OpenAccessEnhancedGettriggerEvents(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>);
            // Primitive fields are copied by value. They need no protocol because they hold no
            // entity references.
            this.InitializePrimitivesForCopy(source);
            // swAddrMethod is optional. It is copied only when the source has one, and stays unset
            // otherwise.
            if ((OpenAccessEnhancedGetswAddrMethod(source) != null))
            {
                OpenAccessEnhancedSetswAddrMethod(this, ((SwAddrMethodValue)(OpenAccessEnhancedGetswAddrMethod(source).DeepCopy(copyProtocol))));
                // The copied child is attached to this object rather than to the source's owner.
                this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetswAddrMethod(this));
            }
            // The owner fix-up runs only after every list has been copied. Until then the copied
            // entries may still point at the source as their owner.
            OpenAccessEnhancedGetusedExclusiveAreasDetails(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetdataAccess(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetmodeDeclarationGroupAccess(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetwaitPoints(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetoperationAccess(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGettriggerEvents(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetcalibrationAccess(this).UpdateEntityListOwnerAfterCopy(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RunnableValue"/> class.
        /// </summary>
        /// <param name="name">The name of this object.</param>
        /// <param name="owner">The owner in the object-tree.</param>
        public RunnableValue(string name, InternalBehaviourEntityValue owner)
            : base(name, owner, null)
        {
            // Creates empty lists owned by this Runnable, so the list getters can be used on a new
            // instance without a null check.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RunnableValue"/> class.
        /// </summary>
        /// <param name="owner">The owner in the object-tree.</param>
        /// <exception cref="T:System.ArgumentException">name</exception>
        public RunnableValue(InternalBehaviourEntityValue owner)
            : this(DefaultName(owner), owner)
        {
        }

        /// <summary>
        /// Specifies whether the Runnable can be invoked concurrently.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEventAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        public bool CanBeInvokedConcurrently
        {
            get
            {
                return OpenAccessEnhancedGetcanBeInvokedConcurrently(this);
            }
            set
            {
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result;
                result = this.TrySetCanBeInvokedConcurrently(value);
                // A failed check throws here, so assigning the property either succeeds or leaves
                // the old value in place.
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Reads out the category of a Runnable.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEventAttribute()]
        public RunnableCategoryEnum Category
        {
            get
            {
                // The category is recomputed on every read from the current lists, so it is never
                // stale.
                return this.GetCategory();
            }
        }

        /// <summary>
        /// Defines the access of a Runnable to Data Entities.
        /// </summary>
        [global::System.ComponentModel.Category("Debug")]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedDelegationAttribute("Category")]
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<DataAccessDetailValue> DataAccess
        {
            get
            {
                return OpenAccessEnhancedGetdataAccess(this);
            }
        }

        /// <summary>
        /// Defines the access of a Runnable to ModeDeclarationGroup Entities.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedDelegationAttribute("Category")]
        [global::System.ComponentModel.Category("Debug")]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ModeDeclarationGroupAccessDetailValue> ModeDeclarationGroupAccess
        {
            get
            {
                return OpenAccessEnhancedGetmodeDeclarationGroupAccess(this);
            }
        }

        /// <summary>
        /// Defines the access of a Runnable to CalibrationParameter Entities.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<CalibrationAccessDetailValue> CalibrationAccess
        {
            get
            {
                return OpenAccessEnhancedGetcalibrationAccess(this);
            }
        }

        /// <summary>
        /// Defines the access of a Runnable to Operation Entities.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedDelegationAttribute("Category")]
        [global::System.ComponentModel.Category("Debug")]
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<OperationAccessDetailValue> OperationAccess
        {
            get
            {
                return OpenAccessEnhancedGetoperationAccess(this);
            }
        }

        /// <summary>
        /// Specifies a global symbol that is used for the generation of an event, operation or initialization function name
        /// assigned to this Runnable.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEventAttribute()]
        public string Symbol
        {
            get
            {
                // A null or empty stored symbol means "derive it". The derived value is returned
                // on every read and is never written back, so it follows later renames of the
                // Runnable or its owner.
                if (string.IsNullOrEmpty(OpenAccessEnhancedGetsymbol(this)))
                {
                    if ((this.Namespace.Owner != null))
                    {
                        // When there is an owner, the fallback combines the owner's name and this
                        // Runnable's name into one C identifier.
                        return global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateTwoPartCIdentifier(this, ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity)this.Namespace.Owner).Name, this.Name);
                    }
                    // Without an owner, the Runnable's own name is used as the symbol.
                    return this.Name;
                }
                return OpenAccessEnhancedGetsymbol(this);
            }
            set
            {
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result;
                result = this.TrySetSymbol(value);
                // As with CanBeInvokedConcurrently, an invalid or non-writable symbol throws and
                // the stored value stays unchanged.
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Specifies the symbol without considering the owner.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        internal string InternalSymbol
        {
            get
            {
                // Returns the stored value, which may be null or empty. Callers that need to know
                // whether a symbol was set explicitly must use this instead of Symbol.
                return OpenAccessEnhancedGetsymbol(this);
            }
        }

        /// <summary>
        /// Specifies the trigger events of this Runnable.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> TriggerEvents
        {
            get
            {
                global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> result;
                result = OpenAccessEnhancedGettriggerEvents(this);
                return result;
            }
        }

        /// <summary>
        /// Defines the write and read access of a Runnable to exclusive areas.
        /// </summary>
        [global::System.ComponentModel.Category("Debug")]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<UsedExclusiveAreaDetail> UsedExclusiveAreasDetails
        {
            get
            {
                return OpenAccessEnhancedGetusedExclusiveAreasDetails(this);
            }
        }

        /// <summary>
        /// Defines the write and read access of a Runnable to inter-Runnable variables.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<UsedInterRunnableVariableDetailValue> UsedInterRunnableVariablesDetail
        {
            get
            {
                return OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this);
            }
        }

        /// <summary>
        /// Defines the synchronization points of Runnable Entities.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        [global::System.ComponentModel.Category("Debug")]
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedDelegationAttribute("Category")]
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<WaitPointValue> WaitPoints
        {
            get
            {
                global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<WaitPointValue> result;
                result = OpenAccessEnhancedGetwaitPoints(this);
                return result;
            }
        }

        /// <summary>
        /// Adds an access of a Runnable to a mode declaration group as a new custom string attribute.
        /// </summary>
        /// <param name="portModeDeclarationGroup">The mode declaration group instance
        /// which is specifically needed for adding a custom string attribute.</param>
        /// <param name="queueLength">Requested queue length for sender-receiver communication.</param>
        /// <returns>The new custom string attribute, which specifies the necessary data for a Runnable
        /// accessing a ModeDeclarationGroup.</returns>
        /// <seealso cref="EntityFoundation.Core.ICustomAttributeOwner"/>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.StringAttribute AddModeDeclarationGroupAccess(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue portModeDeclarationGroup, uint queueLength)
        {
            global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.StringAttribute result;
            // The access is stored as a custom string attribute on this Runnable, not in
            // ModeDeclarationGroupAccess. DecodeModeDeclarationGroupAccess is the matching reader.
            result = this.AddNewCustomStringAttribute();
            // The attribute name combines the "ModeAccess" prefix with the group name.
            result.Name = ("ModeAccess" + portModeDeclarationGroup.Name);
            // The value is "id,queueLength", for example "<id>,4" for queueLength 4. Decode splits
            // on the comma and reads the id first, so the order of the two fields must match it.
            result.AttributeValue = string.Format("{0},{1}", portModeDeclarationGroup.Id, queueLength);
            return result;
        }

        /// <summary>
        /// Decodes the mode declaration group access from a decodable custom string attribute
        /// of a Runnable.
        /// </summary>
        /// <param name="attributeValue">Value of a custom string attribute from a Runnable.</param>
        /// <param name="queueLength">The decoded queue length.</param>
        /// <returns>The mode declaration group, or <see langword="null" /> if <paramref name="attributeValue"/> cannot be decoded.</returns>
        /// <exception cref="T:System.ArgumentException">If <paramref name="attributeValue"/> has fewer than two parts.</exception>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue DecodeModeDeclarationGroupAccess(string attributeValue, out uint queueLength)
        {
            // A successful parse overwrites this default of 1. When uint.TryParse fails it sets
            // the out value to 0 before returning false, so a null result comes with queueLength
            // 0.
            queueLength = 1;
            string[] parts;
            // The expected format is the one written by AddModeDeclarationGroupAccess: the id, a
            // comma, then the queue length. For example "<id>,3" decodes to queueLength 3. Parts
            // after the second are ignored.
            parts = attributeValue.Split(',');
            // Input without a comma is a format error and throws. A badly formed id or queue
            // length returns null instead.
            if ((2 > parts.Length))
            {
                throw new System.ArgumentException("The format of a custom attribute is invalid.", "attributeValue");
            }
            // The queue length is parsed before the id, so a bad queue length returns null without
            // the id being looked at.
            if (!uint.TryParse(parts[1], out queueLength))
            {
                return null;
            }
            System.Guid id;
            try
            {
                // The Guid constructor reports bad text as FormatException or OverflowException.
                // Both are mapped to a null return so that one undecodable attribute does not
                // abort the caller.
                id = new System.Guid(parts[0]);
            }
            catch (System.FormatException)
            {
                return null;
            }
            catch (System.OverflowException)
            {
                return null;
            }
            // The object is looked up in the pool by type and id. The "as" cast yields null when
            // the pool returns nothing or an object of another type.
            return (((global::torneTec.SystemDesk.Components.Pool.IPoolGetObject)global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.Pool).GetObject(typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue), id, true) as global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue);
        }

        /// <summary>
        /// Performs an update of this object based on source-object but only to the first level of
        /// depth and only properties that do not reference other <see cref="EntityFoundation.Core.Entity"/> instances.
        /// </summary>
        /// <param name="sourceEntity">The <see cref="EntityFoundation.Core.Entity"/> to use as update-source.</param>
        /// <seealso cref="EntityFoundation.Core.ShallowUpdateAttribute"/>
        protected override void ShallowEntityUpdate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement sourceEntity)
        {
            // Only the primitive properties are taken from the source here. The lists and
            // swAddrMethod reference other entities, so a shallow update leaves them unchanged.
            this.InitializePrimitivesForCopy(((RunnableValue)(sourceEntity)));
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// The default name is a new C identifier under the owner, built from the Runnable prefix
        /// resource.
        /// </summary>
        private static string DefaultName(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner)
        {
            return global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsProperties.SoftwareSystemsResources.RunnablePrefix);
        }

        /// <summary>
        /// Gets category of this Runnable.
        /// </summary>
        private RunnableCategoryEnum GetCategory()
        {
            // The checks run in a fixed order, and the first one that matches decides the
            // category. Any wait point makes the Runnable Cat2, even if it also has operation or
            // data accesses. Moving a later check above this one would change the result for
            // Runnables that have both.
            if ((this.WaitPoints.Count > 0))
            {
                return RunnableCategoryEnum.Cat2;
            }
            // Once any operation access exists, the result is Cat2 or Cat1b and the data accesses
            // and inter-Runnable variables below are never looked at. For example, one
            // asynchronous operation access plus a queued inter-Runnable variable gives Cat1b from
            // this branch.
            if ((this.OperationAccess.Count > 0))
            {
                if (ContainsSynchronousOperationAccessWithPositiveTimeout())
                {
                    return RunnableCategoryEnum.Cat2;
                }
                return RunnableCategoryEnum.Cat1b;
            }
            // Only the four explicit access kinds raise the category to Cat1b. Purely implicit
            // data accesses fall through and can still leave the Runnable at Cat1a.
            foreach (DataAccessDetailValue dataAccess in this.DataAccess)
            {
                if (((dataAccess.AccessType == DataAccessTypeEnum.ExplicitRead) 
                            || ((dataAccess.AccessType == DataAccessTypeEnum.ExplicitWrite) 
                            || ((dataAccess.AccessType == DataAccessTypeEnum.ExplicitImplicitRead) 
                            || (dataAccess.AccessType == DataAccessTypeEnum.ExplicitImplicitWrite)))))
                {
                    return RunnableCategoryEnum.Cat1b;
                }
            }
            // An entry whose associated variable is null is skipped rather than dereferenced. Only
            // explicitly accessed inter-Runnable variables count toward Cat1b.
            foreach (UsedInterRunnableVariableDetailValue usedInterRunnableVariableDetail in this.UsedInterRunnableVariablesDetail)
            {
                if (((usedInterRunnableVariableDetail.AssociatedVariable != null) 
                            && (usedInterRunnableVariableDetail.AssociatedVariable.CommunicationApproach == CommunicationApproachType.Explicit)))
                {
                    return RunnableCategoryEnum.Cat1b;
                }
            }
            // Cat1a is reached only when there are no wait points and no operation accesses, and
            // nothing below them matched. An empty Runnable is therefore Cat1a.
            return RunnableCategoryEnum.Cat1a;
        }

        /// <summary>
        /// Returns true if any contained OperationAccessDetailValue has AccessType Synchronous and Timeout greater than zero
        /// </summary>
        private bool ContainsSynchronousOperationAccessWithPositiveTimeout()
        {
            // The timeout has to be strictly greater than zero. A synchronous access with timeout
            // 0 does not count, so it leaves the Runnable at Cat1b.
            foreach (OperationAccessDetailValue operationAccess in this.OperationAccess)
            {
                if (((operationAccess.AccessType == OperationAccessTypeEnum.Synchronous) 
                            && (operationAccess.Timeout > 0)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Initialize.
        /// </summary>
        private void Initialize()
        {
            // Each list is constructed with this Runnable as its owner, so entries added later
            // belong to it.
            OpenAccessEnhancedSetusedInterRunnableVariablesDetail(this, new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<UsedInterRunnableVariableDetailValue>(this));
            OpenAccessEnhancedSetdataAccess(this, new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<DataAccessDetailValue>(this));
            OpenAccessEnhancedSetmodeDeclarationGroupAccess(this, new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<ModeDeclarationGroupAccessDetailValue>(this));
            OpenAccessEnhancedSetwaitPoints(this, new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<WaitPointValue>(this));
            OpenAccessEnhancedSetoperationAccess(this, new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<OperationAccessDetailValue>(this));
            OpenAccessEnhancedSetusedExclusiveAreasDetails(this, new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<UsedExclusiveAreaDetail>(this));
            OpenAccessEnhancedSettriggerEvents(this, new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(this));
            OpenAccessEnhancedSetcalibrationAccess(this, new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<CalibrationAccessDetailValue>(this));
        }

        /// <summary>
        /// Initializes objects after constructor call.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        /// <summary>
        /// Prepares primitive properties for DeepCopy-Operations.
        /// </summary>
        /// <param name="source">Copy-Source.</param>
        private void InitializePrimitivesForCopy(RunnableValue source)
        {
            OpenAccessEnhancedSetcanBeInvokedConcurrently(this, OpenAccessEnhancedGetcanBeInvokedConcurrently(source));
            OpenAccessEnhancedSetsymbol(this, OpenAccessEnhancedGetsymbol(source));
        }

        /// <summary>
        /// Notify parents.
        /// </summary>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        /// <param name="list">List</param>
        /// <param name="args">Arguments.</param>
        /// <param name="synchronizationRelevance">Kind of synchronization relevance.</param>
        /// <typeparam name="T">Type of entities in the list</typeparam>
        protected override void UpdateAfterListChange<T>(T oldValue, T newValue, global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<T> list, global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs args, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind synchronizationRelevance)
        {
            base.UpdateAfterListChange<T>(oldValue, newValue, list, args, synchronizationRelevance);
            // These three lists feed GetCategory, so changes to them raise a Category change.
            // Category is computed, not stored, so the notification does not mark the object
            // dirty.
            if (((list == this.WaitPoints) 
                        || ((list == this.DataAccess) 
                        || (list == this.OperationAccess))))
            {
                this.NotifyPropertyChanged("Category", global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.NotifyPropertyChangedSetsIsDirty.no);
            }
        }

        /// <summary>
        /// Set CanBeInvokedConcurrently.
        /// </summary>
        /// <param name="value">New value of CanBeInvokedConcurrently</param>
        /// <returns>Check result</returns>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetCanBeInvokedConcurrently(bool value)
        {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result;
            result = this.CheckSetCanBeInvokedConcurrently(value);
            // The new value is stored only when the check succeeds. The failed result is handed
            // back to the caller, and the property setter turns it into an exception.
            if (((bool)(result)))
            {
                this.SetCanBeInvokedConcurrently(value);
            }
            return result;
        }

        /// <summary>
        /// Set Symbol.
        /// </summary>
        /// <param name="value">New value of Symbol</param>
        /// <returns>Check result</returns>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetSymbol(string value)
        {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result;
            result = this.CheckSetSymbol(value);
            if (((bool)(result)))
            {
                this.SetSymbol(value);
            }
            return result;
        }

        /// <summary>
        /// Check setting CanBeInvokedConcurrently.
        /// </summary>
        /// <param name="value">Value to check for CanBeInvokedConcurrently</param>
        /// <returns>ElementCheckResult</returns>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetCanBeInvokedConcurrently(bool value)
        {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result;
            result = this.CheckIsCanBeInvokedConcurrentlyWriteable();
            return result;
        }

        /// <summary>
        /// Return CheckResult for writing the CanBeInvokedConcurrently-Property.
        /// </summary>
        /// <returns>More or less informative result of the check.</returns>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckIsCanBeInvokedConcurrentlyWriteable()
        {
            // Writability is decided by the synchronization state against the library element.
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Check setting Symbol.
        /// </summary>
        /// <param name="value">Value to check for Symbol</param>
        /// <returns>ElementCheckResult</returns>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetSymbol(string value)
        {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result;
            result = this.CheckIsSymbolWriteable();
            // A null or empty value skips the C-identifier check, so clearing the symbol is
            // allowed whenever the property is writable. Clearing brings back the derived symbol.
            if (string.IsNullOrEmpty(value))
            {
                return result;
            }
            // Both the writability check and the identifier check must pass. Combining them this
            // way keeps the writability result when it already fails.
            result = (result && ElementCheckResultHelper.IsStringCIdentifier(value));
            return result;
        }

        /// <summary>
        /// Return CheckResult for writing the Symbol-Property.
        /// </summary>
        /// <returns>More or less informative result of the check.</returns>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckIsSymbolWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Performs a deep copy of this object.
        /// </summary>
        /// <param name="copyProtocol">Object for administrating already copied objects.</param>
        /// <returns>Copy of this entity.</returns>
        internal override object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // An object that has already been copied in this operation is returned from the
            // protocol instead of being copied again. This keeps shared references shared and
            // stops recursion on cycles.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            RunnableValue copy;
            copy = new RunnableValue(this, copyProtocol);
            // The ORM initialization runs after the copy constructor has filled all fields, so it
            // sees the copied state.
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Deletes a child from a property.
        /// </summary>
        /// <param name="child">The child to delete.</param>
        /// <returns><see langword="true"/> if the child has been deleted; otherwise <see langword="false"/>.</returns>
        protected override bool DeletePropertyChild(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement child)
        {
            // SwAddrMethod
            if ((child == OpenAccessEnhancedGetswAddrMethod(this)))
            {
                // Only swAddrMethod is handled as a property child here. Every other child goes to
                // the base implementation.
                OpenAccessEnhancedSetswAddrMethod(this, null);
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// Sets the CanBeInvokedConcurrently of a Runnable.
        /// </summary>
        /// <param name="value">The can be invoked concurrently property.</param>
        internal void SetCanBeInvokedConcurrently(bool value)
        {
            // Change tracking and notification happen only when the value actually differs.
            // Setting the same value again is a no-op.
            if ((OpenAccessEnhancedGetcanBeInvokedConcurrently(this) != value))
            {
                OpenAccessEnhancedSetcanBeInvokedConcurrently(this, value);
                this.UpdateAfterPrimitiveChange("CanBeInvokedConcurrently", global::torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Sets the Symbol.
        /// </summary>
        /// <param name="value">The new value for the symbol.</param>
        internal void SetSymbol(string value)
        {
            // The string != operator compares contents, so assigning an equal string does not
            // update the counter. Null and empty count as different values.
            if ((OpenAccessEnhancedGetsymbol(this) != value))
            {
                OpenAccessEnhancedSetsymbol(this, value);
                this.UpdateAfterPrimitiveChange("Symbol", global::torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
            }
        }
    }
}
