/*
 * Defines a persisted simulation port owned by a Vpu, with its own direction, kind, proposed type,
 * math quantity and initial values. The factories build a port under its owner with a generated
 * C-identifier name, and the raw variant also attaches a local float64 data type. When the port is
 * linked to a DataElementValue or OperationArgumentValue, its direction is read from that element;
 * otherwise the stored field is used. The direction and the math quantity together pick the
 * display icon. Kind and direction changes go through a Check, TrySet, Set chain that tests
 * writeability and then raises a change notification, while renaming and description changes only
 * take effect through the Internal methods. Copying and shallow updates share one routine that
 * copies the primitive fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Collections;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Projects.Messages;
using torneTec.SystemDesk.Entities.Projects.Exceptions;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using torneTec.SystemDesk.Entities.Simulations.Utilities;
using torneTec.SystemDesk.Entities.Systems.Exceptions;

#region Telerik OpenAccess ORM
using Telerik.OpenAccess;

#endregion

using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>
    /// Persistent ORM entity; the StandardIcon attributes register the icon keys that
    /// DefaultImageInformation later reads from ClassInfo.AllIcons, so a new icon must be
    /// registered here before it can be looked up.
    /// </summary>
    [Serializable]
    [StandardIcon(typeof(SimulationsResources), "VpuOutPortIcon", false)]
    [Persistent]
	[ContextID(101, 620, 166)]
    [DomainClassInfo]
    [ElementTypeName("VPU Port")]
    [NamedPropertyChangedDelegation("VpuPortDirection", "ActualImage")]
    [IsSearchable]
    [StandardIcon(typeof(SimulationsResources), "VpuInOutPortIcon")]
    [StandardIcon(typeof(SimulationsResources), "VectorVpuOutPortIcon", false)]
    [StandardIcon(typeof(SimulationsResources), "VpuInPortIcon", false)]
    [StandardIcon(typeof(SimulationsResources), "VectorVpuInPortIcon", false)]
    public sealed class VpuPort : SimulationVariableDataTypeBase
    {
        #region Fields
        /// <summary>
        /// Set to Raw by Initialize; it is copied, but nothing in this class reads it.
        /// </summary>
        private VpuPortType proposedType;
        /// <summary>
        /// Selects the vector icon variants in DefaultImageInformation when it equals
        /// MathQuantity.Vector.
        /// </summary>
        private MathQuantity mathQuantity;
        private SDVpuPortKind vpuPortKind;
        /// <summary>
        /// Stored direction, returned by VpuPortDirection only when SwaElement is neither a
        /// DataElementValue nor an OperationArgumentValue; IsSwaElementAllowed reads this field
        /// directly.
        /// </summary>
        private SDVpuPortDirection vpuPortDirection;
        /// <summary>
        /// Lazily created by InitialValues and may stay null until first read; copies preserve
        /// null.
        /// </summary>
        private IList<double> initialValues;
        #endregion

        #region Factory methods
        /// <summary>
        /// Creates a new VPU port.
        /// </summary>
        /// <param name="owner">Owner of the object.</param>
        /// <returns>The new VPU port.</returns>
        public static VpuPort CreateNew(Vpu owner)
        {
            // The default name is built from the owner and the port-name prefix resource, with an
            // empty suffix; the constructor then runs Initialize.
            string newName = Namespace.CreateNewDefaultNameCIdentifier(owner,
                SimulationsResources.VpuPortNamePrefix, string.Empty);

            return new VpuPort(newName, owner);
        }

        /// <summary>
        /// Creates a new VPU port.
        /// </summary>
        /// <param name="owner">Owner of the object.</param>
        /// <returns>The new VPU port.</returns>
        public static VpuPort CreateNewRaw(Vpu owner)
        {
            string newName = Namespace.CreateNewDefaultNameCIdentifier(owner,
                SimulationsResources.VpuPortNamePrefix, string.Empty);


            VpuPort obj = new VpuPort(newName, owner);
            // The data type is attached after construction, so the defaults set by Initialize are
            // already in place; the DataTypeValue is given this port as its argument and is named
            // and typed float64.
            obj.LocalDataType = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataTypeValue(obj);
            obj.LocalDataType.Name = "float64";
            obj.LocalDataType.BaseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.float64;

            return obj;
        }
        #endregion

        #region Construction and destruction
        /// <summary>
        /// Initializes a new instance of the VPU port class of being used for ORM purposes only.
        /// </summary>
        /// <exclude/>
        [Obsolete("Only ORM purposes")]
        private VpuPort()
            : base()
        {
        }

        /// <summary>
        /// Used by both factories; Initialize applies the port defaults for a newly created
        /// element.
        /// </summary>
        private VpuPort(string name, Vpu owner) : base(name, owner)
        {
            Initialize();
        }

        /// <exclude/>
        private VpuPort(VpuPort source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Runs after the base copy constructor, so base-level data is copied first and the
            // port's own fields are copied afterwards from the source.
            InitializePrimitivesForCopy(source);
		}

        /// <exclude/>
        protected override void Initialize()
        {
            // The port's own defaults (Raw type, InOut direction) are set before base.Initialize
            // runs; the direction is written to the field directly, so no writeability check or
            // change notification takes place.
            ProposedType = VpuPortType.Raw;
            vpuPortDirection = SDVpuPortDirection.InOut;
            base.Initialize();
        }

        private void InitializePrimitivesForCopy(VpuPort source)
        {
            vpuPortDirection = source.vpuPortDirection;
            // The initial-values list is cloned, so edits through either port's InitialValues
            // affect only that port.
            initialValues = source.initialValues == null ? null : new List<double>(source.initialValues);
            // The remaining fields are assigned from the source without further checks.
            proposedType = source.proposedType;
            mathQuantity = source.mathQuantity;
            vpuPortKind = source.vpuPortKind;
        }

        /// <exclude/>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
			// The cast throws InvalidCastException unless sourceEntity is a VpuPort; primitives
			// are copied before the base update runs.
			InitializePrimitivesForCopy((VpuPort)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Implements EntityFoundation.Core.NamedEntity.IsStringApplicableIdentifier().
        /// </summary>
        /// <exclude/>
        protected override ElementCheckResult IsStringApplicableIdentifier(string proposalName)
        {
            // Port names must pass the C-identifier check, which matches the CIdentifier naming
            // used by the factories.
            return ElementCheckResultHelper.IsStringCIdentifier(proposalName);
        }
        #endregion

        #region Properties

        #region Primitive attributes

        /// <summary>
        /// Gets the proposed type of the VPU port.
        /// </summary>
        /// <year>2013</year>
        [Browsable(false)]
		[UncheckedGetter]
		[UncheckedSetter]
        public VpuPortType ProposedType
        {
            // Plain field access: unlike VpuPortKind, no writeability check and no change
            // notification is raised on set.
            get
            {
                return proposedType;
            }
            set
            {
                proposedType = value;
            }
        }

        /// <summary>
        /// Gets the math quantity of the VPU port.
        /// </summary>
        /// <year>2013</year>
        /// <exclude/>
		[UncheckedGetter]
		[UncheckedSetter]
        public MathQuantity MathQuantity
        {
            get
            {
                return mathQuantity;
            }
            // Plain field write with no check or notification, even though the value changes the
            // icon returned by DefaultImageInformation.
            set
            {
                mathQuantity = value;
            }
        }

        /// <summary>
        /// Gets the port kind of the VPU port.
        /// </summary>
        /// <year>2013</year>
        /// <exclude/>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        public SDVpuPortKind VpuPortKind
        {
            get
            {
                return vpuPortKind;
            }
            set
            {
                // The setter runs the same path as TrySetVpuPortKind and passes the result to
                // EvaluateResultForException, so a failed check is reported there instead of being
                // returned.
                ElementCheckResult check = TrySetVpuPortKind(value);
                EvaluateResultForException(check);
            }
        }


        /// <summary>
        /// Tries to set the port kind of the VPU port.
        /// </summary>
        /// <param name="value">New value.</param>
        /// <returns>An informative check result.</returns>
        /// <exclude/>
        public ElementCheckResult TrySetVpuPortKind(SDVpuPortKind value)
        {
            ElementCheckResult result = CheckSetVpuPortKind(value);
            // ElementCheckResult is used as a boolean here; the field is changed only when the
            // check passes.
            if (result)
            {
                SetVpuPortKind(value);
            }

            return result;
        }

        /// <summary>
        /// Checks setting the port kind of the VPU port.
        /// </summary>
        /// <param name="value">New value.</param>
        /// <returns>An informative check result.</returns>
        /// <exclude/>
        public ElementCheckResult CheckSetVpuPortKind(SDVpuPortKind value)
        {
            // The only condition is writeability; every enum value is accepted.
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <exclude/>
        private void SetVpuPortKind(SDVpuPortKind value)
        {
            // Assigning the current value again is a no-op, so no change notification is sent;
            // DontUpdateCounter is passed to the notification.
            if (this.vpuPortKind != value)
            {
                this.vpuPortKind = value;
                UpdateAfterPrimitiveChange("VpuPortKind", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Gets the port direction of the VPU port.
        /// </summary>
        /// <year>2013</year>
        /// <exclude/>
        [PropertyChangedEvent]
		[UncheckedGetter]
        [Category("Debug")]
        public SDVpuPortDirection VpuPortDirection
        {
            get
            {
                // The local variable hides the field, so the fallback branch below has to read
                // this.vpuPortDirection explicitly; InOut is the starting value.
                SDVpuPortDirection vpuPortDirection = SDVpuPortDirection.InOut;
                if (SwaElement is torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue)
                {
                    torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue dataElementValue = SwaElement as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue;
                    // The three checks run in order and the last match wins: provided only gives
                    // Out, required only gives In, both give InOut, and neither leaves the
                    // starting InOut.
                    if (dataElementValue.IsProvided)
                    {
                        vpuPortDirection = SDVpuPortDirection.Out;
                    }
                    if (dataElementValue.IsRequired)
                    {
                        vpuPortDirection = SDVpuPortDirection.In;
                    }
                    if (dataElementValue.IsProvided && dataElementValue.IsRequired)
                    {
                        vpuPortDirection = SDVpuPortDirection.InOut;
                    }
                }
                else if (SwaElement is torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgumentValue)
                {
                    torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgumentValue operationArgumentValue = SwaElement as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgumentValue;
                    // Argument modes map in reverse: an OUT argument gives an In port and an IN
                    // argument gives an Out port; INOUT, or any other mode, gives InOut.
                    if (operationArgumentValue.ArgumentMode == ArgumentModeEnum.OUT)
                    {
                        vpuPortDirection = SDVpuPortDirection.In;
                    }
                    if (operationArgumentValue.ArgumentMode == ArgumentModeEnum.IN)
                    {
                        vpuPortDirection = SDVpuPortDirection.Out;
                    }
                    if (operationArgumentValue.ArgumentMode == ArgumentModeEnum.INOUT)
                    {
                        vpuPortDirection = SDVpuPortDirection.InOut;
                    }
                }
                else
                {
                    // Only this branch returns what the setter stored; with a linked data element
                    // or operation argument, a value written through the setter is not reported by
                    // this getter.
                    vpuPortDirection = this.vpuPortDirection;
                }
                return vpuPortDirection;
            }
            set
            {
                // Writes only the stored field; the getter may still report a direction derived
                // from SwaElement.
                ElementCheckResult check = TrySetVpuPortDirection(value);
                EvaluateResultForException(check);
            }
        }

        /// <exclude/>
        private void SetVpuPortDirection(SDVpuPortDirection value)
        {
            if (this.vpuPortDirection != value)
            {
                this.vpuPortDirection = value;
                // The property name passed here matches the NamedPropertyChangedDelegation
                // attribute on the class, which links a VpuPortDirection change to ActualImage.
                UpdateAfterPrimitiveChange("VpuPortDirection", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Tries to set the port direction of the VPU port.
        /// </summary>
        /// <param name="value">New value.</param>
        /// <returns>An informative check result.</returns>
        /// <exclude/>
        public ElementCheckResult TrySetVpuPortDirection(SDVpuPortDirection value)
        {
            ElementCheckResult result = CheckSetVpuPortDirection(value);
            if (result)
            {
                SetVpuPortDirection(value);
            }

            return result;
        }

        /// <summary>
        /// Checks setting the port direction of the VPU port.
        /// </summary>
        /// <param name="value">New value.</param>
        /// <returns>An informative check result.</returns>
        /// <exclude/>
        public ElementCheckResult CheckSetVpuPortDirection(SDVpuPortDirection value)
        {
            // As with the port kind, only writeability is checked and any direction value is
            // accepted.
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Gets the initial values list of the VPU port.
        /// </summary>
        /// <year>2013</year>
        /// <exclude/>
		[UncheckedGetter]
		public IList<double> InitialValues
        {
            get
            {
                // Created on first read, so this property never returns null; there is no setter,
                // and callers change the returned list in place without any change notification.
                if (this.initialValues == null)
                {
                    this.initialValues = new List<double>();
                }
                return this.initialValues;
            }
        }

        /// <exclude/>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                // Always true, independent of the port's state.
                return true;
            }
        }

        /// <exclude/>
        [Category("Debug")]
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                KeyValuePair<string, Image> result;
                // Switches on the derived VpuPortDirection property, not on the field, so a linked
                // SwaElement decides the icon; for example, a scalar port linked to a
                // required-only DataElementValue gets the key ending in "_InPort" together with
                // VpuInPortIcon.
                switch (this.VpuPortDirection)
                {

                    case SDVpuPortDirection.In:
                        if (mathQuantity == MathQuantity.Vector)
                        {
                            // The key is the full type name plus a suffix, for example
                            // "torneTec.SystemDesk.Entities.Simulations.VpuPort_VectorInPort".
                            result = new KeyValuePair<string, Image>(GetType().ToString() + "_VectorInPort", ClassInfo.AllIcons["VectorVpuInPortIcon"]);
                        }
                        else
                        {
                            result = new KeyValuePair<string, Image>(GetType().ToString() + "_InPort", ClassInfo.AllIcons["VpuInPortIcon"]);
                        }
                        break;

                    case SDVpuPortDirection.Out:
                        if (mathQuantity == MathQuantity.Vector)
                        {
                            result = new KeyValuePair<string, Image>(GetType().ToString() + "_VectorOutPort", ClassInfo.AllIcons["VectorVpuOutPortIcon"]);
                        }
                        else
                        {
                            result = new KeyValuePair<string, Image>(GetType().ToString() + "_OutPort", ClassInfo.AllIcons["VpuOutPortIcon"]);
                        }
                        break;

                    case SDVpuPortDirection.InOut:
                        // InOut and the default case both use the vector out icon for vectors, so
                        // only scalar ports have a distinct in-out icon.
                        if (mathQuantity == MathQuantity.Vector)
                        {
                            result = new KeyValuePair<string, Image>(GetType().ToString() + "_VectorOutPort", ClassInfo.AllIcons["VectorVpuOutPortIcon"]);
                        }
                        else
                        {
                            result = new KeyValuePair<string, Image>(GetType().ToString() + "_InOutPort", ClassInfo.AllIcons["VpuInOutPortIcon"]);
                        }
                        break;
                    default:
                        if (mathQuantity == MathQuantity.Vector)
                        {
                            result = new KeyValuePair<string, Image>(GetType().ToString() + "_VectorOutPort", ClassInfo.AllIcons["VectorVpuOutPortIcon"]);
                        }
                        else
                        {
                            result = new KeyValuePair<string, Image>(GetType().ToString() + "_InOutPort", ClassInfo.AllIcons["VpuInOutPortIcon"]);
                        }
                        break;
                }
                return result;
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Implements EntityFoundation.Core.BaseElement.DeletePropertyChild().
        /// </summary>
        /// <exclude/>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Deletion of child elements is handled entirely by the base class.
            return base.DeletePropertyChild(child);
        }

        #region Copy / Move / Reference
        /// <summary>
        /// Overridden. Creates a deep copy of this element.
        /// </summary>
        /// <param name="copyProtocol">Copy protocol to manage the whole deep copy operation.</param>
        /// <returns>Deep copy of this element.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol stores copies already made, so an element reached twice during one
            // deep copy is copied only once and circular references end here.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The copy constructor copies base data and then the port fields; ORM initialization
            // runs on the new object afterwards.
            VpuPort deepCopy = new VpuPort(this, copyProtocol);
            deepCopy.InitializeByORMapper();

            return deepCopy;
        }
        #endregion

        #region Property Change Support

        #region Setting name

        /// <exclude/>
        public override ElementCheckResult TrySetName(string value)
        {
            // Nothing is ever set here: the public rename path returns only the result of
            // CheckSetName, and renaming happens through TrySetNameInternal.
            ElementCheckResult result = CheckSetName(value);
            return result;
        }

        /// <exclude/>
        public override ElementCheckResult CheckSetName(string value)
        {
            // Builds the error result for every value; the two delegates supply the message and
            // the exception for the Name property.
            ElementCheckResult result = new ElementCheckResult(
                delegate()
                {
                    return new SetNotPossibleErrorMessage("Name");
                },
                delegate()
                {
                    return new SetNotPossibleErrorException(new SetNotPossibleErrorMessage("Name"));
                });

            return result;
        }

        /// <exclude/>
        public override ElementCheckResult CheckIsNameWriteable()
        {
            // Reports the name as not writeable in every case, using the same message and
            // exception as CheckSetName.
            ElementCheckResult result = new ElementCheckResult(
                delegate()
                {
                    return new SetNotPossibleErrorMessage("Name");
                },
                delegate()
                {
                    return new SetNotPossibleErrorException(new SetNotPossibleErrorMessage("Name"));
                });

            return result;
        }

        /// <exclude/>
        /// <summary>
        /// Sets the name of the object.
        /// </summary>
        /// <param name="value">Value to set.</param>
        public ElementCheckResult TrySetNameInternal(string value)
        {
            // Internal rename path: the name must be a C identifier and unique within the
            // namespace before SetName runs.
            ElementCheckResult result = CheckSetNameInternal(value);
            if (result)
            {
                SetNameInternal(value);
            }

            return result;
        }

        /// <exclude/>
        /// <summary>
        /// Checks setting the name value.
        /// </summary>
        public ElementCheckResult CheckSetNameInternal(string value)
        {
            // The two checks are combined with &=, so a failure in either one fails the whole
            // result.
            ElementCheckResult result = IsStringApplicableIdentifier(value);
            result &= IsNameUnique(value);
            return result;
        }

        /// <exclude/>
        public void SetNameInternal(string value)
        {
            SetName(value);
        }

        /// <exclude/>
        private ElementCheckResult IsNameUnique(string value)
        {
            // Starts from the Empty result, so the name counts as unique unless the namespace
            // check below adds an error.
            ElementCheckResult result = ElementCheckResult.Empty;
            if (CheckGetNamespace())
            {
                // A duplicate is reported only when the namespace can be read, exists and already
                // holds this port; a port not yet added to its namespace always passes.
                if ((this.Namespace != null) && (this.Namespace.OwnedMembers.ContainsValueOrID(this)) && (!this.Namespace.CheckUniqueName(this, value)))
                {
                    result &= new ElementCheckResult(() => new NameExistsInNamespaceMessage(),
                        () => new NameExistsInNamespaceException(new NameExistsInNamespaceMessage()));
                }
            }

            return result;
        }

        #endregion

        #region Setting description

        /// <summary>
        /// Internal description path: only the length is checked, not writeability, which
        /// CheckIsDescriptionWriteable always rejects.
        /// </summary>
        public ElementCheckResult TrySetDescriptionInternal(string value)
        {
            ElementCheckResult result = CheckSetDescriptionInternal(value);
            if (result)
            {
                SetDescription(value);
            }

            return result;
        }

        /// <exclude/>
        public ElementCheckResult CheckSetDescriptionInternal(string value)
        {
			ElementCheckResult result = new ElementCheckResult();

            // Null and empty descriptions are accepted; only text longer than DBColumnSizeLargest
            // fails.
            if (!string.IsNullOrEmpty(value) && value.Length > DBColumnSizeLargest)
            {
                result &= new ElementCheckResult(() => new StringTooLongMessage(),
                    () => new StringTooLongException(new StringTooLongMessage()));
            }

			return result;
        }

        /// <exclude/>
        public override ElementCheckResult CheckIsDescriptionWriteable()
        {
            // Returns the not-possible result for Description in every case, so descriptions are
            // changed only through TrySetDescriptionInternal.
            ElementCheckResult result = new ElementCheckResult(
                delegate()
                {
                    return new SetNotPossibleErrorMessage("Description");
                },
                delegate()
                {
                    return new SetNotPossibleErrorException(new SetNotPossibleErrorMessage("Description"));
                });

            return result;
        }

        /// <exclude/>
        protected override ElementCheckResult IsSwaElementAllowed(BaseElement value)
        {
             // The base result is kept only for null or for allowed element types; any other
             // non-null type replaces it with the not-allowed error.
             ElementCheckResult result = base.IsSwaElementAllowed(value);
             if(value != null && (!(value is DataElementValue) && !(value is OperationArgumentValue)))
             {
                    string entityName = (value as NamedEntity).Name;
                    SwaElementNotAllowedForVpuPortMessage message = new SwaElementNotAllowedForVpuPortMessage(entityName,
                        MessageForwarder.EncodeParameterLinkInfo("entity", value));
                    result = new ElementCheckResult(() => message,
                        () => new SwaElementNotAllowedException(message));
             }
             else if (value != null)
             {
                 // A Vpu is searched only for a required DataElementValue or for an OUT or INOUT
                 // argument, the cases that the direction getter maps to In or InOut.
                 Vpu vpu = null;

                 if (value is torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue)
                 {
                     if ((value as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue).IsRequired)
                     {
                         vpu = FindEntities.FindVpu(value as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue, this.Experiment());
                     }
                 }
                 else
                 {
                     OperationArgumentValue operationArgumentValue = value as OperationArgumentValue;
                     if( operationArgumentValue.ArgumentMode == ArgumentModeEnum.OUT || operationArgumentValue.ArgumentMode == ArgumentModeEnum.INOUT)
                     {
                         vpu = FindEntities.FindVpu(value as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgumentValue, this.Experiment());
                     }
                 }
                 if (vpu != null)
                 {
                     // Every port of the found Vpu is checked; a port linked to the same element
                     // with direction Out, or this port's stored direction being InOut, sets the
                     // incoming-ports error.
                     foreach (VpuPort port in vpu.VpuPorts)
                     {
                         if (port.SwaElement == value && (port.VpuPortDirection == SDVpuPortDirection.Out || this.vpuPortDirection == SDVpuPortDirection.InOut))
                         {
                             string entityName = (value as NamedEntity).Name;
                             InvalidNumberOfIncomingVpuPortsMessage message = new InvalidNumberOfIncomingVpuPortsMessage(entityName,
                                MessageForwarder.EncodeParameterLinkInfo("entity", value)
                                );
                             // Each match overwrites result, so this error replaces the base
                             // result even when that result had already failed.
                             result = new ElementCheckResult(() => message,
                                () => new InvalidNumberOfIncomingVpuPortsException(message));

                         }
                     }
                 }
                 
             }

			return result;
        }

        #endregion

        #endregion
    }
}
