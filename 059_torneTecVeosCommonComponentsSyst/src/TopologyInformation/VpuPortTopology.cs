/*
 * Keeps a VPU port in the topology in step with a wrapped port, which is either scalar or
 * vectorial. RefreshFromWrappedObject copies direction, access index, transmission function, text
 * fields and initial values into local state. UpdateWrappedObject writes them back. When
 * HasScalarDataType no longer matches the kind of the wrapped port, it instead removes that port
 * from its VPU and calls WriteInformation. CreateNewWrappedObject then chooses the port kind from
 * the flag. ArraySize always reads 0 for scalar ports.
 */
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
    using torneTec.Veos.Common.Libraries.VeosObjectModel;
    using VpuPortTransmissionFunction = torneTec.Veos.Common.Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal sealed class VpuPortTopology : HierarchicalTopologyInformationItem<IVpuPortBase, VpuTopology, IVpuTopology>, IVpuPortTopology, ITopologyInformationObject, IHierarchicalTopologyItem<IVpuTopology>
    {
        /// <summary>
        /// Created in InitializeInternal. It must exist before RefreshFromWrappedObject or
        /// SetDefaultValuesInternal run, because both clear it. It is handed out as a mutable
        /// collection through ConnectedPorts.
        /// </summary>
        private IList<IVpuPortTopology> connectedPorts;
        /// <summary>
        /// Holds a single value for scalar ports and one value per data element, in order, for
        /// vectorial ports.
        /// </summary>
        private double[] initialValue;
        /// <summary>
        /// The stored size. The ArraySize getter hides it for scalar ports.
        /// </summary>
        private uint arraySize;
        private bool canSend;
        private bool canReceive;
        private bool hasScalarDataType;
        private VpuPortTransmissionFunction transmissionFunction;
        private uint internalAccessIndex;
        private string description;
        private string unit;
        private string origin;

        public VpuPortTopology(IVpuPortBase wrappedObject, VpuTopology owner) : base(wrappedObject, owner)
        {
        }

        public VpuPortTopology(string name, Guid id, VpuTopology owner) : base(name, id, owner)
        {
        }

        /// <summary>
        /// The port kind follows HasScalarDataType. An existing target of that kind is reused;
        /// otherwise one is created under the owning VPU with no constructor arguments.
        /// </summary>
        protected override IVpuPortBase CreateNewWrappedObject()
        {
            if (this.HasScalarDataType)
            {
                return (TopologyInformationObjectFactory.GetExistingTargetItem<IScalarVpuPort>(this) ?? TopologyInformationObjectFactory.CreateItem<IScalarVpuPort>(base.Owner, this, new object[0]));
            }
            return (TopologyInformationObjectFactory.GetExistingTargetItem<IVectorialVpuPort>(this) ?? TopologyInformationObjectFactory.CreateItem<IVectorialVpuPort>(base.Owner, this, new object[0]));
        }

        protected override void InitializeInternal()
        {
            base.InitializeInternal();
            this.connectedPorts = new List<IVpuPortTopology>();
        }

        /// <summary>
        /// Detaches the port from its owning VPU before the base invalidation runs. Nothing is
        /// removed when there is no wrapped object.
        /// </summary>
        protected override void InvalidateWrappedObject()
        {
            if (base.WrappedObject != null)
            {
                base.WrappedObject.Owner.RemoveVpuPort(base.WrappedObject);
            }
            base.InvalidateWrappedObject();
        }

        /// <summary>
        /// True when the flag and the wrapped port disagree: a scalar port with the flag false, or
        /// a non-scalar port with the flag true.
        /// </summary>
        private bool CheckPortTypeHasChanged()
        {
            if (base.WrappedObject is IScalarVpuPort)
            {
                return !this.HasScalarDataType;
            }
            return this.HasScalarDataType;
        }

        protected override void RefreshFromWrappedObject()
        {
            base.RefreshFromWrappedObject();
            this.connectedPorts.Clear();
            // Sends gives send-only, Receives gives receive-only, and any other direction sets
            // both flags.
            this.CanReceive = base.WrappedObject.Direction != VpuPortDirection.Sends;
            this.CanSend = base.WrappedObject.Direction != VpuPortDirection.Receives;
            this.InternalAccessIndex = base.WrappedObject.AccessIndex;
            this.TransmissionFunction = base.WrappedObject.TransmissionFunction.ToInternalTransmissionFunction();
            this.Unit = base.WrappedObject.Unit ?? string.Empty;
            this.Description = base.WrappedObject.Description ?? string.Empty;
            this.Origin = base.WrappedObject.Origin ?? string.Empty;
            if (base.WrappedObject is IScalarVpuPort)
            {
                this.HasScalarDataType = true;
                IScalarVpuPort wrappedObject = (IScalarVpuPort) base.WrappedObject;
                // The InitialValue setter first sets arraySize to 1 from the one-element array.
                // The next line resets it to 0 for the scalar case.
                this.InitialValue = new double[] { wrappedObject.Element.InitialValue };
                this.arraySize = 0;
            }
            else if (base.WrappedObject is IVectorialVpuPort)
            {
                this.HasScalarDataType = false;
                IVectorialVpuPort port2 = (IVectorialVpuPort) base.WrappedObject;
                // The setter sizes arraySize from the number of elements. The port's own ArraySize
                // then overwrites it.
                this.InitialValue = port2.Elements.Select<IVpuPortDataElement, double>(element => element.InitialValue).ToArray<double>();
                this.arraySize = port2.ArraySize;
            }
        }

        protected override void SetDefaultValuesInternal()
        {
            base.SetDefaultValuesInternal();
            // Assigned to the field rather than the property, so the setter's arraySize sync is
            // skipped. The default is a scalar port with initial value 0.0.
            double[] numArray = new double[] { 0.0 };
            this.initialValue = numArray;
            this.arraySize = 0;
            this.HasScalarDataType = true;
            this.connectedPorts.Clear();
            this.Unit = string.Empty;
            this.Description = string.Empty;
            this.Origin = string.Empty;
        }

        protected override void UpdateWrappedObject()
        {
            // On a kind change, the old port is removed through InvalidateWrappedObject, and
            // WriteInformation is called in place of the field updates below.
            if (this.CheckPortTypeHasChanged())
            {
                this.InvalidateWrappedObject();
                this.WriteInformation();
            }
            else
            {
                VpuPortDirection sends;
                base.UpdateWrappedObject();
                // Both flags give Both, and send-only gives Sends. Every other case, including
                // neither flag set, gives Receives.
                if (this.CanReceive && this.CanSend)
                {
                    sends = VpuPortDirection.Both;
                }
                else if (this.CanSend)
                {
                    sends = VpuPortDirection.Sends;
                }
                else
                {
                    sends = VpuPortDirection.Receives;
                }
                base.WrappedObject.Direction = sends;
                base.WrappedObject.AccessIndex = this.InternalAccessIndex;
                base.WrappedObject.TransmissionFunction = this.TransmissionFunction.ToTargetTransmissionFunction();
                base.WrappedObject.Unit = this.Unit ?? string.Empty;
                base.WrappedObject.Description = this.Description ?? string.Empty;
                base.WrappedObject.Origin = this.Origin ?? string.Empty;
                if (base.WrappedObject is IScalarVpuPort)
                {
                    IScalarVpuPort wrappedObject = (IScalarVpuPort) base.WrappedObject;
                    // Only the first value is used. A null or empty array writes 0.0.
                    if ((this.initialValue != null) && (this.initialValue.LongLength > 0L))
                    {
                        wrappedObject.Element.InitialValue = this.initialValue[0];
                    }
                    else
                    {
                        wrappedObject.Element.InitialValue = 0.0;
                    }
                }
                else if (base.WrappedObject is IVectorialVpuPort)
                {
                    IVectorialVpuPort vectorialPort = (IVectorialVpuPort) base.WrappedObject;
                    // The size is written before the values. Stored values are passed with true;
                    // otherwise a zero array of ArraySize length is passed with false.
                    vectorialPort.ArraySize = this.ArraySize;
                    if ((this.initialValue != null) && (this.initialValue.LongLength > 0L))
                    {
                        vectorialPort.SetInitialValues(this.initialValue, true);
                    }
                    else
                    {
                        // Example: an ArraySize of 3 gives {0.0, 0.0, 0.0}, and an ArraySize of 0
                        // gives an empty array.
                        double[] dataElementValues = new double[this.ArraySize];
                        for (long i = 0L; i < dataElementValues.LongLength; i += 1L)
                        {
                            dataElementValues[i] = 0.0;
                        }
                        vectorialPort.SetInitialValues(dataElementValues, false);
                    }
                }
            }
        }

        public bool CanSend
        {
            get
            {
                return this.canSend;
            }
            set
            {
                base.SetValue<bool>(value, ref this.canSend);
            }
        }

        public bool CanReceive
        {
            get
            {
                return this.canReceive;
            }
            set
            {
                base.SetValue<bool>(value, ref this.canReceive);
            }
        }

        public bool HasScalarDataType
        {
            get
            {
                return this.hasScalarDataType;
            }
            set
            {
                base.SetValue<bool>(value, ref this.hasScalarDataType);
            }
        }

        public ICollection<IVpuPortTopology> ConnectedPorts
        {
            get
            {
                return this.connectedPorts;
            }
        }

        public VpuPortTransmissionFunction TransmissionFunction
        {
            get
            {
                return this.transmissionFunction;
            }
            set
            {
                base.SetValue<VpuPortTransmissionFunction>(value, ref this.transmissionFunction);
            }
        }

        /// <summary>
        /// Assigns the fields directly, without SetValue. A non-null array also sets arraySize to
        /// its length, so 4 values give 4. Null is replaced by a zero array of the current
        /// ArraySize, which is empty for a scalar port.
        /// </summary>
        public double[] InitialValue
        {
            get
            {
                return this.initialValue;
            }
            set
            {
                if (value != null)
                {
                    this.initialValue = value;
                    this.arraySize = Convert.ToUInt32(value.Length);
                }
                else
                {
                    this.initialValue = new double[this.ArraySize];
                }
            }
        }

        /// <summary>
        /// Reads 0 for every scalar port, whatever arraySize holds. The stored size shows again
        /// once HasScalarDataType becomes false.
        /// </summary>
        public uint ArraySize
        {
            get
            {
                if (this.HasScalarDataType)
                {
                    return 0;
                }
                return this.arraySize;
            }
            set
            {
                base.SetValue<uint>(value, ref this.arraySize);
            }
        }

        public uint InternalAccessIndex
        {
            get
            {
                return this.internalAccessIndex;
            }
            set
            {
                base.SetValue<uint>(value, ref this.internalAccessIndex);
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                base.SetValue<string>(value, ref this.description);
            }
        }

        public string Unit
        {
            get
            {
                return this.unit;
            }
            set
            {
                base.SetValue<string>(value, ref this.unit);
            }
        }

        public string Origin
        {
            get
            {
                return this.origin;
            }
            set
            {
                base.SetValue<string>(value, ref this.origin);
            }
        }

        /// <summary>
        /// The root is the owning VPU.
        /// </summary>
        internal override ITopologyRootObject Root
        {
            get
            {
                return base.Owner;
            }
        }
    }
}
