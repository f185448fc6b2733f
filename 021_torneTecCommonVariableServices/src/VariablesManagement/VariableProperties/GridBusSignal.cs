using torneTec.Common.VariableServices.Properties;
using torneTec.Visualization.PropertyGrid;
using torneTec.Visualization;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VDConverterManager;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// Wrapper class for IVDBusSignal objects that filters the visible properties.
    /// It is used to customize the representation of the IVDBusSignal objects in the grid.
    /// </summary>
    public class GridBusSignal : GridBusDataObject
    {
        /// <summary>
        /// Null when the wrapped object is not a bus signal; the signal getters rely on it being
        /// set.
        /// </summary>
        IVDBusSignal innerBusSignal = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public GridBusSignal()
        {
        }

        /// <summary>
        /// Constructor with inner IVDBusDataObject object for Quick Build.
        /// </summary>
        /// <param name="innerBusDataObject">The inner bus data object.</param>
        [Browsable(false)]
        public GridBusSignal(IVDBusDataObject innerBusDataObject)
            : base((IVDFSDataObject)innerBusDataObject)
        {
            // The explicit cast to IVDFSDataObject selects the base constructor that expects a
            // file-system data object, so innerBusDataObject in the base is filled through its own
            // "as" cast.
            innerBusSignal = innerBusDataObject as IVDBusSignal;
        }

        /// <summary>
        /// The inner IVDBusSignal object.
        /// </summary>
        [Browsable(false)]
        public IVDBusSignal InnerBusSignal
        {
            get { return innerBusSignal; }
            // Setting this does not update the inner bus data object held by the base class, so
            // signal and message properties may then come from different objects.
            set { innerBusSignal = value; }
        }

        /// <summary>
        /// Readable properties
        /// </summary>
        /// <summary>
        /// The start bit of the signal
        /// </summary>
        [SortOrder(10)]
        [LocalizableCategory("VariableProperties_BusSignalCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 8)]
        [LocalizableDisplayName("VariableProperties_BitPosition_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_BitPosition_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781323)]
        public uint BitPosition
        {
            // The bit position is read directly with no null guard, unlike BitLength.
            get { return innerBusSignal.BitPosition; }
        }

        /// <summary>
        /// The number of the bits used by the signal
        /// </summary>
        [SortOrder(9)]
        [LocalizableCategory("VariableProperties_BusSignalCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 8)]
        [LocalizableDisplayName("VariableProperties_BitLength_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_BitLength_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781324)]
        public uint? BitLength
        {
            // Returning uint? lets the grid show an empty cell when the bit length is not defined,
            // instead of a misleading zero.
            get
            {
                if (innerBusSignal.BitLengthSafe != null)
                    return (uint)innerBusSignal.BitLengthSafe;
                else
                    return null;
            }
        }

        /// <summary>
        /// Describes, if the signal is transmitted big or little endian
        /// </summary>
        [SortOrder(8)]
        [LocalizableCategory("VariableProperties_BusSignalCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 8)]
        [LocalizableDisplayName("VariableProperties_BusSignalByteOrder_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_BusSignalByteOrder_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781325)]
        public VDByteOrderConstants ByteOrder
        {
            // The enum value is passed through as is, so the grid uses the enum's own display for
            // big or little endian.
            get { return innerBusSignal.ByteOrder; }
        }
    }
}
