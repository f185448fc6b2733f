using System.Globalization;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    // Constants and defines made from values of the RTE view.
    public static partial class RteVariableServer
    {
        /// <summary>The define of a data type's invalid value (InvalidValue_&lt;type&gt;).</summary>
        public static DDVariableID DemandInvalidValue(RteDataType dataType)
        {
            double value = double.Parse(dataType.InvalidValue, CultureInfo.InvariantCulture);
            string name = "InvalidValue_" + dataType.Name;
            return DDVariableServer.DemandScalar(dd, new DDPathName("AUTOSAR/INVALID_VALUES/" + name),
                RteVariableClassServer.DemandInvalidValueDefines(dd), RteDataTypeServer.CreateType(dataType),
                DDScaleServer.CreateVoidScaling(dd), name, value, value, value);
        }

        /// <summary>The define of a symbolic scaling's value, in the enumeration of the data type.</summary>
        public static DDVariableID DemandSymbolicScalingEnumValue(RteSymbolicScaling scaling, RteDataType dataType, string name, double value)
        {
            return DDVariableServer.DemandScalar(dd, new DDPathName("AUTOSAR/RTE_SYMBOLIC_SCALING_ENUMERATIONS/" + dataType.Name + "/" + name),
                RteVariableClassServer.DemandSymbolicScalingEnumerations(dd), RteDataTypeServer.CreateType(dataType),
                DDScaleServer.CreateVoidScaling(dd), name, value, value, value);
        }

        /// <summary>The constant a scalar signal starts with (Rte_C_&lt;signal&gt;).</summary>
        public static DDVariableID DemandInitConstForScalarSignal(DSDataDictionary dataDictionary, DDVariableID signal, double value)
        {
            string name = "Rte_C_" + signal.SymbolName;
            return DDVariableServer.DemandScalar(dataDictionary, new DDPathName("RTE/InitValues/" + name),
                RteVariableClassServer.DemandMMConst(signal.Type), signal.Type, signal.Scaling, name, value, value, value);
        }

        /// <summary>The constant an array signal starts with, one value per element.</summary>
        public static DDVariableID DemandInitConstForArraySignal(DSDataDictionary dataDictionary, DDVariableID signal, double[] values)
        {
            string name = "Rte_C_" + signal.SymbolName;
            return DDVariableServer.DemandVector(dataDictionary, new DDPathName("RTE/InitValues/" + name),
                RteVariableClassServer.DemandMMConst(signal.Type), signal.Type, signal.Scaling, name, values);
        }

        /// <summary>
        /// The constant a struct signal starts with: a struct whose components mirror the
        /// signal's, each with the component's initial values; parent is the constant the
        /// components go into (null for the top constant).
        /// </summary>
        public static DDVariableID DemandInitConstForStructSignal(DSDataDictionary dataDictionary, DDVariableID parent, DDVariableID signal)
        {
            DDVariableID constant;
            if (parent == null)
            {
                string name = "Rte_C_" + signal.SymbolName;
                constant = DDVariableServer.DemandStruct(dataDictionary, new DDPathName("RTE/InitValues/" + name),
                    RteVariableClassServer.DemandMMConst(signal.Type), signal.Type, name);
            }
            else if (signal.Children.Count > 0)
            {
                constant = DDVariableServer.DemandComponentScalar(dataDictionary, parent, signal.Name,
                    DDVariableClassServer.demandStructComponentVariableClass(dataDictionary), signal.Type, signal.Scaling, "$D", 0);
            }
            else
            {
                double[] values = DDVariableServer.GetInitialValues(signal) ?? new double[] { 0.0 };
                uint[] width = DDVariableServer.GetWidth(signal);
                constant = width == null
                    ? DDVariableServer.DemandComponentScalar(dataDictionary, parent, signal.Name,
                        DDVariableClassServer.demandStructComponentVariableClass(dataDictionary), signal.Type, signal.Scaling, "$D", values[0])
                    : DDVariableServer.DemandComponentVector(dataDictionary, parent, signal.Name,
                        DDVariableClassServer.demandStructComponentVariableClass(dataDictionary), signal.Type, signal.Scaling, "$D", width[0], values);
            }
            foreach (DDVariableID component in signal.Children)
            {
                DemandInitConstForStructSignal(dataDictionary, constant, component);
            }
            return constant;
        }

        /// <summary>
        /// The counter of a task that runs a part of it every factor-th time only
        /// (Rte_Cnt_&lt;task&gt;_&lt;factor&gt;), starting at initialValue.
        /// </summary>
        public static DDVariableID DemandDownSamplingCounter(DSDataDictionary dataDictionary, RteTask task, uint factor, int initialValue)
        {
            string name = "Rte_Cnt_" + task.Name + "_" + factor;
            DDVariableID counter = DDVariableServer.DemandScalar(dataDictionary, new DDPathName("RTE/Tasks/" + task.Name + "/" + name),
                RteVariableClassServer.DemandMMVar(dataDictionary, MemoryMapSizePostfixes._UNSPECIFIED), DDTypedefServer.DemandUInt32(dataDictionary),
                DDScaleServer.CreateVoidScaling(dataDictionary), name, initialValue, 0, factor);
            CreateInstance(counter);
            return counter;
        }

        /// <summary>
        /// The link of the element's root in the modelling tool, for messages; an element below
        /// the root is named by its path from the root ("root.element").
        /// </summary>
        public static string GetDataElementSourceRefUrl(RteDataElementBase rootElement, RteDataElementBase element, ref string name)
        {
            if (rootElement != null && element != null && rootElement != element)
            {
                name = rootElement.Name + "." + element.Name;
            }
            return MessageService.EncodeParameterLinkInfo(rootElement == null ? null : rootElement.SystemDeskEntity);
        }
    }
}
