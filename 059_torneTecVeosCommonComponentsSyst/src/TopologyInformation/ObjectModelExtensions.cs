using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Components.BuildDataImporter;
using torneTec.Veos.Common.Components.SystemBuilder.Exceptions;
using torneTec.Veos.Common.Components.SystemBuilder.Properties;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;
using VpuPortTransmissionFunction = torneTec.Veos.Common.Libraries.VeosObjectModel.VpuPortTransmissionFunction;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    /// <summary>
    /// Provides extension methods for necessary object model functionality. This extension affects all assemblies within
    /// the scope of the <see cref="torneTec.Veos.Common.Components.SystemBuilder"/> component instance.
    /// </summary>
    internal static class ObjectModelExtensions
    {
        /// <summary>
        /// Converts a given <see cref="BusTopologyProtocol"/> to a <see cref="BusProtocolType"/>.
        /// </summary>
        /// <param name="protocol">The protocol that should be converted.</param>
        /// <returns>An equivalent value of type <see cref="BusProtocolType"/></returns>
        internal static BusProtocolType ToBusProtocolType(this BusTopologyProtocol protocol)
        {
            // Only the three protocols below map across. Any other value, including one added to
            // the enum later, throws here rather than picking a default.
            switch (protocol)
            {
                case BusTopologyProtocol.Can:
                    return BusProtocolType.Can;
                // The topology side tells LIN master apart from other LIN roles, but the object
                // model has a single Lin value, so only the master role converts.
                case BusTopologyProtocol.LinMaster:
                    return BusProtocolType.Lin;
                case BusTopologyProtocol.Ethernet:
                    return BusProtocolType.Ethernet;
                default:
                    throw new InvalidOperationException(string.Format("{0} is not supported.", protocol));
            }
        }

        /// <summary>
        /// Converts a given <see cref="BusProtocolType"/> to a <see cref="BusTopologyProtocol"/>.
        /// </summary>
        /// <param name="protocol">The protocol that should be converted.</param>
        /// <returns>An equivalent value of type <see cref="BusTopologyProtocol"/></returns>
        internal static BusTopologyProtocol ToBusTopologyProtocol(this BusProtocolType protocol)
        {
            switch (protocol)
            {
                case BusProtocolType.Can:
                    return BusTopologyProtocol.Can;
                // Going back, every Lin bus becomes LinMaster, so a round trip from the topology
                // side keeps only the master role.
                case BusProtocolType.Lin:
                    return BusTopologyProtocol.LinMaster;
                case BusProtocolType.Ethernet:
                    return BusTopologyProtocol.Ethernet;
                default:
                    throw new InvalidOperationException(string.Format("{0} is not supported.", protocol));
            }
        }

        /// <summary>
        /// Converts a given <see cref="VpuPortTransmissionFunction"/> to a <see cref="Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction"/>.
        /// </summary>
        /// <param name="transmissionFunction">The transmission function that should be converted.</param>
        /// <returns>An equivalent value of type <see cref="Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction"/></returns>
        internal static Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction
            ToInternalTransmissionFunction(this VpuPortTransmissionFunction transmissionFunction)
        {
            // Unlike the protocol mapping, an unknown transmission function falls back to Linear
            // instead of throwing, so an unmapped value changes silently.
            switch (transmissionFunction)
            {
                case VpuPortTransmissionFunction.Linear:
                    return Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction.Linear;
                case VpuPortTransmissionFunction.Quadratic:
                return Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction.Quadratic;
                case VpuPortTransmissionFunction.Cubic:
                    return Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction.Cubic;
                default:
                    return Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction.Linear;
            }
        }

        /// <summary>
        /// Converts a given <see cref="Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction"/> to a <see cref="VpuPortTransmissionFunction"/>.
        /// </summary>
        /// <param name="transmissionFunction">The transmission function that should be converted.</param>
        /// <returns>An equivalent value of type <see cref="VpuPortTransmissionFunction"/></returns>
        internal static VpuPortTransmissionFunction
            ToTargetTransmissionFunction(this Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction transmissionFunction)
        {
            // Same fallback as the other direction: anything not listed becomes Linear.
            switch (transmissionFunction)
            {
                case Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction.Linear:
                    return VpuPortTransmissionFunction.Linear;
                case Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction.Quadratic:
                    return VpuPortTransmissionFunction.Quadratic;
                case Libraries.BuilderTypes.Topology.VpuPortTransmissionFunction.Cubic:
                    return VpuPortTransmissionFunction.Cubic;
                default:
                    return VpuPortTransmissionFunction.Linear;
            }
        }

        /// <summary>
        /// Retrieves a single item from the collection referenced by its name.
        /// </summary>
        /// <typeparam name="TItemType">The type of named simulation object that is to be retrieved.</typeparam>
        /// <param name="collection">The collection that shall be searched.</param>
        /// <param name="name">The name of the element that shall be found.</param>
        /// <param name="caseSensitive">Indicates whether the search should be case sensitive or not. Default is true.</param>
        /// <returns>The item referenced by the specified name or null</returns>
        internal static TItemType GetItemByName<TItemType>(this IEnumerable<TItemType> collection, string name, bool caseSensitive = true) where TItemType : INamedSimulationObject
        {
            // Returns the first match, so with duplicate names the earlier item wins; no match or
            // an empty collection gives default(TItemType). Invariant comparison, never the
            // current culture, so results do not depend on the machine's locale.
            return collection.FirstOrDefault(
                item => string.Equals(item.Name, name,
                                      caseSensitive ? StringComparison.InvariantCulture : StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Converts a given <see cref="ImportDataSource"/> value to the corresponding VpuKind.
        /// </summary>
        /// <param name="vpuDataSource">The import data source to convert.</param>
        /// <returns>An equivalent <see cref="VpuKind"/> value.</returns>
        internal static VpuKind ToVpuKind(this ImportDataSource vpuDataSource)
        {
            // A source that is not documented or not available counts as PPC, not as the general
            // fallback below.
            if (ImportDataSource.NotDocumented == vpuDataSource || vpuDataSource == ImportDataSource.NotAvailable)
            {
                return VpuKind.PPC;
            }
            if (ImportDataSource.Paversi == vpuDataSource)
            {
                return VpuKind.SimulinkLibrary;
            }
            if (ImportDataSource.C2000 == vpuDataSource)
            {
                return VpuKind.TIC2XXX;
            }
            // Any source not tested above, including new enum values, is treated as a Simulink
            // library.
            return VpuKind.SimulinkLibrary;
        }

        /// <summary>
        /// Converts a given <see cref="PilCommunicationBaudRate"/> value to a corresponding <see cref="SerialBaudRate"/>.
        /// </summary>
        /// <param name="baudRate">The baud rate discrete value.</param>
        /// <returns>An equivalent <see cref="SerialBaudRate"/> value.</returns>
        internal static SerialBaudRate ToObjectBaudRate(this PilCommunicationBaudRate baudRate)
        {
            // The two enums are compared by their underlying integers, so this only holds while
            // both declare each rate with the same numeric value.
            if ((int)PilCommunicationBaudRate.B9600 == (int)baudRate)
            {
                return SerialBaudRate.B9600;
            }
            if ((int)PilCommunicationBaudRate.B19200 == (int)baudRate)
            {
                return SerialBaudRate.B19200;
            }
            if ((int)PilCommunicationBaudRate.B38400 == (int)baudRate)
            {
                return SerialBaudRate.B38400;
            }
            if ((int)PilCommunicationBaudRate.B57600 == (int)baudRate)
            {
                return SerialBaudRate.B57600;
            }
            if ((int)PilCommunicationBaudRate.B115200 == (int)baudRate)
            {
                return SerialBaudRate.B115200;
            }
            // Unmatched rates map to Unknown instead of throwing, so reading from the topology
            // never fails on a rate.
            return SerialBaudRate.Unknown;
        }

        /// <summary>
        /// Converts a given <see cref="SerialBaudRate"/> value to a corresponding <see cref="PilCommunicationBaudRate"/>.
        /// </summary>
        /// <param name="baudRate">The baud rate discrete value.</param>
        /// <returns>An equivalent <see cref="PilCommunicationBaudRate"/> value.</returns>
        internal static PilCommunicationBaudRate ToTopologyBaudRate(this SerialBaudRate baudRate)
        {
            if ((int)SerialBaudRate.B9600 == (int)baudRate)
            {
                return PilCommunicationBaudRate.B9600;
            }
            if ((int)SerialBaudRate.B19200 == (int)baudRate)
            {
                return PilCommunicationBaudRate.B19200;
            }
            if ((int)SerialBaudRate.B38400 == (int)baudRate)
            {
                return PilCommunicationBaudRate.B38400;
            }
            if ((int)SerialBaudRate.B57600 == (int)baudRate)
            {
                return PilCommunicationBaudRate.B57600;
            }
            if ((int)SerialBaudRate.B115200 == (int)baudRate)
            {
                return PilCommunicationBaudRate.B115200;
            }
            // Writing is strict where reading is lenient: Unknown or any other unlisted rate
            // throws, so a port read as Unknown cannot be written back.
            throw new SystemBuilderException(Resources.ObjectModelExtensions_ToTargetBaudRate_UnsupportedBaudRate + baudRate);
        }

        /// <summary>
        /// Sets the initial values for the <see cref="IVectorialVpuPort"/> when writing the
        /// topology to the target.
        /// </summary>
        /// <param name="vectorialVpuPort">The port part of the object model.</param>
        /// <param name="initialValues">The values that should be set.</param>
        /// <param name="padMissingValues">If true the vectorial port initial values will be padded with 0. Otherwise, an exception is thrown.</param>
        internal static void SetInitialValues(this IVectorialVpuPort vectorialVpuPort, double[] initialValues, bool padMissingValues)
        {
            // A null port or a null array is ignored, leaving existing initial values as they are.
            if (vectorialVpuPort == null || null == initialValues)
            {
                return;
            }
            // Without padding the lengths must match exactly. With padding, a shorter array is
            // filled with zeros and a longer one is cut off, so for ArraySize 4 and values {1, 2}
            // the elements get 1, 2, 0, 0.
            if (!padMissingValues && vectorialVpuPort.ArraySize != initialValues.LongLength)
            {
                throw new SystemBuilderException(string.Format(Resources.ObjectModelExtensions_SetInitialValues_ArraySizeMismatch, vectorialVpuPort.ArraySize, initialValues.LongLength));
            }
            int index = 0;
            foreach (var element in vectorialVpuPort.Elements)
            {
                // Extra elements beyond the array get zero, so stale values from an earlier write
                // are overwritten.
                if (index < initialValues.LongLength)
                {
                    element.InitialValue = initialValues[index];
                }
                else
                {
                   element.InitialValue = 0; 
                }
                index++;
            }
        }
    }
}
