// Stand-in for the layout host's connection object (torneTec.Common.VariableAccessLib.ConnectionObject,
// part of the host's instrument framework): its owner, the host's variable access manager, and the
// connection modification notifications.
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization;
using torneTec.Visualization.Layouter;

namespace torneTec.Visualization
{
    public partial class ConnectionModificationEventArgs
    {
        public ConnectionModificationEventArgs(ConnectionModificationType modificationType)
        {
            ModificationType = modificationType;
        }

        public ConnectionModificationType ModificationType { get; }
    }
}

namespace torneTec.Common.VariableAccessLib
{
    public abstract partial class ConnectionObject
    {
        protected ConnectionObject(object owner)
        {
            Owner = owner;
        }

        /// <summary>The instrument the connection object belongs to.</summary>
        public object Owner { get; private set; }

        /// <summary>The host's variable access manager (set by the host when the instrument is created).</summary>
        public IVaVariableAccessManager VarAccessManager { get; set; }

        public VaVariableAccessType VarAccessType { get; set; } = VaVariableAccessType.vaVariableAccessReadWrite;

        public IClientComponentAccessProvider ClientComponentAccessProvider { get; set; }

        public IDisplayFormat GlobalDisplayFormat { get; set; } = new DisplayFormat();

        public InstrumentAttributes OwningInstrumentsAttributes => Owner == null ? null : (InstrumentAttributes)Attribute.GetCustomAttribute(Owner.GetType(), typeof(InstrumentAttributes));

        public event EventHandler<ConnectionModificationEventArgs> ConnectionModifying;

        public event EventHandler<ConnectionModificationEventArgs> ConnectionModified;

        public event EventHandler<ConnectionModificationEventArgs> ConnectionModificationStarted;

        public event EventHandler<ConnectionModificationEventArgs> ConnectionModificationEnded;

        protected void OnConnectionModifying(ConnectionModificationEventArgs e) => ConnectionModifying?.Invoke(this, e);

        protected void OnConnectionModified(ConnectionModificationEventArgs e) => ConnectionModified?.Invoke(this, e);

        protected void OnStartConnectionModification(ConnectionModificationType type) => ConnectionModificationStarted?.Invoke(this, new ConnectionModificationEventArgs(type));

        protected void OnEndConnectionModification(ConnectionModificationType type) => ConnectionModificationEnded?.Invoke(this, new ConnectionModificationEventArgs(type));

        /// <summary><c>true</c> when the variable's conversion can be shown by the manager.</summary>
        protected bool VariableInfoIsSupportedForConversion(IVaVariableInfo variableInfo, VariableManagerBase variableManager) => variableInfo != null && variableManager != null && variableManager.VariableIsSupported(variableInfo);
    }
}

namespace torneTec.Visualization.Layouter
{
    public partial class InstrumentAttributes
    {
        /// <summary><c>true</c> when the instrument type's SupportedDataType attribute takes the data type.</summary>
        public bool IsDataTypeSupported(VaDataTypeConstants dataType)
        {
            var supported = Attribute.GetCustomAttribute(InstrumentType, typeof(SupportedDataTypeAttribute)) as SupportedDataTypeAttribute;
            if (supported == null)
            {
                return true;
            }
            switch (dataType)
            {
                case VaDataTypeConstants.VaDataTypeFloat:
                    return supported.DataTypes.Contains(DSTEnumSupportedDataType.Floating);
                case VaDataTypeConstants.VaDataTypeInteger:
                case VaDataTypeConstants.VaDataTypeBool:
                    return supported.DataTypes.Contains(DSTEnumSupportedDataType.Integer);
                default:
                    return false;
            }
        }

        /// <summary><c>true</c> when the instrument type's VariableCharacteristic attribute takes the characteristic.</summary>
        public bool IsVariableCharacteristicSupported(VaVariableCharacteristicsConstants characteristic)
        {
            var supported = Attribute.GetCustomAttribute(InstrumentType, typeof(VariableCharacteristicAttribute)) as VariableCharacteristicAttribute;
            return supported == null || supported.Characteristics.Contains(characteristic);
        }
    }
}
