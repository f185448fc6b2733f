using System.Linq;
using torneTec.Veos.Common.Libraries.SmiReader.V10;

namespace torneTec.Veos.Common.Libraries.SmiReader
{

    /// <summary>
    /// Parser for SMI Version 1.0
    /// </summary>
    internal class SmiBaseParser10 : ISmiBaseParser
    {

        /// <summary>
        /// Load SMI information from an Xml document element into a
        /// <see cref="SmiParseInfo"/> instance.
        /// </summary>
        /// <param name="smiXmlDocument">
        /// SMI Xml file instance loaded from an Xml file.
        /// </param>
        /// <returns>
        /// A filled instance of <see cref="SmiParseInfo"/> or null.
        /// </returns>
        public SmiParseInfo LoadSmiStructure(Foundation.SmiXmlDocument smiXmlDocument)
        {
            SmiParseInfo result = null;
            // A null result is returned when the root element is not of the 1.0 type, so the
            // caller can try another parser.
            var simulationModelMetaInformation = smiXmlDocument.RootElement.RootElement as V10.SimulationModelMetaInformationType;
            if (simulationModelMetaInformation != null)
            {
                result = new SmiParseInfo(smiXmlDocument.XmlFile)
                {
                    ModelName = simulationModelMetaInformation.GeneralInfo.ModelName,
                    ModelAuthor = simulationModelMetaInformation.GeneralInfo.ModelAuthor,
                    ModelDescription = simulationModelMetaInformation.GeneralInfo.Description,
                    CompilerName = simulationModelMetaInformation.CodeDescription.Compiler.Name,
                    CompilerVersion = simulationModelMetaInformation.CodeDescription.Compiler.Version.Replace(".0", string.Empty)
                };
                // Load Timing Events
                foreach (TimingEventType timingEvent in simulationModelMetaInformation.ModelInterface.SimulatorEvents.TimingEventTypes)
                {
                    var info = new SmiParseTimingEvent
                    {
                        OutputsFunction = timingEvent.TriggeredFunction,
                        UpdateFunction = string.Empty,
                        SampleTime = timingEvent.Period,
                        Offset = 0.0
                    };
                    result.TimingEvents.Add(info);
                }
                // Load Mode Switch Events (Init, Terminate)
                foreach (ModeSwitchEventType modeSwitch in simulationModelMetaInformation.ModelInterface.SimulatorEvents.ModeSwitchEventTypes)
                {
                    // Mode switch events other than Initialize and Terminate are ignored.
                    if (modeSwitch.Name == V10.ModeSwitchEventTypeEnum.Initialize)
                    {
                        result.InitializeFunctions.Add(modeSwitch.ModeSwitchFunction);
                    }
                    if (modeSwitch.Name == V10.ModeSwitchEventTypeEnum.Terminate)
                    {
                        result.TerminateFunctions.Add(modeSwitch.ModeSwitchFunction);
                    }
                }
                // Load Receiver and Sender Ports
                foreach (SenderReceiverPortType senderReceiverPort in simulationModelMetaInformation.ModelInterface.ReceiverPorts)
                {
                    LoadPort(result.ReceiverPorts, senderReceiverPort, true);
                }
                foreach (SenderReceiverPortType senderReceiverPort in simulationModelMetaInformation.ModelInterface.SenderPorts)
                {
                    LoadPort(result.SenderPorts, senderReceiverPort, false);
                }
                // Load Sll/c Files and Include Directories
                foreach (FileReferenceType applicationFile in simulationModelMetaInformation.CodeDescription.ApplicationFiles)
                {
                    // Files of any other format are ignored.
                    if (applicationFile.FileFormat == V10.FileFormatEnum.Library)
                    {
                        result.Libraries.Add(applicationFile.Url);
                    }
                    if (applicationFile.FileFormat == V10.FileFormatEnum.CHeaderFile)
                    {
                        result.HeaderFiles.Add(applicationFile.Url);
                    }
                    if (applicationFile.FileFormat == V10.FileFormatEnum.CSourceFile)
                    {
                        result.SourceFiles.Add(applicationFile.Url);
                    }
                }
                foreach (var includeDirectory in simulationModelMetaInformation.CodeDescription.IncludeDirectories)
                {
                    result.IncludeDirectories.Add(includeDirectory);
                }
                // Ports are drawn at random on every load, so the same file gives different ports
                // each time it is parsed.
                SetXcpPorts(result);
            }
            return result;
        }

        /// <summary>
        /// Load a single port.
        /// </summary>
        /// <param name="ports">
        /// Parent list where the port must be added to.
        /// </param>
        /// <param name="port">
        /// The origin SMI port.
        /// </param>
        /// <param name="isReceiver">
        /// Flag if the port is an input port (or an output port).
        /// </param>
        private static void LoadPort(System.Collections.Generic.IList<SmiParsePort> ports,
            V10.SenderReceiverPortType port, bool isReceiver)
        {
            // Each variable becomes its own port entry with the port name, so one SMI port can
            // produce several entries.
            foreach (PrimitiveVariableType variable in port.ChoiceItems.PrimitiveVariableTypes)
            {
                LoadVariable(ports, port, variable, isReceiver);
            }
            foreach (FixedPointVariableType variable in port.ChoiceItems.FixedPointVariableTypes)
            {
                LoadVariable(ports, port, variable, isReceiver);
            }
        }

        /// <summary>
        /// Interpret a specific variable within a SenderReceiverPort,
        /// </summary>
        /// <param name="ports">
        /// Parent list where the port must be added to.
        /// </param>
        /// <param name="port">
        /// The origin SMI port.
        /// </param>
        /// <param name="variable">
        /// The origin SMI variable.
        /// </param>
        /// <param name="isReceiver">
        /// Flag if the port is an input port (or an output port).
        /// </param>
        private static void LoadVariable(System.Collections.Generic.IList<SmiParsePort> ports,
            V10.SenderReceiverPortType port, V10.IVariableBase variable, bool isReceiver)
        {
            var parsePort = new SmiParsePort
            {
                Name = port.Name,
                SymbolName = variable.SymbolName,
                Description = port.Description
            };
            if (variable.HasAddressMode)
            {
                parsePort.IsPointer = (variable.AddressMode != V10.AddressModeEnum.Direct);
            }

            if (variable.ArrayDefinition != null)
            {
                // The width is the product of all array sizes, e.g. sizes 2 and 3 give 6; with no
                // array definition or an empty size list ArrayWidth keeps its default.
                if (variable.ArrayDefinition.ArraySizes.Count > 0)
                {
                    parsePort.ArrayWidth = 1;
                }
                foreach (var arraySize in variable.ArrayDefinition.ArraySizes)
                {
                    parsePort.ArrayWidth = parsePort.ArrayWidth*(int) arraySize;
                }
            }

            if (variable.HasMax)
            {
                parsePort.Max = variable.Max;
            }
            if (variable.HasMin)
            {
                parsePort.Min = variable.Min;
            }
            if (variable.HasBaseType)
            {
                // The conversion goes through the enum name, so SmiBaseType must have a member
                // with the same name for every base type, otherwise Enum.Parse throws.
                parsePort.BaseType =
                    (SmiBaseType) System.Enum.Parse(typeof (SmiBaseType), variable.BaseType.ToString());
            }
            parsePort.Direction = (isReceiver ? SmiPortDirection.In : SmiPortDirection.Out);
            var fixedPointVariable = variable as V10.FixedPointVariableType;
            if (fixedPointVariable != null)
            {
                parsePort.Lsb = fixedPointVariable.Lsb;
                parsePort.Offset = fixedPointVariable.Offset;
            }

            // Recalculation runs last, after Min, Max, Lsb and Offset are all set.
            parsePort.RecalculateMinAndMax();
            ports.Add(parsePort);
        }

        /// <summary>
        /// Find and set the XCP port numbers if the SMI file contains a model
        /// with an XCP interface.
        /// </summary>
        /// <param name="smiInfo">
        /// The parsed SMI information instance which must get the XCP
        /// port number(s).
        /// </param>
        /// <remarks>
        /// We provide unique port numbers in the allowed range only
        /// without guarantee that these are unused by other applications.
        /// </remarks>
        private static void SetXcpPorts(SmiParseInfo smiInfo)
        {
            var rand = new System.Random();
            // Next excludes the upper bound, so Port1 lies in 31000 to 39998 and Port2 in 31001 to
            // 39999, both within the ushort range.
            smiInfo.XcpPort1 = (ushort) rand.Next(31000, 39999);
            smiInfo.XcpPort2 = (ushort) (smiInfo.XcpPort1 + 1);
        }
    }
}
