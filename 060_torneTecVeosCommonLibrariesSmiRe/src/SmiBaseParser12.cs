/*
 * Converts a deserialized SMI 1.2 document tree into a flat SmiParseInfo. LoadSmiStructure copies
 * general and compiler info, then collects timing events, mode-switch functions, ports,
 * application files and include directories. It ends by resolving the two XCP ports and three
 * feature flags from custom data attributes. LoadPort and LoadVariable turn each port variable
 * into one SmiParsePort whose range is scaled to physical values. Receiver and sender entries go
 * to separate internal lists, which SmiParser later merges into Ports.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader
{
	using System;
	using System.IO;
	using System.Collections.Generic;

	using V12;
	using Foundation;

	/// <summary>
	/// Holds no state; every helper is static, so one instance can parse any number of documents.
	/// </summary>
	internal class SmiBaseParser12 : ISmiBaseParser
	{

		#region ISmiBaseParser Members

		/// <summary>
		/// GeneralInfo, CodeDescription, its Compiler and Version, and ModelInterface with its
		/// SimulatorEvents must be present in the document, because they are read directly.
		/// </summary>
		public SmiParseInfo LoadSmiStructure(SmiXmlDocument smiXmlDocument)
		{
			SmiParseInfo result = null;

			// The cast yields null for any other root type, and the method then returns null
			// instead of a partly filled result.
			SimulationModelMetaInformationType xmlRootElement = smiXmlDocument.RootElement.RootElement as SimulationModelMetaInformationType;

			if (xmlRootElement != null)
			{
				// CompilerVersion has every ".0" removed, so "9.0" becomes "9" and "10.0.1"
				// becomes "10.1".
				result = new SmiParseInfo(smiXmlDocument.XmlFile)
				{
					ModelName = xmlRootElement.GeneralInfo.ModelName,
					ModelAuthor = xmlRootElement.GeneralInfo.ModelAuthor,
					ModelDescription = xmlRootElement.GeneralInfo.Description,
					CompilerName = xmlRootElement.CodeDescription.Compiler.Name,
					CompilerVersion = xmlRootElement.CodeDescription.Compiler.Version.Replace(".0", string.Empty),
				};

				torneTec.Veos.Common.Libraries.SmiReader.SmiParseTimingEvent timingEvent;
				// Each timing event becomes one SmiParseTimingEvent, added in document order.
				foreach (TimingEventType xmlTimingEvent in xmlRootElement.ModelInterface.SimulatorEvents.TimingEvents)
				{
					timingEvent = new SmiParseTimingEvent()
					{
						OutputsFunction = xmlTimingEvent.OutputsFunction,
						UpdateFunction = xmlTimingEvent.UpdateFunction,
						SampleTime = xmlTimingEvent.SampleTime,
						Offset = xmlTimingEvent.Offset
					};

					result.TimingEvents.Add(timingEvent);
				}


				// Every event whose type matches one of the three checks adds its function to that
				// list, so several Initialize events give several entries.
				foreach (ModeSwitchEventType xmlModeSwitchEvent in xmlRootElement.ModelInterface.SimulatorEvents.ModeSwitchEvents)
				{
					// Initialize
					if (xmlModeSwitchEvent.Type == ModeSwitchEventTypeEnum.Initialize)
					{
						result.InitializeFunctions.Add(xmlModeSwitchEvent.Function);
					}
					// Start
					if (xmlModeSwitchEvent.Type == ModeSwitchEventTypeEnum.Start)
					{
						result.StartFunctions.Add(xmlModeSwitchEvent.Function);
					}
					// Terminate
					if (xmlModeSwitchEvent.Type == ModeSwitchEventTypeEnum.Terminate)
					{
						result.TerminateFunctions.Add(xmlModeSwitchEvent.Function);
					}

				}

				// Receiver ports produce In entries and sender ports produce Out entries; a port
				// with several variables yields one entry per variable, all sharing the port's
				// name.
				foreach (SenderReceiverPortType xmlSenderReceiverPort in xmlRootElement.ModelInterface.ReceiverPorts)
				{
					LoadPort(result.ReceiverPorts, xmlSenderReceiverPort, true);
				}

				foreach (SenderReceiverPortType xmlSenderReceiverPort in xmlRootElement.ModelInterface.SenderPorts)
				{
					LoadPort(result.SenderPorts, xmlSenderReceiverPort, false);
				}

				// Files of any format other than library, C header or C source are not collected.
				foreach (FileReferenceType xmlFileReference in xmlRootElement.CodeDescription.ApplicationFiles)
				{
					// Library
					if (xmlFileReference.FileFormat == FileFormatEnum.Library)
					{
						result.Libraries.Add(xmlFileReference.Url);
					}
					// C-Header File
					else if (xmlFileReference.FileFormat == FileFormatEnum.CHeaderFile)
					{
						result.HeaderFiles.Add(xmlFileReference.Url);
					}
					// C-Source File
					else if (xmlFileReference.FileFormat == FileFormatEnum.CSourceFile)
					{
						result.SourceFiles.Add(xmlFileReference.Url);
					}

				}

				foreach (string xmlIncludeDirectory in xmlRootElement.CodeDescription.IncludeDirectories)
				{
					result.IncludeDirectories.Add(xmlIncludeDirectory);
				}

				// variables description
				if (xmlRootElement.VariableDescription != null)
				{
					// A variable description is taken only when its format is unspecified or
					// TornetecSdf; any other format leaves it null.
					if (xmlRootElement.VariableDescription.FileFormat == FileFormatEnum.Unspecified
						|| xmlRootElement.VariableDescription.FileFormat == FileFormatEnum.TornetecSdf)
					{
						result.VariableDescription = xmlRootElement.VariableDescription.Url;
					}
				}

				// CustomDatas
				LoadAndCheckXcpPorts(result, xmlRootElement.CustomDatas);
				// If LoadAndCheckXcpPorts throws SmiParserException, no result is returned and the
				// flags are never read.
				LoadMdAndRtt(result, xmlRootElement.CustomDatas);
			}

			return result;
		}

		/// <summary>
		/// All primitive variables are added before the fixed-point ones, so the list is grouped by
		/// variable kind, not by document order.
		/// </summary>
		private static void LoadPort(IList<SmiParsePort> ports, SenderReceiverPortType port, bool isReceiver)
		{
			foreach (PrimitiveVariableType variable in port.ChoiceItems.PrimitiveVariableTypes)
				LoadVariable(ports, port, variable, isReceiver);

			foreach (FixedPointVariableType variable in port.ChoiceItems.FixedPointVariableTypes)
				LoadVariable(ports, port, variable, isReceiver);
		}

		/// <summary>
		/// Name and description come from the port, the symbol from the variable. Optional fields
		/// are copied only when their Has flag is set; unset ones keep SmiParsePort's defaults (no
		/// pointer, float64, no array width, Lsb 1, Offset 0).
		/// </summary>
		private static void LoadVariable(IList<SmiParsePort> ports, SenderReceiverPortType port, IVariableBase variable, bool isReceiver)
		{
			SmiParsePort item = new SmiParsePort()
			{
				Name = port.Name,
				SymbolName = variable.SymbolName,
				Description = port.Description
			};

			if (variable.HasAddressMode)
			{
				// Every address mode other than Direct marks the entry as a pointer.
				item.IsPointer = variable.AddressMode != AddressModeEnum.Direct;
			}
			if (variable.HasArraySize)
			{
				item.ArrayWidth = (int)variable.ArraySize;
			}
			if (variable.HasMax)
			{
				item.Max = variable.Max;
			}
			if (variable.HasMin)
			{
				item.Min = variable.Min;
			}
			if (variable.HasBaseType)
			{
				// Maps by member name, so each reader base type needs a SmiBaseType member with
				// the same name; Enum.Parse throws ArgumentException otherwise.
				item.BaseType = (SmiBaseType)Enum.Parse(typeof(SmiBaseType), variable.BaseType.ToString());
			}

			item.Direction = isReceiver ? SmiPortDirection.In : SmiPortDirection.Out;

			// Only fixed-point variables carry Lsb and Offset; primitive ones keep 1 and 0, which
			// leaves their range unscaled.
			FixedPointVariableType fixedPointVariable = variable as FixedPointVariableType;
			if (fixedPointVariable != null)
			{
				item.Lsb = fixedPointVariable.Lsb;
				item.Offset = fixedPointVariable.Offset;
			}

			// Must follow the Lsb, Offset and BaseType assignments, since it scales Min and Max
			// with them and clamps them to the base type's range.
			item.RecalculateMinAndMax();
			ports.Add(item);
		}

		/// <summary>
		/// Keys are matched case-insensitively across all custom data; for each port the first
		/// value that parses as ushort wins. A missing port is derived from the other one, and the
		/// pair is then validated before being stored.
		/// </summary>
		private static void LoadAndCheckXcpPorts(SmiParseInfo smiInfo, ICustomDataCollection customDatas)
		{
			ushort xcpPort1 = 0;
			ushort xcpPort2 = 0;

			bool xcpPort1Found = false;
			bool xcpPort2Found = false;

			foreach (CustomDataType data in customDatas)
			{
				foreach (CustomAttributeType attribute in data.CustomAttributes)
				{
					// A value that fails to parse does not count as found, so a later attribute
					// with the same key can still supply the port.
					if (!xcpPort1Found && string.Compare(attribute.Key, "XcpPort1", StringComparison.InvariantCultureIgnoreCase) == 0
						&& ushort.TryParse(attribute.Value, out xcpPort1))
					{
						xcpPort1Found = true;
					}
					if (!xcpPort2Found && string.Compare(attribute.Key, "XcpPort2", StringComparison.InvariantCultureIgnoreCase) == 0
						&& ushort.TryParse(attribute.Value, out xcpPort2))
					{
						xcpPort2Found = true;
					}
				}
			}

			// calculate values if not set
			if (!xcpPort1Found && xcpPort2Found)
			{
				// Only port 2 given: port 1 is the number below it, e.g. 5000 gives 4999; at 1024
				// or lower it is the number above, e.g. 1000 gives 1001, which then fails the
				// check on port 2.
				if (xcpPort2 > 1024)
				{
					xcpPort1 = (ushort)(xcpPort2 - 1);
				}
				else
				{
					xcpPort1 = (ushort)(xcpPort2 + 1);
				}
			}
			else if (xcpPort1Found && !xcpPort2Found)
			{
				// Only port 1 given: port 2 is port 1 + 1, except at 65535, where it is 65534 so
				// the ushort does not wrap to 0.
				if (xcpPort1 < 65535)
				{
					xcpPort2 = (ushort)(xcpPort1 + 1);
				}
				else
				{
					xcpPort2 = (ushort)(xcpPort1 - 1);
				}
			}
			else if (!xcpPort1Found && !xcpPort2Found)
			{
				// Neither given: port 1 is random in 31000 to 39998, since Next excludes its upper
				// bound, and port 2 is the next number.
				Random rnd = new Random();
				xcpPort1 = (ushort)rnd.Next(31000, 39999);
				xcpPort2 = (ushort)(xcpPort1 + 1);
			}

			// check xcpport1
			if (xcpPort1 < 1024)
			{
				// A ushort cannot exceed 65535, so only the lower bound is tested; a value parsed
				// as 0 fails here too.
				throw new SmiParserException("XCP port 1 not set or out of bounds (1024 <= XCP port 1 <= 65535).");
			}

			// check xcpport2
			if (xcpPort2 < 1024)
			{
				throw new SmiParserException("XCP port 2 not set or out of bounds (1024 <= XCP port 2 <= 65535).");
			}

			// check xcpports
			if (xcpPort1 == xcpPort2)
			{
				// Reached only when both ports were given with the same value, because every
				// derived port differs from its partner by one.
				throw new SmiParserException("XCP port 1 and XCP port 2 should not be equal.");
			}

			smiInfo.XcpPort1 = xcpPort1;
			smiInfo.XcpPort2 = xcpPort2;
		}

		/// <summary>
		/// Each flag is true when its key appears with any value other than "0", including an empty
		/// value, and false when the key is absent. Unlike the XCP ports, a later attribute with
		/// the same key overrides an earlier one.
		/// </summary>
		private static void LoadMdAndRtt(SmiParseInfo smiInfo, ICustomDataCollection customDatas)
		{
			bool enableMd = false;
			bool enableRtt = false;
			bool enableAsm = false;

			foreach (CustomDataType data in customDatas)
			{
				foreach (CustomAttributeType attribute in data.CustomAttributes)
				{
					// MotionDesk
					if (string.Compare(attribute.Key, "EnableMd", StringComparison.InvariantCultureIgnoreCase) == 0)
					{
						enableMd = string.Compare(attribute.Value, "0", StringComparison.InvariantCultureIgnoreCase) != 0;
					}

					// Real-time testing
					if (string.Compare(attribute.Key, "EnableRtt", StringComparison.InvariantCultureIgnoreCase) == 0)
					{
						enableRtt = string.Compare(attribute.Value, "0", StringComparison.InvariantCultureIgnoreCase) != 0;
					}

					// Access Service Module
					if (string.Compare(attribute.Key, "enableAsm", StringComparison.InvariantCultureIgnoreCase) == 0)
					{
						enableAsm = string.Compare(attribute.Value, "0", StringComparison.InvariantCultureIgnoreCase) != 0;
					}
				}
			}

			smiInfo.EnableMd = enableMd;
			smiInfo.EnableRtt = enableRtt;
			smiInfo.EnableAsm = enableAsm;
		}

		#endregion
	}
}
