namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	using torneTec.Common.MessageHandler;
	using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using torneTec.SystemDesk.Entities.SoftwareSystems;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
	using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
	using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
	using torneTec.SystemDesk.ImportExportBasics;
	using torneTec.SystemDesk.Plugins.ImportExport.AutosarUpgrader.Version20xto214Upgrader;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;
	using System.Xml;
	using System.Xml.Schema;
	using SoftwareComponent = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
	
	/// <summary>
	/// Old AUTOSAR importer, used before AUTOSAR 4.
	/// </summary>
	/// <remarks>
	/// Don't extend or or change this class, only bug fixes are allowed.
	/// </remarks>
	public class ArBasicsImport : ConverterBase
	{

		/// <summary>
		/// helper class
		/// </summary>
		internal class IdentifiableData
		{
			internal Guid id;
			internal string name;
			internal string desc;
			internal string author;
			internal string category;
			internal string adminData;
			internal string longName;
		}

		internal const string topVersion = "autosar214";
		public static ORInitialize OrDummy;
		private ArConnectionImport connectionImport;
		private ArImplementationImport implementationImport;
		private ArInterfaceImport interfaceImport;

		private readonly ArInternalBehavior internalBehaviorImport;
		private ArPortImport portImport;
		private ArElementImport elementImport;
		private ArUnitImport unitImport;
		internal static XmlNamespaceManager namespaceMgr;
		private EcuConfigurationImport ecuConfigurationImport;

		/// <summary>
		/// element import object, access to component and compositions
		/// </summary>
		public ArElementImport ElementImport
		{
			get { return this.elementImport; }
		}



		private readonly ArDataTypeImport dataTypeImport;
		private AutosarImportPlugin parent;
		private bool ignoreDTD;
		private bool ignoreScheme;

		static internal SoftwareComponent.AtomicSoftwareComponentType AswcDummy = new SoftwareComponent.AtomicSoftwareComponentType(OrDummy);

		/// <summary>
		/// conversion context of the import process holds temporary symbol tables for alle references
		/// between the different references. References are build as pathes. To link to entities, that
		/// have not yet been imported, a 'pending' list is attached to the context
		/// </summary>
		public ArConversionContext ConversionContext 
		{
			get { return this.conversionContext as ArConversionContext; }
			set { this.conversionContext = value; }
		}

		/// <summary>
		/// Creates a new <see cref="ArBasicsImport"/> object.
		/// </summary>
		/// <param name="parent"> Plugin that started the conversion.</param>
		public ArBasicsImport(AutosarImportPlugin parent)
		{
			this.parent = parent;
			this.conversionContext = new ArConversionContext(this);
			this.connectionImport = new ArConnectionImport(this.ConversionContext);
			this.implementationImport = new ArImplementationImport(this.ConversionContext, this);
			this.interfaceImport= new ArInterfaceImport(this.ConversionContext, this);
			this.internalBehaviorImport = new ArInternalBehavior(this.ConversionContext, this);
			this.portImport = new ArPortImport(this.ConversionContext, this);
			this.elementImport = new ArElementImport(this.ConversionContext, portImport, this);
			this.dataTypeImport = new ArDataTypeImport(this.ConversionContext, this);
			this.ecuConfigurationImport = new EcuConfigurationImport(this.ConversionContext, this);
			this.unitImport = new ArUnitImport(this.ConversionContext, this);
		}


		/// <summary>
		/// conversion entry point
		/// </summary>
		/// <param name="importFiles">file names
		/// </param>
		/// <returns>created result objects</returns>
		public override IntermediateResults Import(string[] importFiles)
		{
			ArImportFileSelector fileSelector = this.parent.ImportFileSelector as ArImportFileSelector;
			if (fileSelector != null)
			{
				this.ignoreDTD = fileSelector.IgnoreDTD;
				this.ignoreScheme = fileSelector.IgnoreScheme;
			}

			if (importFiles == null || importFiles.Length == 0 || importFiles[0] == null)
			{
				throw new ArgumentException("Import called argument ImportFiles that is null or empty.");
			}

			this.conversionContext.Results = this.parent.ArIntermediateResults;

			// Parse input to intermediate results
			foreach (string importFile in importFiles)
			{
				this.ConversionContext.CurrentFileName = Path.GetFileName(importFile);

				XmlReaderSettings defaultSettings = new XmlReaderSettings();
				defaultSettings.IgnoreComments = true;
				defaultSettings.IgnoreWhitespace = true;
				defaultSettings.ValidationType = ValidationType.None;
				defaultSettings.DtdProcessing = this.ignoreDTD ? DtdProcessing.Ignore : DtdProcessing.Prohibit;
				XmlReader reader = XmlReader.Create(importFile, defaultSettings);
				try
				{

					// Reads only the root element with a non-validating reader to find the
					// namespace, then reopens the file with settings for the matching schema,
					// because one reader cannot switch its validation settings after it has been
					// created.
					XmlReaderSettings readerSettings = this.RecognizeVersion(reader);
					reader.Close();
					reader = XmlReader.Create(importFile, readerSettings);
					this.SkipPrologue(reader);
					this.ProcessAutosar(reader, this.ConversionContext.ArResults.RootPackage,
					                    this.ConversionContext.ArResults.RootNode);
				}
				catch (Exception e)
				{
					// Any failure in any file discards every result gathered so far, including
					// results from files read earlier, and the method returns null instead of
					// partial results.
					this.conversionContext.Results.Clear();
					this.ReportException(e, "??", "??");
					return null;
				}
				finally
				{
					reader.Close();
					// The static namespace manager is tied to this reader's name table, so it is
					// cleared after each file and rebuilt by RecognizeVersion for the next one.
					namespaceMgr = null;
				}
			}

			// References are linked only after every file has been parsed, so a path may point to
			// an entity that is defined in a later file.
			this.ConversionContext.LinkDelayedReferences();

			return this.conversionContext.Results;
		}


		/// <summary>
		/// error handler for the reader settings
		/// </summary>
		/// <param name="sender">xml reader object</param>
		/// <param name="e">further information as event args</param>
		public void SchemaErrorHandler(object sender, ValidationEventArgs e)
		{
			if (sender is XmlReader)
			{
				XmlReader casted = sender as XmlReader;

				// An empty VALUE element whose type is double or int fails schema validation, but
				// it is let through instead of stopping the import.
				if (casted.LocalName == "VALUE" && casted.IsEmptyElement)
				{
					if ((casted.ValueType.Equals(typeof(double)) || casted.ValueType.Equals(typeof(int))))
					{
						return;
					}
				}

				// Any validation error on SHORT-NAME is reported as a name that is too long, and
				// parsing then continues.
				if (casted.LocalName == "SHORT-NAME")
				{
					this.parent.SubmitMessage(new ShortNameTooLongMessage(GetFilePosition(casted)));
					return;
				}

				// Validation errors on reference elements are ignored here because their targets
				// are resolved later, when the delayed references are linked.
				if (casted.LocalName.Contains("-REF") ||
				    casted.LocalName.Contains("-IREF") ||
				    casted.LocalName.Contains("-TREF"))
				{
					return;
				}
			}
			// Every other validation error is rethrown, which aborts the import of the file and
			// ends in the catch block of Import.
			throw e.Exception;
		}


		/// <summary>
		/// read the current position of an xml file
		/// </summary>
		/// <param name="casted">xml reader</param>
		/// <returns>string object with file name an position information</returns>
		internal static string GetFilePosition(XmlReader casted)
		{
			// BaseURI is given as a URI, so escaped characters such as %20 are decoded back to
			// give a readable file path.
			Uri uri = new Uri(casted.BaseURI);
			string filepath = Uri.UnescapeDataString(uri.AbsolutePath);
			// Lines are 1-based, so a reader standing on line 12 of C:/a b.arxml yields "C:/a
			// b.arxml(12)".
			return filepath + "(" + (casted as IXmlLineInfo).LineNumber + ")";
		}


		/// <summary>
		/// create standard import settings for validation
		/// </summary>
		/// <param name="version">given version</param>
		/// <param name="schema">expected string</param>
		/// <returns>settings for importer</returns>
		private XmlReaderSettings CreateValidationSettings(string version, string schema)
		{
			XmlReaderSettings settings = new XmlReaderSettings();


			string plugInDir = GetType().Assembly.Location;
			plugInDir = Path.GetDirectoryName(plugInDir);
			// Schema files are looked up in a subfolder named after the schema file name, beside
			// the plugin assembly.
			plugInDir = plugInDir + @"/" + version;

			// The schema is registered under the namespace found in the file. An unknown namespace
			// still uses the 2.0.0 SP3 schema name, which can make validation fail.
			settings.DtdProcessing = this.ignoreDTD ? DtdProcessing.Ignore : DtdProcessing.Prohibit;
			if (this.ignoreScheme)
			{
				settings.IgnoreComments = true;
				settings.IgnoreWhitespace = true;
				return settings;
			}
			settings.Schemas.Add(schema, plugInDir);
			settings.ValidationType = ValidationType.Schema;
			settings.ValidationEventHandler += new ValidationEventHandler(this.SchemaErrorHandler);
			settings.IgnoreComments = true;
			settings.IgnoreWhitespace = true;
			settings.ValidationType = ValidationType.Schema;
			return settings;
		}

		/// <summary>
		/// skip xml prologue
		/// </summary>
		/// <param name="reader">xml reader</param>
		private void SkipPrologue(XmlReader reader)
		{
			reader.MoveToContent();
		}

		private void ProcessAutosar(XmlReader reader, ArPackage rootPackage, ArResultNode rootNode)
		{
			bool expectedName = PassElement(reader, "AUTOSAR");
			if (expectedName == true)
			{
				this.ParseAdminData(reader, null);
				this.ProcessTopLevelPackages(reader, rootPackage, rootNode);

				reader.ReadEndElement();
			}
		}

		private XmlReaderSettings RecognizeVersion(XmlReader reader)
		{
			this.SkipPrologue(reader);
			namespaceMgr = new XmlNamespaceManager(reader.NameTable);

			// These defaults apply when the root element is not AUTOSAR or has no xmlns attribute.
			// In that case no "AR" prefix is registered.
			string schemaName = "autosar2.0.0.SP3.xsd";
			string ns = "http://autosar.org"; // default: Autosar 2.0.0 SP3
			if (IsElement(reader, "AUTOSAR"))
			{
				// Every AUTOSAR root starts out as version 2 and is raised to 2.1 only for the
				// three namespaces listed below.
				ConversionContext.RecognizedVersion = AutosarVersion.Autosar2;
				if (reader.MoveToAttribute("xmlns"))
				{
					ns = reader.Value;
					if (reader.Value == "http://autosar.org/2.1.1")
					{
						ConversionContext.RecognizedVersion = AutosarVersion.Autosar2_1;
						schemaName = "autosar2.1.1.xsd";
					}
					else if (reader.Value == "http://autosar.org/2.1.2")
					{
						ConversionContext.RecognizedVersion = AutosarVersion.Autosar2_1;
						schemaName = "autosar2.1.2.xsd";
					}
					else if (reader.Value == "http://autosar.org/2.1.4")
					{
						ConversionContext.RecognizedVersion = AutosarVersion.Autosar2_1;
						schemaName = "autosar2.1.4.xsd";
					}

					// The "AR" prefix is mapped to whatever namespace the file declares, including
					// namespaces that are not recognized.
					namespaceMgr.AddNamespace("AR", ns);
				}
			}

			return this.CreateValidationSettings(schemaName, ns);
		}

		/// <summary>
		/// parse admin data of given autosar xml element
		/// </summary>
		/// <param name="reader">xml reader</param>
        /// <param name="entity">Identifiable that is parent of this admin data element</param>
		private void ParseAdminData(XmlReader reader, Identifiable entity)
		{
			if (IsElement(reader, "ADMIN-DATA"))
			{
			    reader.Skip();
			}
		}




		/// <summary>
		/// pass unexpected element, that must be an empty one
		/// </summary>
		/// <param name="reader">xml reader</param>
		/// <param name="name">expected tag name</param>
		/// <returns>FALSE if no more childs exist</returns>
		internal static bool PassElement(XmlReader reader, string name)
		{
			bool passed = false;

			// Enters the named element and moves to its first child element. The return value is
			// true only when such a child is now current. An empty element, or one with only text
			// and no child elements, is consumed completely and false is returned. A non-matching
			// element is left untouched.
			if (reader.IsStartElement() && reader.LocalName == name)
			{
				if (reader.IsEmptyElement)
				{
					reader.Read();
					return false;
				}
				else 
				{
					do
					{
						reader.Read();
					} while (reader.EOF != true &&
						reader.IsStartElement() == false && 
						reader.NodeType != XmlNodeType.EndElement);

					// After the loop the reader stands on the first child element, on an end tag,
					// or at EOF, because text and other nodes are skipped.
					passed = false;

					if (reader.NodeType == XmlNodeType.EndElement &&
						reader.LocalName == name)
					{
						// The element had no child elements, so its end tag is consumed here and
						// callers must not call ReadEndElement for it.
						reader.ReadEndElement();
					}
					else 
					{
						passed = reader.IsStartElement();
					}
				}
			}
			return passed;
		}

		/// <summary>
		/// go to a specific End element 
		/// </summary>
		/// <param name="reader">xml reader</param>
		/// <param name="name">expected tag name</param>
		internal static void PassEndElement(XmlReader reader, string name)
		{
			// Skips forward to the next end tag with this local name, whatever the depth. Nested
			// elements with the same name can therefore end the skip too early.
			while (reader.EOF != true && !( (reader.NodeType == XmlNodeType.EndElement) && reader.LocalName == name) )
			{
				reader.Read();
			}
			if (reader.EOF != true)
			{
				reader.ReadEndElement();
			}
		}

		private void ProcessTopLevelPackages(XmlReader reader, ArPackage package, ArResultNode parentNode)
		{
			if (PassElement(reader, "TOP-LEVEL-PACKAGES"))
			{
				// Each call to ProcessArPackage must consume at least one node. Otherwise this
				// loop never ends.
				while (reader.EOF != true && reader.NodeType != XmlNodeType.EndElement)
				{
					this.ProcessArPackage(reader, package, parentNode);
				}

				reader.ReadEndElement();
			}
		}

		private void ProcessArPackage(XmlReader reader, ArPackage package, ArResultNode parentNode)
		{
			ArResultNode newNode = null;
			try
			{
				if (PassElement(reader, "AR-PACKAGE"))
				{
					// ParseIdentifiable must run first, because SHORT-NAME and the other
					// identifiable children come before ELEMENTS and SUB-PACKAGES in the file.
					newNode = this.ConversionContext.CreateArPackage(this.ParseIdentifiable(reader), package, parentNode);

					this.ProcessElements(reader, newNode.Entity as ArPackage, newNode);
					this.ProcessSubPackages(reader, newNode.Entity as ArPackage, newNode);

					// Closes AR-PACKAGE. This relies on ELEMENTS and SUB-PACKAGES, when present,
					// being the last children.
					reader.ReadEndElement();
				}
			}
			catch (Exception e)
			{
				// A failing package is reported and skipped, so its siblings are still imported.
				// If the package node was never created, the message uses the tag name as the
				// element name.
				this.ReportException(e, parentNode.ArPath.ToString(), newNode != null ? newNode.Name : "AR-PACKAGE");
				PassEndElement(reader, "AR-PACKAGE");
			}
		}


		/// <summary>
		/// parse all information needed for creating an identifiable element
		/// </summary>
		/// <param name="reader">xml reader</param>
		/// <returns>parsed identifiable data</returns>
		internal IdentifiableData ParseIdentifiable(XmlReader reader)
		{
			IdentifiableData data = new IdentifiableData();
			bool retry = true;

			// The identifiable children may appear in any order. The loop repeats until a pass
			// matches none of them, and a repeated element overwrites the earlier value.
			while (retry)
			{
				retry = false;
				if (reader.LocalName == "SHORT-NAME")
				{
					data.name = reader.ReadElementContentAsString(); 
					retry = true;
				}
				if (reader.LocalName == "LONG-NAME")
				{
					data.longName = this.ReadLongName(reader);
					retry = true;
				}
				if (reader.LocalName == "CATEGORY")
				{
					// CATEGORY is kept as raw outer XML, with the namespace removed, instead of as
					// its text value.
					data.category = StripNs(reader.ReadOuterXml(), reader);
					retry = true;
				}
				if (IsElement(reader, "ADMIN-DATA"))
				{
				    data.adminData = this.AdminDataUpgrade(reader);
				    retry = true;
				}
				if (reader.LocalName == "DESC")
				{
					data.desc = ReadPrimaryLanguage(reader, "L-2");
					retry = true;
				}
			}

			return data;
		}

        private string AdminDataUpgrade(XmlReader reader)
        {
            // Only version 2 admin data is passed through the upgrader. Version 2.1 admin data is
            // kept as it was read.
            if (this.ConversionContext.RecognizedVersion == AutosarVersion.Autosar2)
            {
                XmlDocument adminXml = new XmlDocument(reader.NameTable);
                adminXml.LoadXml(StripNs(reader.ReadOuterXml(), reader));
                BasicsUpgrader.UpgradeAdminData(adminXml.DocumentElement);
                return adminXml.DocumentElement.OuterXml;
            }
	        else
            {
                return StripNs(reader.ReadOuterXml(), reader);
            }
        }

	    private string ReadLongName(XmlReader reader)
	    {
	        // Using the reader's name table lets names be shared, without a second table, when the
	        // fragment is loaded.
	        XmlDocument longNameXml = new XmlDocument(reader.NameTable);
	        longNameXml.LoadXml(StripNs(reader.ReadOuterXml(), reader));
	        // Unlike DESC, LONG-NAME is always upgraded to L-4, for both versions.
	        BasicsUpgrader.UpgradeLanguageElement(longNameXml.DocumentElement, "L-4");
	        return NormalizeNewline(longNameXml.DocumentElement.OuterXml);
	    }

	    /// <summary>
		/// parse xml element L-2 of the "long name" and "desc" identifiable element
		/// </summary>
		/// <param name="reader">xml reader</param>
		/// <param name="elementName">name of the element that is to be parsed as L-2</param>
		/// <returns>parsed string</returns>
		private string ReadPrimaryLanguage(XmlReader reader, string elementName)
		{
		    XmlDocument descXml = new XmlDocument(reader.NameTable);
		    descXml.LoadXml(StripNs(reader.ReadOuterXml(), reader));

		    if (this.ConversionContext.RecognizedVersion == AutosarVersion.Autosar2)
		    {
		        BasicsUpgrader.UpgradeLanguageElement(descXml.DocumentElement, "L-2");
		    }

		    // Returns the inner XML of the first matching language child. If there is none, an
		    // empty string is returned rather than null.
		    foreach (XmlNode childNode in descXml.DocumentElement.ChildNodes)
		    {
		        if (childNode.LocalName == elementName)
		        {
		            return NormalizeNewline(childNode.InnerXml);
		        }
		    }
		    return string.Empty;
		}

	    /// <summary>
	    /// Changes every lone LF into CRLF and leaves existing CRLF pairs alone. For example,
	    /// "a\nb\r\nc" becomes "a\r\nb\r\nc".
	    /// </summary>
	    internal static string NormalizeNewline(string result)
		{
			if (string.IsNullOrEmpty(result))
			{
				return string.Empty;
			}

			StringBuilder resultBuilder = new StringBuilder();
			bool lastWasNewline = false;
			foreach (char c in result)
			{
				if (c == '\n' && !lastWasNewline)
				{
					resultBuilder.Append('\r');
				}
				resultBuilder.Append(c);
				lastWasNewline = c == '\r';
			}

			result = resultBuilder.ToString();
			return result;
		}



		private void ProcessSubPackages(XmlReader subPackage, ArPackage ownerPackage, ArResultNode parentNode)
		{
			if(subPackage == null || ownerPackage == null ||  parentNode == null)
			{
				return;
			}

			if (PassElement(subPackage, "SUB-PACKAGES"))
			{

				// Unlike the top-level loop, this stops on any non-element node, so text or end
				// tags end the sub-package list.
				while (subPackage.EOF != true && subPackage.NodeType == XmlNodeType.Element)
				{
					this.ProcessArPackage(subPackage, ownerPackage, parentNode);
				}

				subPackage.ReadEndElement();
			}
		}

		private void ProcessElements(XmlReader reader, ArPackage package, ArResultNode parentNode)
		{
			if (PassElement(reader, "ELEMENTS"))
			{
				// Each handler is tried in turn, and the first one that returns true has consumed
				// the element. The order matters when two handlers accept the same tag.
				while (reader.EOF != true && reader.NodeType == XmlNodeType.Element)
				{
					if(this.elementImport.ProcessAtomicSoftwareComponentType(reader, package, parentNode))
					{}
					else if(this.dataTypeImport.Process(reader, package, parentNode))
					{}
					else if(this.interfaceImport.ProcessSenderReceiverInterface(reader, package, parentNode))
					{}
					else if (this.elementImport.ProcessSensorActuatorComponentType(reader, package, parentNode))
					{
					}
					else if (this.elementImport.ProcessCompositionType(reader, package, parentNode))
					{
					}
                    else if(this.interfaceImport.ProcessClientServerInterface(reader, package, parentNode))
					{}
					else if (this.interfaceImport.ProcessModeDeclarationGroup(reader, package, parentNode))
					{
					}
					
					else if (this.ecuConfigurationImport.ProcessEcuConfiguration(reader, package, parentNode))
					{
					}
					else if(this.implementationImport.ProcessImplementation(reader, package, parentNode))
					{}
					else if (this.internalBehaviorImport.ProcessInternalBehaviour(reader, package, parentNode))
					{
					}
					else if (this.ecuConfigurationImport.ProcessModuleConfiguration(reader, package, parentNode))
					{
					}
					else if (this.unitImport.ProcessPhysicalDimension(reader, package, parentNode))
					{
					}
					else if (this.unitImport.ProcessUnit(reader, package, parentNode))
					{
					}
					else
					{
						// Elements that no handler accepts are dropped without any message, and
						// their whole subtree is skipped.
						ParseAnyElement(reader);
					}
				}

				reader.ReadEndElement();
			}
		}



		private bool ParseAnyElement(XmlReader reader)
		{
            reader.Skip();
			return true;
		}

		/// <summary>
		/// getter for property parent
		/// </summary>
		public AutosarImportPlugin Parent
		{
			get
			{
				return this.parent;
			}
		}

		/// <summary>
		/// store all unsupported xml contents for any unexpected elements
		/// </summary>
		/// <param name="entity">parent of unexpected element</param>
		/// <param name="data">identifiable data object</param>
		internal static void StoreUnsupportedNamed(Identifiable entity, IdentifiableData data)
		{
			// SHORT-NAME and DESC are rebuilt as XML text, while category, admin data and long
			// name are already stored as XML fragments. The DESC always gets the FOR-ALL language.
			ArBasicsImport.StoreUnsupportedData("<SHORT-NAME>" + data.name + "</SHORT-NAME>", entity);
			ArBasicsImport.StoreUnsupportedIdentifiable(entity, data);
			if (!string.IsNullOrEmpty(data.desc))
			{
				ArBasicsImport.StoreUnsupportedData("<DESC><L-2 L=\"FOR-ALL\">" + data.desc + "</L-2></DESC>", entity);
			}
		}


		/// <summary>
		/// store all unsupported xml contents for any unexpected elements
		/// </summary>
		/// <param name="entity">parent of unexpected element</param>
		/// <param name="data">identifiable data object</param>
		internal static void StoreUnsupportedIdentifiable(Identifiable entity, IdentifiableData data)
		{
			ArBasicsImport.StoreUnsupportedData(data.category, entity);
			ArBasicsImport.StoreUnsupportedData(data.adminData, entity);
			ArBasicsImport.StoreUnsupportedData(data.longName, entity);
		}

		/// <summary>
		/// store all unsupported xml contents for any unexpected elements
		/// </summary>
		/// <param name="reader">xml reader that holds the current elemnt</param>
		/// <param name="entity">parent of unexpected element</param>
		internal static void StoreUnsupportedData(XmlReader reader, Identifiable entity)
		{
			if (entity.CustomStringAttributes == null)
			{
				entity.InitializeCustomAttributes();
			}
			IEntityList<StringAttribute> attributeList = entity.CustomStringAttributes;
			StringAttribute data = new StringAttribute();
			// Every preserved fragment is stored under the same attribute name, so one entity may
			// hold several attributes with that name.
			data.Name = topVersion;
			data.StringAttributeValue = reader.ReadInnerXml();
			attributeList.Add(data);
		}


		/// <summary>
		/// store all unsupported xml contents for any unexpected elements
		/// </summary>
		/// <param name="content">xml string to be stored for the parent</param>
		/// <param name="entity">parent of unexpected element</param>
		internal static void StoreUnsupportedData(string content, Identifiable entity)
		{
			// Empty or null fragments are not stored, so identifiable fields that are missing add
			// no attribute.
			if (string.IsNullOrEmpty(content))
			{
				return;
			}
			if (entity.CustomStringAttributes == null)
			{
				entity.InitializeCustomAttributes();
			}
			IEntityList<StringAttribute> attributeList = entity.CustomStringAttributes;
			StringAttribute data = new StringAttribute();
			data.Name = topVersion;
			data.StringAttributeValue = content;
			attributeList.Add(data);
		}

		/// <summary>
		/// save realization of get first name child element (given for compability) 
		/// </summary>
		/// <param name="domElement">xml element whose child element is to be found</param>
		/// <returns>name-tag-content in the sub element</returns>
		internal string SecureGetName(XmlNode domElement)
		{
			if (domElement == null)
			{
				return null;
			}
			domElement = GetFirstChildElmentByName(domElement, "SHORT-NAME");
			if (domElement == null || domElement.InnerText == null || domElement.InnerText.Length == 0)
			{
				return null;
			}
			return domElement.InnerText;
		}



		/// <summary>
		/// extracts all information for a namesd entity ( short name, desc, long name, category)
		/// </summary>
		/// <param name="entity">empty entity object</param>
		/// <param name="xmlNode">parsed xml node</param>
		internal void ExtractNamedEntity(NamedEntity entity, IdentifiableData xmlNode)
		{
			this.ExtractNamedEntity(entity, xmlNode, false);
		}

		/// <summary>
		/// extracts all information for a namesd entity ( short name, desc, long name, category)
		/// </summary>
		/// <param name="entity">empty entity object</param>
		/// <param name="data">parsed identifiable</param>
		/// <param name="persisted">flag to determine that the element is persistent and we must not change the guid this opt out is used by internalbehaviour asw component</param>
		internal void ExtractNamedEntity(NamedEntity entity, IdentifiableData data, bool persisted)
		{
			if (data == null)
			{
				return;
			}

			ExtractIdentifiable(entity, data, persisted);
			// A name that cannot be set throws NameSetException. ProcessArPackage catches it and
			// reports it as a NameSetErrorMessage.
			bool validName = entity.TrySetName(data.name);
			if(!validName)
			{
				throw new NameSetException(data.name);
			}
			
			if (!String.IsNullOrEmpty(data.desc))
			{
				entity.TrySetDescription(data.desc);
			}

			if (!String.IsNullOrEmpty(data.author))
			{
				entity.Author = data.author;
			}
			else
			{
				// When there is no author, the name of the Windows user running the import is
				// used.
				entity.Author = Environment.UserName;
			}
		}


		/// <summary>
		/// extracts all information for a namesd entity ( short name, desc, long name, category)
		/// </summary>
		/// <param name="entity">empty entity object</param>
		/// <param name="data">parsed identifiable</param>
		/// <param name="persisted">flag to determine that the element is persistent and we must not change the guid this opt out is used by internalbehaviour asw component</param>
		internal void ExtractIdentifiable(Identifiable entity, IdentifiableData data, bool persisted)
		{
			Guid parsedGuid = data.id;
			// Persisted entities keep their GUID and ORM state. Only their unsupported data is
			// attached.
			if (!persisted)
			{
				// The GUID from the file is reused unless it is empty or the user chose to ignore
				// GUIDs. In those cases a new GUID is created.
				if (parsedGuid != Guid.Empty && !this.parent.ArFileSelector.IgnoreGuid)
				{
					// The id field is set through reflection because it has no public setter.
					// Renaming that field on Identifiable would break this only at run time.
					typeof (Identifiable).InvokeMember("id", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, entity, new object[] {parsedGuid});
				}
				else
				{
					typeof (Identifiable).InvokeMember("id", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, entity, new object[] {Guid.NewGuid()});
				}
				// The order matters: the id must be set before the entity is made persistent and
				// initialized for the OR mapper.
				entity.MakePersistent();
				entity.InitializeByORMapper();
			}
			StoreUnsupportedIdentifiable(entity, data);
		}


		/// <summary>
		/// special language conversion for special language of the import files
		/// </summary>
		/// <param name="text">unparsed xml string</param>
		/// <returns>string that can be parsed</returns>
		public static string ConvertToXml(string text)
		{
			if (String.IsNullOrEmpty(text))
			{
				return string.Empty;
			}

			// Each pair maps a bracket to an angle bracket. For example, "[b]x[/b]" becomes
			// "<b>x</b>".
			string[][] dataContainer = new string[][]  {
				new string[] {"[", "<"},
                new string[] {"]", ">"}
			};

			string result = text.Trim();

			foreach (string[] data in dataContainer)
			{
				// Splitting on the bracket and joining again with the replacement leaves one extra
				// replacement at the end, which the Remove call below takes off.
				string[] foundedElements = result.Split(data[0].ToCharArray());
				if (foundedElements.Length != 1)
				{
					StringBuilder resultBuilder = new StringBuilder();
					foreach (string foundedEl in foundedElements)
					{
						resultBuilder.Append(foundedEl);
						resultBuilder.Append(data[1]);
					}

					resultBuilder.Remove(resultBuilder.Length - data[1].Length, data[1].Length);
					// Trimming after each replacement also removes whitespace that was next to
					// brackets at the ends of the string.
					result = resultBuilder.ToString().Trim();
				}
			}
			return result;

		}

		/// <summary>
		/// strip not need string part form given id
		/// </summary>
		/// <param name="id">string with unconverted ID information</param>
		/// <returns>ID string without DCE part</returns>
		private static string StripDce(string id)
		{
			if (string.IsNullOrEmpty(id))
			{
				return null;
			}
			if (id.StartsWith("DCE:", System.StringComparison.InvariantCultureIgnoreCase))
			{
				// "DCE:" is matched without regard to case and removed, so "dce:1234…" is parsed
				// as "1234…".
				return id.Substring(4);
			}
			else
			{
				return id;
			}
		}


		/// <summary>
		/// return a child element of the given xml element with the defined name
		/// </summary>
		/// <param name="parent">parent element</param>
		/// <param name="name">name that is to be found</param>
		/// <returns>child element</returns>
		internal static XmlNode GetFirstChildElmentByName(XmlNode parent, string name)
		{
			if (parent == null || string.IsNullOrEmpty(name))
			{
				return null;
			}
			if (parent.NodeType == XmlNodeType.Element)
			{
				foreach (System.Xml.XmlNode node in parent.ChildNodes)
				{
					if (node.LocalName == name)
					{
						return node;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// parse unique idetifier of the given xml node
		/// </summary>
		/// <param name="entity">entity the guid belongs to</param>
		/// <param name="xmlNode">xml structure with possible UUID</param>
		/// <returns>parsed guid</returns>
		private static Guid GetGuid(Identifiable entity, XmlNode xmlNode)
		{
			if (xmlNode == null)
			{
				return Guid.Empty;
			}
			Guid parsedGuid = Guid.Empty;

			// If several UUID attributes are present, the last one wins.
			foreach (XmlAttribute attribute in xmlNode.Attributes)
			{
				if (attribute.LocalName == "UUID")
				{
					parsedGuid = ParseGuid(attribute.Value);
				}
			}
			return parsedGuid;
		}




		/// <summary>
		/// parse guid string
		/// </summary>
		/// <param name="text">guid string</param>
		/// <returns>converted guid object</returns>
		private static Guid ParseGuid(string text)
		{
			Guid parsedGuid = Guid.Empty;

			if (text == null || text.Length == 0)
			{
				return parsedGuid;
			}
			else
			{
				text = StripDce(text);
				try
				{
					parsedGuid = new Guid(text);
					return parsedGuid;
				}
				catch(FormatException)
				{
				}
				catch(OverflowException)
				{
				}
			}

			// A malformed GUID gives Guid.Empty, so the caller creates a new GUID instead of
			// failing.
			return Guid.Empty;
		}


		/// <summary>
		/// loading the map of ecu configurations
		/// </summary>
		internal void LoadEcuConfigurationMapping()
		{
			string plugInDir = GetType().Assembly.Location;
			plugInDir = Path.GetDirectoryName(plugInDir);
			// The mapping file is expected beside the plugin assembly under a fixed name.
			plugInDir = plugInDir + "\\EcuConfigurationMapping.cfg";
            try
            {
                StreamReader reader = new StreamReader(plugInDir);
                this.ParseEcuConfigurationFile(reader);
            }
			catch(IOException exception)
			{
				// Only IOException is reported as a mapping load error. Other exceptions, such as
				// UnauthorizedAccessException, go up to the caller.
				this.parent.SubmitMessage(new EcuMappingLoadError(exception.Message));
			}

		}


		/// <summary>
		/// report a message of the current execption
		/// </summary>
		/// <param name="e">execption</param>
		/// <param name="packagePath">path of the package that holds the element</param>
		/// <param name="elementName">name of the element</param>
		internal void ReportException(Exception e, string packagePath, string elementName)
		{
			if (packagePath == null)
			{
				packagePath = "??";
			}
			if (elementName == null)
			{
				elementName = "??";
			}
			string fullElementName = packagePath + "/" + elementName;
			if (e is NameSetException)
			{
				NameSetException casted = e as NameSetException;
				this.parent.SubmitMessage(new NameSetErrorMessage(casted.InvalidName, fullElementName));
				return;
			}
			if (e is NameCollisionException)
			{
				NameCollisionException casted = e as NameCollisionException;
				this.parent.SubmitMessage(new NameCollisionMessage(fullElementName, casted.BuggyName));
				return;
			}
			if (e is InternalCheckSetFailedException)
			{
				this.parent.SubmitMessage(new InternalCheckFailed(elementName, packagePath));
				return;
			}
			if (e is UnrecoverableErrorException)
			{
				UnrecoverableErrorException casted = e as UnrecoverableErrorException;
				this.parent.SubmitMessage(new UnresolvableNameConflict(casted.PackagePath, casted.ElementName));
				return;
			}
			if (e is IncompatiblePortsException)
			{
				this.parent.SubmitMessage(new IncompatiblePortMessage(e.Message, fullElementName));
				return;
			}
			// Thread aborts are not reported, so a cancelled import shows no error. A message
			// containing that text counts as an abort only when the text does not start the
			// message.
			if (e is System.Threading.ThreadAbortException || e.Message.IndexOf("ThreadAbortException") > 0)
			{
				return;
			}
			if (e is XmlException || e is XmlSchemaException)
			{
				// A schema exception is not an XmlException, so each kind supplies its own line
				// number.
				XmlException casted = e as XmlException;
				if (casted == null)
				{
					this.parent.SubmitMessage(new XmlParsingError(this.ConversionContext.CurrentFileName, (e as XmlSchemaException).LineNumber));
					return;
				}

				this.parent.SubmitMessage(new XmlParsingError(this.ConversionContext.CurrentFileName, casted.LineNumber));
				return;
			}

			// Anything not matched above produces two messages: a generic one, and one with the
			// exception message and stack trace.
			this.parent.SubmitMessage(new UnexpectedImportError(elementName, packagePath));
			torneTec.SystemDesk.Core.RawMessage details = new torneTec.SystemDesk.Core.RawMessage(torneTec.SystemDesk.Core.Severity.Error) { DialogFormat = torneTec.SystemDesk.Core.DialogFormat.OkError };
			details.AddParameter(e.Message + '\n' + e.StackTrace);
			this.parent.SubmitMessage(details);
		}

		/// <summary>
		/// parse the EcuConfigurationMapping.cfg file
		/// </summary>
		/// <param name="reader">stream reader that opened the mapping file</param>
		private void ParseEcuConfigurationFile(StreamReader reader)
        {
			int lineCount = 1;
            bool errorIgnored = false;
			
			string text;
            while ((text = reader.ReadLine()) != null)
			{
				text = text.Trim();
				// Blank lines and lines starting with # are skipped. Each remaining line must have
				// the form key;value.
				if(text.Length == 0 || text.StartsWith("#"))
				{
					continue;
				}

				int seperatorIndex = text.IndexOf(';');
				if(seperatorIndex < 0)
				{
					errorIgnored = true;
					continue;
				}

				// Only the first semicolon splits the line, so "a;b;c" maps key "a" to value
				// "b;c".
				string key = text.Substring(0, seperatorIndex);
				string value = text.Substring(seperatorIndex + 1, text.Length - seperatorIndex - 1);

                key = key.Trim();
                value = value.Trim();

                // Lines that are malformed or have an empty key or value are skipped without any
                // message.
                if ((key.Length == 0) || (value.Length == 0))
                {
                    errorIgnored = true;
                    continue;
                }

				this.ConversionContext.AddEcuMapping(key, value);
				lineCount++;
			}
        }



		#region handle references

		/// <summary>
		/// check the given xml node for the expected element name
		/// </summary>
		/// <param name="reader">xml reader</param>
		/// <param name="name">expected name of current xml tag</param>
		/// <returns>check result, true if expected element is found</returns>
		internal static bool IsElement(XmlReader reader, string name)
		{
			return reader.NodeType == XmlNodeType.Element && reader.LocalName == name;
		}

		/// <summary>
		/// parse context reference, that is composed of a context reference node and
		/// and of at least on reference path
		/// </summary>
		/// <param name="reader">xml reader</param>
		/// <param name="node">current parsed node</param>
		/// <param name="name">expected tag name</param>
		/// <returns>delayed reference object that will be linked at the end of file parsing</returns>
		internal DelayedContextReference ParseContextReference(XmlReader reader, ArResultNode node, string name)
		{
			DelayedContextReference result = new DelayedContextReference();
			if (PassElement(reader, name))
			{
				if (this.ConversionContext.RecognizedVersion == AutosarVersion.Autosar2)
				{
					this.ParseContextRefs(reader, node, result);
					// In version 2 the target is a separate TARGET-REF after CONTEXT-REFS. In 2.1
					// it is the last of the named references.
					result.typeRef = this.ReadReference(reader, node, "TARGET-REF");
				}
				else
				{
					this.ParseNamedContextRefs(reader, node, result);
				}
				reader.ReadEndElement();
			}
			return result;
		}

		private void ParseNamedContextRefs(XmlReader reader, ArResultNode node, DelayedContextReference result)
		{
			while (reader.EOF != true && reader.NodeType == XmlNodeType.Element)
			{
				// Each child reference is read under its own tag name, so any reference element
				// kind is accepted.
				DelayedReference @ref = this.ReadReference(reader, node, reader.LocalName);
				if (@ref.IsEmpty() == false)
				{
					result.contextRefs.Add(@ref);
				}
			}

			// Take the last entry as Target-ref
			if (result.contextRefs.Count > 0)
			{
				// The last non-empty reference becomes the target, and the rest stay in order as
				// the context path.
				result.typeRef= result.contextRefs[result.contextRefs.Count - 1];
				result.contextRefs.RemoveAt(result.contextRefs.Count - 1);
			}
		}

		private void ParseContextRefs(XmlReader reader, ArResultNode node, DelayedContextReference result)
		{
			if (PassElement(reader, "CONTEXT-REFS"))
			{
				while (reader.EOF != true && reader.NodeType == XmlNodeType.Element)
				{
					DelayedReference @ref = this.ReadReference(reader, node, "CONTEXT-REF");
					if (@ref.IsEmpty() == false)
					{
						result.contextRefs.Add(@ref);
					}
				}
				reader.ReadEndElement();
			}
		}


		/// <summary>
		/// helper to replace namespaces in strings...
		/// </summary>
		/// <param name="toHandle">xml string that may hold the namespace declaration</param>
		/// <param name="reader">xml reader that provides the namespace</param>
		/// <returns>xml string without the namespace declaration</returns>
		internal static string StripNs(string toHandle, XmlReader reader)
		{
			if (!string.IsNullOrEmpty(reader.NamespaceURI))
			{
				// Removes only the default namespace declaration, written exactly as "
				// xmlns=\"…\"" with the reader's current namespace. Prefixed declarations are
				// kept.
				return toHandle.Replace(" xmlns=\"" + reader.NamespaceURI + "\"", "");
			}
			else
			{
				return toHandle;
			}
		}

		/// <summary>
		/// access data type import
		/// </summary>
		internal ArDataTypeImport DataTypeImport
		{
			get
			{
				return this.dataTypeImport;
			}
		}

		internal DelayedContextReference ParseContextReference(XmlReader reader, string name, string context, string type, ArResultNode node)
		{
			DelayedContextReference result = new DelayedContextReference();
			if (PassElement(reader, name))
			{
				DelayedReference @ref = this.ReadReference(reader, node, context);
				if (@ref.IsEmpty() == false)
				{
					result.contextRefs.Add(@ref);
				}

				// The type reference is optional. Without it, typeRef keeps the default from the
				// new DelayedContextReference.
				if (IsElement(reader, type))
				{
					result.typeRef = this.ReadReference(reader, node, type);
				}

				reader.ReadEndElement();
			}
			return result;
		}

		internal static int ReadInt(XmlReader reader)
		{
			// The content is parsed with int.Parse, so non-numeric or out-of-range text throws and
			// ends the import of the surrounding package.
			return int.Parse(reader.ReadElementContentAsString());
		}

		internal void ReadReference(XmlReader reader, DelayedReference result, string elementName)
		{
			if (IsElement(reader, elementName))
			{
				if (!reader.IsEmptyElement)
				{
					// The DEST attribute gives the expected target type. The reader must go back
					// to the element before its content can be read.
					if (reader.MoveToAttribute("DEST"))
					{
						result.autosarType = reader.Value;
						reader.MoveToElement();
					}
					result.referenceContent = reader.ReadElementContentAsString();
				}
				else
				{
					// An empty element like <X-REF/> has no end tag, so reading past its start tag
					// consumes it.
					reader.Read();
				}
			}
		}

		internal DelayedReference ReadReference(XmlReader reader, ArResultNode referencersNode, string elementName)
		{
			// A reference is returned even when its element is absent or empty, and callers check
			// it with IsEmpty.
			DelayedReference result = new DelayedReference(reader);
			result.Node = referencersNode;
			if (IsElement(reader, elementName))
			{
				if (!reader.IsEmptyElement)
				{
					this.ReadReference(reader, result, elementName);
					return result;
				}
				reader.Read();
			}
			return result;
		}

		internal static string ConvertUri(string p)
		{
			// Taking AbsolutePath of a relative URI throws InvalidOperationException, so only
			// absolute paths can be converted here.
			Uri curPath = new Uri(p, UriKind.RelativeOrAbsolute);
			return Uri.UnescapeDataString(curPath.AbsolutePath);
		}

		#endregion
	}
}
