// Stand-in for the layout host's instrument framework (torneTec.Visualization.Layouter): further members
// of its bases that the instruments use — the variable manager state (values, conversions, display
// formats), the connection object's access to the variable access manager, and the instrument's host
// services. State is held here; the host's own behaviour (dialogs, online access) is not.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;
using torneTec.Visualization.DragAndDrop;
using torneTec.Visualization.Layouter;

namespace torneTec.Visualization
{
    /// <summary>Hands out host client components by type.</summary>
    public interface IClientComponentAccessProvider
    {
        T GetComponent<T>() where T : class;
    }

    /// <summary>A display format (decimal, hexadecimal, binary) and the formatting of values in it.</summary>
    public partial interface IDisplayFormat
    {
        DisplayFormatMode Mode { get; set; }

        string GetFormattedValue(object value);
    }

    /// <summary>The display format of a variable manager.</summary>
    public class DisplayFormat : IDisplayFormat
    {
        private DisplayFormatMode m_Mode = DisplayFormatMode.Dec;

        public DisplayFormatMode Mode
        {
            get => m_Mode;
            set
            {
                if (m_Mode != value)
                {
                    m_Mode = value;
                    DisplayFormatChanged?.Invoke(value);
                }
            }
        }

        public event DisplayFormatChangedEventHandler DisplayFormatChanged;

        public string GetFormattedValue(object value)
        {
            switch (Mode)
            {
                case DisplayFormatMode.Hex:
                    return "0x" + Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString("X", CultureInfo.InvariantCulture);
                case DisplayFormatMode.Bin:
                case DisplayFormatMode.Binary:
                    return "0b" + Convert.ToString(Convert.ToInt64(value, CultureInfo.InvariantCulture), 2);
                default:
                    return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }


    }

    /// <summary>The small and big increments of a variable, in source units.</summary>
    public class CustomIncrements : global::torneTec.Visualization.Automation.IViIncrements
    {
        public double SourceSmall { get; set; } = 1;

        public double SourceBig { get; set; } = 10;
    }

    /// <summary>The variable a manager is connected to, through its accessor.</summary>
    public partial class VariableAdapter : IVariableAdapter
    {
        public VariableAdapter(IVaVariableAccessor variableAccessor)
        {
            VariableAccessor = variableAccessor;
        }

        public IVaVariableAccessor VariableAccessor { get; set; }

        /// <summary><c>true</c> once the accessor's value buffer must be read again.</summary>
        public bool IsValueBufferUpdateRequired { get; private set; }

        public void ValueBufferUpdateRequired() => IsValueBufferUpdateRequired = true;

        public string VariableMappingName { get; set; }

        public double BigIncrement { get; set; } = 10;

        public double SmallIncrement { get; set; } = 1;

        public IVaVariableInfo GetVariableInfo() => VariableAccessor?.VariableInfo;
    }

    public delegate void ReadOnlyStateChangedEventHandler(bool readOnly);

    public delegate void DisplayFormatChangedEventHandler(DisplayFormatMode newMode);

    /// <summary>The variable a manager is connected to, as the navigator's elements see it.</summary>
    public interface IVariableAdapter
    {
        IVaVariableAccessor VariableAccessor { get; }
    }

    public delegate void ValueConversionModeChangedEventHandler(ValueConversionMode newMode);

    public abstract partial class VariableManagerBase
    {
        private ValueConversionMode m_ValueConversionMode = ValueConversionMode.Default;

        public Guid Guid { get; } = Guid.NewGuid();

        public virtual ConnectionObject ConnectionObject { get; set; }

        public virtual object Instrument { get; set; }

        public IClientComponentAccessProvider ClientComponentAccess { get; private set; }

        public InstrumentAttributes OwningInstrumentsAttributes { get; private set; }

        public IDisplayFormat GlobalDisplayFormat { get; private set; }

        public object Owner { get; private set; }

        private object m_SourceValue;

        private object m_Value;

        /// <summary>The value as the variable holds it (a value store), before any conversion; a value set while connected is written to the variable.</summary>
        public virtual object SourceValue
        {
            get => (MainVariableAccessor as Variable)?.Value ?? m_SourceValue;
            set => SetValue(ref m_SourceValue, value);
        }

        /// <summary>The converted (physical) value (a value store); a value set while connected is written to the variable.</summary>
        public virtual object Value
        {
            get => (MainVariableAccessor as Variable)?.Value ?? m_Value;
            set => SetValue(ref m_Value, value);
        }

        private void SetValue(ref object field, object value)
        {
            if (MainVariableAccessor is Variable variable)
            {
                variable.Write((torneTec.ValueStoreKernelLib3.IValueStore)value);
                OnValueChanged(EventArgs.Empty);
            }
            else
            {
                field = value;
            }
        }

        public virtual object RefPageValue { get; set; }

        public virtual object RefPageSourceValue { get; set; }

        public virtual object WorkPageValue { get; set; }

        public virtual ValuePairListItem[] ValuePairList { get; set; }

        public string ConversionTableDefaultString { get; set; } = string.Empty;

        public virtual IConnectionAssignmentInternal ConnectionAssignment { get; set; }

        public virtual ICustomValueConversionInternal CustomValueConversion { get; set; }

        public IDisplayFormat SourceDisplayFormat { get; } = new DisplayFormatManagerSource();

        public IDisplayFormat ConvertedDisplayFormat { get; } = new DisplayFormatManagerConverted();

        /// <summary>The big and small increments in source units (the custom increments).</summary>
        public double BigIncrementSource => CustomIncrements.SourceBig;

        public double SmallIncrementSource => CustomIncrements.SourceSmall;

        /// <summary>Converts a source value into a converted value with the custom conversion.</summary>
        public virtual void CalculateConvertedValue(ref double value)
        {
            if (CustomValueConversion is CustomValueConversion conversion)
            {
                value = conversion.CalculateConvertedValue(value);
            }
        }

        public void CalculateConvertedValues(double[] values)
        {
            for (int i = 0; values != null && i < values.Length; i++)
            {
                CalculateConvertedValue(ref values[i]);
            }
        }

        public void CalculateSourceValues(double[] values)
        {
            for (int i = 0; values != null && i < values.Length; i++)
            {
                CalculateSourceValue(ref values[i]);
            }
        }

        public IDisplayFormat CurrentDisplayFormat => ValueConversionMode == ValueConversionMode.SourceValue ? SourceDisplayFormat : ConvertedDisplayFormat;

        public CustomIncrements CustomIncrements { get; } = new CustomIncrements();

        public bool IsDelayedAdjustmentActive { get; set; }

        public virtual int[] Dimensions => MainVariableAdapter?.GetVariableInfo()?.Dimensions is IVaDimensions dims ? ToArray(dims) : null;

        public virtual string VariableName => MainVariableAdapter?.GetVariableInfo()?.VariableName ?? string.Empty;

        public virtual string Unit { get; set; } = string.Empty;

        public virtual string BlockName { get; set; } = string.Empty;

        public virtual string Description { get; set; } = string.Empty;

        public virtual string Address { get; set; } = "0x0";

        public virtual string VariableMappingUnit { get; set; } = string.Empty;

        public virtual BaseType DataType { get; set; }

        public virtual bool IsValid => !IsConnected || MainVariableAdapter != null;

        public VariableAdapter MainVariableAdapter { get; private set; }

        public VariableAdapter MainVariable => MainVariableAdapter;

        public VariableManagerPropertyAccess VariableManagerPropertyAccess => new VariableManagerPropertyAccess(this);

        public virtual ValueConversionMode ValueConversionMode
        {
            get => m_ValueConversionMode;
            set
            {
                if (m_ValueConversionMode != value)
                {
                    m_ValueConversionMode = value;
                    ValueConversionModeChanged?.Invoke(value);
                }
            }
        }

        public event ValueConversionModeChangedEventHandler ValueConversionModeChanged;

        public event ReadOnlyStateChangedEventHandler ReadOnlyStateChanged;

        protected void OnReadOnlyStateChanged(bool readOnly) => ReadOnlyStateChanged?.Invoke(readOnly);

        /// <summary>Hands the manager the host services it works with, as the connection object does on creation.</summary>
        public void Initialize(IClientComponentAccessProvider clientComponentAccess, InstrumentAttributes owningInstrumentsAttributes, IDisplayFormat globalDisplayFormat, object owner)
        {
            ClientComponentAccess = clientComponentAccess;
            OwningInstrumentsAttributes = owningInstrumentsAttributes;
            GlobalDisplayFormat = globalDisplayFormat;
            Owner = owner;
            Instrument = owner;
            ConnectionObject = ConnectionObject ?? (owner as ConnectableInstrument)?.ConnectionObject;
        }

        /// <summary>Connects the manager to a variable (or, with <c>null</c>, disconnects it).</summary>
        public virtual void SetMainConnection(IVaVariableAccessor variableAccessor, bool triggeredByInternals)
        {
            MainVariableAdapter = variableAccessor == null ? null : new VariableAdapter(variableAccessor);
            MainVariableAccessor = variableAccessor;
            IsConnected = variableAccessor != null;
            if (variableAccessor != null)
            {
                VariableCharacteristics = variableAccessor.VariableInfo.VariableCharacteristics;
            }
            OnMainConnectionChanged(new ConnectionChangeEventArgs());
        }

        public bool IsSameVariable(IVaVariableInfo variableInfo) => variableInfo != null && string.Equals(GetVariableInfo()?.Path, variableInfo.Path, StringComparison.Ordinal);

        /// <summary>The accessor of the same variable in a recorded data item (here: the same accessor).</summary>
        public virtual IVaVariableAccessor GetSwitchedVariableAccessor(IVaVariableInfo variableInfo, string recordedDataItemName) => MainVariableAccessor;

        /// <summary>Converts a converted (physical) value back into a source value with the custom conversion.</summary>
        public virtual void CalculateSourceValue(ref double value)
        {
            if (CustomValueConversion is CustomValueConversion conversion)
            {
                value = conversion.CalculateSourceValue(value);
            }
        }

        public virtual void OnWriteModeChangedTableEditor(object sender, EventArgs e) => WriteModeChanged?.Invoke(sender, e);

        /// <summary>Replaces the macros the host knows: the connection, its unit and the instrument.</summary>
        public string ReplaceMacros(string text)
        {
            if (text == null)
            {
                return null;
            }
            return text.Replace("{%CONNECTION%}", VariableName)
                       .Replace("{%CONUNIT%}", Unit)
                       .Replace("{%INSTRUMENT%}", (Instrument as Control)?.Name ?? string.Empty)
                       .Replace("{%INSTRUMENTDESCRIPTION%}", string.Empty);
        }

        private static int[] ToArray(IVaDimensions dims)
        {
            var result = new int[dims.Count];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = dims.Item(i);
            }
            return result;
        }
    }

    /// <summary>The property panel's view of a variable manager.</summary>
    public partial class VariableManagerPropertyAccess
    {
        public VariableManagerPropertyAccess(VariableManagerBase variableManager)
        {
            VariableManager = variableManager;
        }

        public VariableManagerBase VariableManager { get; }

        public override string ToString() => VariableManager?.VariableName ?? string.Empty;
    }

    /// <summary>One entry of a conversion table: the source value and the text it is shown as.</summary>
    public partial class ValuePairListItem
    {
        public ValuePairListItem(object sourceValue, object convertedValue)
        {
            SourceItem = new ValuePairListValue(sourceValue);
            ConvertedItem = new ValuePairListValue(convertedValue);
        }

        public ValuePairListValue SourceItem { get; }

        public ValuePairListValue ConvertedItem { get; }
    }

    public class ValuePairListValue
    {
        public ValuePairListValue(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
