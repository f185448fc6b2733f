/*
 * Models a LIN slave controller owned by an ECU instance. It keeps five primitive settings and one
 * owned LinErrorResponse child, and supports creation, deep copying and field-level access for the
 * entity framework. Each public property setter goes through the same path: a TrySet method runs a
 * CheckSet validation, and only on success does a private Set method write the field and raise a
 * change notification. Construction creates a fresh error response and zeroes the primitives,
 * while the copy constructor and ShallowEntityUpdate write fields directly without notifications.
 * CreateDomainClassInfo registers static delegates that read and write the raw fields, and
 * GetDomainClassInfo caches the result in a static field on first use.
 */
using System;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Topology
{
    [Serializable]
    [DomainClassInfo]
    [IsSearchable]
    [ContextID(101, 920, 94)]
    [Persistent]
    [ElementTypeName("LIN Slave")]
    [StandardIcon(typeof(TopologyResources), "_033611_16")]
    public sealed class LinSlaveValue : LinCommunicationControllerValue
    {
        #region Fields

        /// <summary>
        /// The five primitive fields hold no bounds of their own. InitializePrimitives sets the
        /// numbers to 0 and protocolVersion to an empty string rather than null.
        /// </summary>
        private int configuredNad;
        private int functionId;
        private string protocolVersion;
        private int supplierId;
        private int variantId;

        /// <summary>
        /// Marked as owned, matching the OwnedEntitiesAttribute.ID flag used when this field is
        /// registered in CreateDomainClassInfo. It is deep-copied with its parent rather than
        /// shared.
        /// </summary>
        [OwnedEntities]
        private LinErrorResponse linErrorResponse;

        /// <summary>
        /// Shared by every LinSlaveValue instance; filled lazily by GetDomainClassInfo on its first
        /// call.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        #endregion

        #region Getters and Setters

        #region ConfiguredNad

        [PropertyChangedEvent]
        [UncheckedGetterAttribute]
        [System.ComponentModel.Category("Debug")]
        [FieldAlias("configuredNad")]
        public int ConfiguredNad
        {
            get
            {
                return this.configuredNad;
            }
            set
            {
                // The setter takes the same checked path as TrySetConfiguredNad. Instead of
                // returning the check result, it hands it to
                // BaseElement.EvaluateResultForException.
                ElementCheckResult result = TrySetConfiguredNad(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetConfiguredNad(int value)
        {
            // The notification is skipped when the value is unchanged, so assigning 5 twice raises
            // one update, not two.
            if (this.configuredNad != value)
            {
                this.configuredNad = value;
                // DontUpdateCounter is passed for this primitive, as for every other primitive
                // setter in this class.
                UpdateAfterPrimitiveChange("ConfiguredNad", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetConfiguredNad(int value)
        {
            // The field is written only when the combined check converts to true; a failed result
            // is returned unchanged for the caller to inspect.
            ElementCheckResult result = this.CheckSetConfiguredNad(value);
            if (result)
            {
                this.SetConfiguredNad(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetConfiguredNad(int value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // The writeability result is combined with the value check, so both must pass for the
            // set to proceed.
            result &= this.IsConfiguredNadValid(value);
            return result;
        }

        private ElementCheckResult IsConfiguredNadValid(int value)
        {
            // Returns ElementCheckResult.Empty for any input, so the outcome of
            // CheckSetConfiguredNad rests on CheckIsWriteable alone.
            return ElementCheckResult.Empty;
        }

        #endregion

        #region FunctionId

        [PropertyChangedEvent]
        [UncheckedGetterAttribute]
        [System.ComponentModel.Category("Debug")]
        [FieldAlias("functionId")]
        public int FunctionId
        {
            get
            {
                return this.functionId;
            }
            set
            {
                // The same check-then-evaluate route as ConfiguredNad, applied to the function id.
                ElementCheckResult result = TrySetFunctionId(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetFunctionId(int value)
        {
            if (this.functionId != value)
            {
                this.functionId = value;
                UpdateAfterPrimitiveChange("FunctionId", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetFunctionId(int value)
        {
            ElementCheckResult result = this.CheckSetFunctionId(value);
            if (result)
            {
                this.SetFunctionId(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetFunctionId(int value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            result &= this.IsFunctionIdValid(value);
            return result;
        }

        private ElementCheckResult IsFunctionIdValid(int value)
        {
            // Returns ElementCheckResult.Empty for any input, leaving CheckIsWriteable as the
            // deciding check.
            return ElementCheckResult.Empty;
        }

        #endregion

        #region LinErrorResponse

        [PropertyChangedEvent]
        [UncheckedGetterAttribute]
        [System.ComponentModel.Category("Debug")]
        [FieldAlias("linErrorResponse")]
        public LinErrorResponse LinErrorResponse
        {
            get
            {
                return this.linErrorResponse;
            }
            set
            {
                // Assigning through the property runs the writeability and null checks before the
                // child is replaced.
                ElementCheckResult result = TrySetLinErrorResponse(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetLinErrorResponse(LinErrorResponse value)
        {
            // Both sides are cast to object, so this is a reference comparison that any overloaded
            // equality operator on LinErrorResponse cannot affect.
            if ((object)this.linErrorResponse != (object)value)
            {
                // The previous child is captured before the field is overwritten, so
                // UpdateAfterPropertyChange receives both the old and the new element.
                BaseElement oldValue = this.linErrorResponse;
                this.linErrorResponse = value;
                UpdateAfterPropertyChange(oldValue, value, "LinErrorResponse");
            }
        }

        public ElementCheckResult TrySetLinErrorResponse(LinErrorResponse value)
        {
            ElementCheckResult result = this.CheckSetLinErrorResponse(value);
            if (result)
            {
                this.SetLinErrorResponse(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetLinErrorResponse(LinErrorResponse value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // Unlike the primitive properties, this check is delegated to a shared helper and
            // passed the property name "LinErrorResponse".
            result &= this.IsLinErrorResponseNull(value);
            return result;
        }

        private ElementCheckResult IsLinErrorResponseNull(LinErrorResponse value)
        {
            return ElementCheckResultHelper.IsPropertyNull(value, "LinErrorResponse");
        }

        #endregion

        #region ProtocolVersion

        [PropertyChangedEvent]
        [UncheckedGetterAttribute]
        [System.ComponentModel.Category("Debug")]
        [FieldAlias("protocolVersion")]
        public string ProtocolVersion
        {
            get
            {
                return this.protocolVersion;
            }
            set
            {
                ElementCheckResult result = TrySetProtocolVersion(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetProtocolVersion(string value)
        {
            // String != compares contents, so assigning an equal string held in a different
            // instance raises no notification.
            if (this.protocolVersion != value)
            {
                this.protocolVersion = value;
                UpdateAfterPrimitiveChange("ProtocolVersion", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetProtocolVersion(string value)
        {
            ElementCheckResult result = this.CheckSetProtocolVersion(value);
            if (result)
            {
                this.SetProtocolVersion(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetProtocolVersion(string value)
        {
            // Only writeability is checked here; no separate value check exists for the protocol
            // version.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        #endregion

        #region SupplierId

        [PropertyChangedEvent]
        [UncheckedGetterAttribute]
        [System.ComponentModel.Category("Debug")]
        [FieldAlias("supplierId")]
        public int SupplierId
        {
            get
            {
                return this.supplierId;
            }
            set
            {
                // Routed through TrySetSupplierId, so a failed check reaches
                // EvaluateResultForException instead of writing the field.
                ElementCheckResult result = TrySetSupplierId(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetSupplierId(int value)
        {
            if (this.supplierId != value)
            {
                this.supplierId = value;
                UpdateAfterPrimitiveChange("SupplierId", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetSupplierId(int value)
        {
            ElementCheckResult result = this.CheckSetSupplierId(value);
            if (result)
            {
                this.SetSupplierId(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetSupplierId(int value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            result &= this.IsSupplierIdValid(value);
            return result;
        }

        private ElementCheckResult IsSupplierIdValid(int value)
        {
            // Returns ElementCheckResult.Empty for any input, so the supplier id check depends on
            // CheckIsWriteable alone.
            return ElementCheckResult.Empty;
        }

        #endregion

        #region VariantId

        [PropertyChangedEvent]
        [UncheckedGetterAttribute]
        [System.ComponentModel.Category("Debug")]
        [FieldAlias("variantId")]
        public int VariantId
        {
            get
            {
                return this.variantId;
            }
            set
            {
                // Routed through TrySetVariantId in the same way as the other primitive
                // properties.
                ElementCheckResult result = TrySetVariantId(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private void SetVariantId(int value)
        {
            if (this.variantId != value)
            {
                this.variantId = value;
                UpdateAfterPrimitiveChange("VariantId", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetVariantId(int value)
        {
            ElementCheckResult result = this.CheckSetVariantId(value);
            if (result)
            {
                this.SetVariantId(value);
            }
            return result;
        }

        public ElementCheckResult CheckSetVariantId(int value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            result &= this.IsVariantIdValid(value);
            return result;
        }

        private ElementCheckResult IsVariantIdValid(int value)
        {
            // Returns ElementCheckResult.Empty for any input, leaving CheckIsWriteable as the
            // deciding check.
            return ElementCheckResult.Empty;
        }

        #endregion

        #endregion

        #region Construction

        /// <summary>
        /// Factory for a slave under the given ECU instance. The constructor already names it with
        /// DefaultName(owner, null), and the object initializer then assigns a name generated again
        /// from the same owner and prefix with a null proposal.
        /// </summary>
        public static LinSlaveValue CreateNew(EcuInstanceValue owner)
        {
            return new LinSlaveValue(owner)
            {
                Name = Namespace.CreateNewDefaultName(owner, TopologyResources.LinSlaveValuePrefix, null)
            };
        }

        /// <summary>
        /// Marked Obsolete with the error flag set to true, so any source-level call to this
        /// constructor fails to compile. It leaves every field at its default, including a null
        /// error response.
        /// </summary>
        [Obsolete("Only for ORM purposes", true)]
        private LinSlaveValue()
        {
        }

        public LinSlaveValue(string name, EcuInstanceValue owner)
            : base(name, owner)
        {
            // Runs the full initialization: it creates the owned error response and zeroes the
            // primitives after the base constructor has set the name and owner.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Chains to the named constructor. The default name is computed from the owner before the
        /// base constructor runs.
        /// </summary>
        public LinSlaveValue(EcuInstanceValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        private LinSlaveValue(LinSlaveValue source, ICopyProtocol copyProtocol)
            : base((LinCommunicationControllerValue)source, copyProtocol)
        {
            // Deep-copies the owned child through the shared copy protocol. A null source child
            // stays null, and the as-cast yields null if DeepCopy returns something other than a
            // LinErrorResponse.
            this.linErrorResponse = source.linErrorResponse == null ? null : source.linErrorResponse.DeepCopy(copyProtocol) as LinErrorResponse;
            // Primitives are copied after the child so the copy mirrors the source field by field,
            // without raising change notifications.
            this.InitializePrimitivesForCopy(source);
        }

        private static string DefaultName(EcuInstanceValue owner, string proposalName)
        {
            // Passes the LinSlaveValuePrefix resource and an optional proposal to
            // Namespace.CreateNewDefaultName, scoped to the owning ECU instance.
            return Namespace.CreateNewDefaultName(owner, TopologyResources.LinSlaveValuePrefix, proposalName);
        }

        private void Initialize()
        {
            // Assigned through the public property rather than the field, so CheckIsWriteable and
            // the null check run and a change notification is raised for the new child.
            this.LinErrorResponse = new LinErrorResponse(this);
            this.InitializePrimitives();
        }

        private void InitializePrimitives()
        {
            this.configuredNad = 0;
            this.functionId = 0;
            // The protocol version starts as an empty string, while the integer settings all start
            // at 0.
            this.protocolVersion = string.Empty;
            this.supplierId = 0;
            this.variantId = 0;
        }

        private void InitializeByConstructor()
        {
            // Called only from the public named constructor; the copy constructor uses
            // InitializePrimitivesForCopy instead.
            this.Initialize();
        }

        #endregion

        #region Children and Copy

        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Compared by reference, so only the exact child instance held in linErrorResponse
            // matches here.
            if ((object)child == (object)this.linErrorResponse)
            {
                // Calls the private setter directly, skipping CheckIsWriteable and the null check,
                // so the field becomes null and UpdateAfterPropertyChange still fires. Returning
                // true tells the caller the child was handled here.
                this.SetLinErrorResponse(null);
                return true;
            }
            // Any other child is passed on to the base class.
            return base.DeletePropertyChild(child);
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If this element was already copied under the same protocol, the recorded copy is
            // returned. This way an element reached twice in one deep copy yields one copy, not
            // two.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // The private copy constructor deep-copies the owned child and the primitives.
            // InitializeByORMapper is then run on the new instance before it is returned.
            LinSlaveValue copy = new LinSlaveValue(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        private void InitializePrimitivesForCopy(LinSlaveValue source)
        {
            // Writes the fields directly, bypassing checks and notifications.
            this.configuredNad = source.configuredNad;
            this.functionId = source.functionId;
            this.protocolVersion = source.protocolVersion;
            this.supplierId = source.supplierId;
            this.variantId = source.variantId;
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The cast throws InvalidCastException if the source is not a LinSlaveValue. Only the
            // five primitives are taken from it; the owned error response is left as it is before
            // the base update runs.
            this.InitializePrimitivesForCopy((LinSlaveValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region Domain Class Info

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Builds on the base class info, so inherited fields stay registered and this class
            // appends its own six.
            DomainClassInfo classInfo = base.CreateDomainClassInfo();
            // Each registration uses the raw field name, which matches the FieldAlias on the
            // corresponding property. The getter and setter delegates work on the field itself.
            classInfo.AddPrimitiveScalarFieldInfo<int>("configuredNad", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_configuredNad), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_configuredNad));
            classInfo.AddPrimitiveScalarFieldInfo<int>("functionId", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_functionId), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_functionId));
            classInfo.AddPrimitiveScalarFieldInfo<string>("protocolVersion", new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_protocolVersion), new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_protocolVersion));
            classInfo.AddPrimitiveScalarFieldInfo<int>("supplierId", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_supplierId), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_supplierId));
            classInfo.AddPrimitiveScalarFieldInfo<int>("variantId", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_variantId), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_variantId));
            // The error response is registered as an element field carrying
            // OwnedEntitiesAttribute.ID, matching the [OwnedEntities] marker on the field.
            classInfo.AddElementScalarFieldInfo<LinErrorResponse>("linErrorResponse", new ElementScalarFieldGetter<LinErrorResponse>(ElementScalarFieldGetter_linErrorResponse), new ElementScalarFieldSetter<LinErrorResponse>(ElementScalarFieldSetter_linErrorResponse), OwnedEntitiesAttribute.ID);
            return classInfo;
        }

        /// <summary>
        /// Each static accessor below casts the IBaseElement to LinSlaveValue and touches the field
        /// directly. They bypass writeability checks and change notifications, and a
        /// non-LinSlaveValue argument throws InvalidCastException.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_configuredNad(IBaseElement item)
        {
            return ((LinSlaveValue)item).configuredNad;
        }

        private static void PrimitiveScalarFieldSetter_configuredNad(IBaseElement item, int value)
        {
            ((LinSlaveValue)item).configuredNad = value;
        }

        private static int PrimitiveScalarFieldGetter_functionId(IBaseElement item)
        {
            return ((LinSlaveValue)item).functionId;
        }

        private static void PrimitiveScalarFieldSetter_functionId(IBaseElement item, int value)
        {
            ((LinSlaveValue)item).functionId = value;
        }

        private static string PrimitiveScalarFieldGetter_protocolVersion(IBaseElement item)
        {
            return ((LinSlaveValue)item).protocolVersion;
        }

        private static void PrimitiveScalarFieldSetter_protocolVersion(IBaseElement item, string value)
        {
            ((LinSlaveValue)item).protocolVersion = value;
        }

        private static int PrimitiveScalarFieldGetter_supplierId(IBaseElement item)
        {
            return ((LinSlaveValue)item).supplierId;
        }

        private static void PrimitiveScalarFieldSetter_supplierId(IBaseElement item, int value)
        {
            ((LinSlaveValue)item).supplierId = value;
        }

        private static int PrimitiveScalarFieldGetter_variantId(IBaseElement item)
        {
            return ((LinSlaveValue)item).variantId;
        }

        private static void PrimitiveScalarFieldSetter_variantId(IBaseElement item, int value)
        {
            ((LinSlaveValue)item).variantId = value;
        }

        private static LinErrorResponse ElementScalarFieldGetter_linErrorResponse(IBaseElement item)
        {
            return ((LinSlaveValue)item).linErrorResponse;
        }

        /// <summary>
        /// Replaces the child reference without calling UpdateAfterPropertyChange, unlike
        /// SetLinErrorResponse.
        /// </summary>
        private static void ElementScalarFieldSetter_linErrorResponse(IBaseElement item, LinErrorResponse value)
        {
            ((LinSlaveValue)item).linErrorResponse = value;
        }

        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built on the first call from whichever instance asks first; every
            // later call returns that same cached object.
            if (staticClassInfo == null)
            {
                staticClassInfo = this.CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        #endregion
    }
}
