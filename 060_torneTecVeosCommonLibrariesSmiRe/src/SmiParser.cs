/*
 * Parses an SMI file of version 1.0, 1.1 or 1.2. ParseSmiFile preloads the file to learn its
 * namespace, then picks the matching root type, embedded schema and version parser, and reads the
 * XML. Validation messages are sorted into ErrorMessages and WarningMessages, which are replaced
 * on every call. The version parser then builds an SmiParseInfo, and PostProcessing merges its
 * receiver and sender ports into Ports.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Xml.Schema;

	using torneTec.Veos.Common.Libraries.SmiReader.V10;
	using torneTec.Veos.Common.Libraries.SmiReader.V11;
	using torneTec.Veos.Common.Libraries.SmiReader.V12;
	using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
	using torneTec.Veos.Common.Libraries.SmiReader.Properties;


	public class SmiParser
	{
		public IList<string> ErrorMessages
		{
			get;
			private set;
		}

		public IList<string> WarningMessages
		{
			get;
			private set;
		}

		public SmiParseInfo ParseSmiFile(string smiFile)
		{
			ErrorMessages = new List<string>();
			WarningMessages = new List<string>();

			ISmiBaseParser parser;
			SmiXmlDocument xmlDocument = new SmiXmlDocument(smiFile);

			// The finally block copies validation messages even when preloading, an unsupported
			// namespace or reading throws, so the message lists are filled when the exception
			// reaches the caller.
			try
			{

				xmlDocument.PreLoadXmlFile();

				// The namespace URL alone selects the version; any other URL throws
				// SmiParserException with the URL in its message.
				switch (xmlDocument.NamespaceUrl)
				{
					#region Version 1.0
					case "http://www.tornetec.de/SMI_1.0":
						xmlDocument.RootElement = new torneTec.Veos.Common.Libraries.SmiReader.V10.SimulationModelMetaInformationType();
						xmlDocument.SchemaResource = SmiReader.Properties.Resources.SmiSchema_1_0;
						parser = new SmiBaseParser10();

						break;
					#endregion

					#region Version 1.1
					case "http://www.tornetec.de/SMI_1.1":
						xmlDocument.RootElement = new torneTec.Veos.Common.Libraries.SmiReader.V11.SimulationModelMetaInformationType();
						xmlDocument.SchemaResource = SmiReader.Properties.Resources.SmiSchema_1_1;
						parser = new SmiBaseParser11();

						break;
					#endregion

					#region Version 1.2
					case "http://www.tornetec.de/SMI_1.2":
						xmlDocument.RootElement = new torneTec.Veos.Common.Libraries.SmiReader.V12.SimulationModelMetaInformationType();

						xmlDocument.SchemaResource = SmiReader.Properties.Resources.SmiSchema_1_2;
						parser = new SmiBaseParser12();

						break;
					#endregion

					#region Else

					default:
						throw new SmiParserException(string.Format(SmiReader.Properties.Resources.UnsupportedSchema, xmlDocument.NamespaceUrl));
					#endregion
				}

				xmlDocument.ReadXmlFile();

			}
			finally
			{
				// CollectValidationMessages
				foreach (ValidationEventArgs exception in xmlDocument.ValidationMessages)
				{
					if (exception.Severity == XmlSeverityType.Error)
					{
						this.ErrorMessages.Add(exception.Message);
					}
					else if (exception.Severity == XmlSeverityType.Warning)
					{
						this.WarningMessages.Add(exception.Message);
					}
				}
			}

			// Reached only when nothing above threw, so parser is always assigned here.
			SmiParseInfo smiParseInfo = parser.LoadSmiStructure(xmlDocument);

			this.PostProcessing(smiParseInfo);

			return smiParseInfo;
		}

		/// <summary>
		/// Receivers are merged before senders, so a symbol present in both keeps the receiver
		/// entry's name, type and range and only its direction changes.
		/// </summary>
		private void PostProcessing(SmiParseInfo smiParseInfo)
		{
			foreach (SmiParsePort receiverPort in smiParseInfo.ReceiverPorts)
			{
				AddPort(smiParseInfo, receiverPort);
			}

			foreach (SmiParsePort senderPort in smiParseInfo.SenderPorts)
			{
				AddPort(smiParseInfo, senderPort);
			}
		}

		/// <summary>
		/// Ports are matched by SymbolName with an ordinal, case-sensitive comparison in a linear
		/// search. The copy means that a later change to InOut affects only Ports, not the staging
		/// lists.
		/// </summary>
		private void AddPort(SmiParseInfo smiParseInfo, SmiParsePort port)
		{
			SmiParsePort foundPort = smiParseInfo.Ports.FirstOrDefault(tmpPort => tmpPort.SymbolName == port.SymbolName);

			// if port not exists, add a copy of it
			if (foundPort == null)
			{
				SmiParsePort newPort = new SmiParsePort()
				{
					ArrayWidth = port.ArrayWidth,
					BaseType = port.BaseType,
					Direction = port.Direction,
					IsPointer = port.IsPointer,
					Name = port.Name,
					SymbolName = port.SymbolName,
					Lsb = port.Lsb,
					Offset = port.Offset,
					Max = port.Max,
					Min = port.Min,
					Description = port.Description
				};

				smiParseInfo.Ports.Add(newPort);
			}
			else
			{
				// Same-direction duplicates leave the entry unchanged, e.g. two receiver variables
				// with one symbol give a single In port; an In and an Out give InOut, and an
				// existing InOut stays InOut.
				if (foundPort.Direction == SmiPortDirection.In && port.Direction == SmiPortDirection.Out
					|| foundPort.Direction == SmiPortDirection.Out && port.Direction == SmiPortDirection.In)
				{
					foundPort.Direction = SmiPortDirection.InOut;
				}
			}
		}
	}
}
