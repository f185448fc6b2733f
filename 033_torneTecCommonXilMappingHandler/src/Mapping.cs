/*
 * Reads, migrates, validates and writes the XML mapping document, and keeps its top-level sections
 * as lists. Load opens a path or a stream. Migrate then takes the version from the root namespace
 * and passes the document through Migrator. It checks the document against an embedded schema when
 * that version is not newer than CurrentVersion, and hands the root to the private constructor,
 * where each section element is parsed by its own class. Load returns read, namespace and schema
 * problems in ErrorMessage instead of throwing. Save and Validate both rebuild XML through
 * CreateXmlDocument, which writes the sections in a fixed order under a version-specific
 * namespace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using torneTec.Common.XilMappingHandler.Migration;
namespace torneTec.Common.XilMappingHandler
{
    internal class Mapping
    {

        /// <summary>
        /// Each section list gets one entry per matching section element, so two GroupList elements
        /// in a file give two entries. The internal constructor starts all seven lists empty. The
        /// XML constructor leaves a list null unless a non-empty element of that name appears,
        /// which is why CreateXmlDocument checks each list for null.
        /// </summary>
        internal List<MappingGroupList> GroupList;
        
        internal List<MappingFrameworkLabelList> FrameworkLabelList;

        internal List<MappingTestbenchLabelList> TestbenchLabelList;

        internal List<MappingMappingTable> MappingTable;

        internal List<MappingUnitList> UnitList;

        internal List<MappingConversionTableList> ConversionTableList;

        internal List<MappingComputationTableList> ComputationTableList;

		/// <summary>
		/// Empty after success. Load and Migrate set it for read, namespace and schema errors, Save
		/// sets it for write errors, and every Validate call overwrites it. Callers must check it,
		/// because those paths return or carry on instead of throwing.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		internal string ErrorMessage
		{
			get
			{
				return errorMessage;
			}
		}

		
		/// <summary>
		/// The version read from the loaded file's namespace before migration. It is CurrentVersion
		/// for a mapping built in code, or for one returned after a read, namespace or root-element
		/// failure.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		internal System.Version Version
		{
			get
			{
				return version;
			}
		}

		#region constants
		/// <summary>
		/// Sets the default Version. It is also the bound that decides whether a loaded file gets
		/// schema-validated, and the version Validate writes before validating.
		/// </summary>
		internal const string CurrentVersion = "2.2.0";
		#endregion

		#region private members
		string errorMessage = string.Empty;
		Version version;
		#endregion


        /// <summary>
        /// Creates an empty mapping at CurrentVersion whose seven lists are empty but not null, so
        /// entries can be added directly.
        /// </summary>
        internal Mapping()
        {
			version = new Version(CurrentVersion);
			GroupList = new List<MappingGroupList>();
			FrameworkLabelList = new List<MappingFrameworkLabelList>();
			TestbenchLabelList = new List<MappingTestbenchLabelList>();
			MappingTable = new List<MappingMappingTable>();
			UnitList = new List<MappingUnitList>();
			ConversionTableList = new List<MappingConversionTableList>();
			ComputationTableList = new List<MappingComputationTableList>();
        }



        /// <summary>
        /// Builds the sections from an already migrated root. Only element children are read,
        /// matched by name, and unknown names are ignored. This constructor leaves version null, so
        /// Migrate sets it in the object initializer right after.
        /// </summary>
        Mapping(XmlElement xmlRoot) {
            foreach (XmlNode childNode in xmlRoot.ChildNodes) {
				if (childNode.NodeType != XmlNodeType.Element) {
					continue;
				}
                switch (childNode.Name) {
                    case "GroupList":
                        // An element with no children, such as an empty GroupList, is skipped and
                        // adds nothing; the same holds for every case below.
                        if (childNode.HasChildNodes) {
							if (this.GroupList == null) {
								this.GroupList = new List<MappingGroupList>();
							}
							// MappingGroupList's constructor empties the element it reads with
							// RemoveAll, so after parsing, the source document no longer holds the
							// section content.
							this.GroupList.Add(new MappingGroupList((XmlElement)childNode));
						}
						break;
					case "FrameworkLabelList":
						if (childNode.HasChildNodes) {
							if (this.FrameworkLabelList == null) {
								this.FrameworkLabelList = new List<MappingFrameworkLabelList>();
							}
							this.FrameworkLabelList.Add(new MappingFrameworkLabelList((XmlElement)childNode));
						}
						break;
					case "TestbenchLabelList":
						if (childNode.HasChildNodes) {
							if (this.TestbenchLabelList == null) {
								this.TestbenchLabelList = new List<MappingTestbenchLabelList>();
							}
							this.TestbenchLabelList.Add(new MappingTestbenchLabelList((XmlElement)childNode));
						}
						break;
					case "MappingTable":
						if (childNode.HasChildNodes) {
							if (this.MappingTable == null) {
								this.MappingTable = new List<MappingMappingTable>();
							}
							this.MappingTable.Add(new MappingMappingTable((XmlElement)childNode));
						}
						break;
					case "UnitList":
						if (childNode.HasChildNodes) {
							if (this.UnitList == null) {
								this.UnitList = new List<MappingUnitList>();
							}
							this.UnitList.Add(new MappingUnitList((XmlElement)childNode));
						}
						break;
					case "ConversionTableList":
						if (childNode.HasChildNodes) {
							if (this.ConversionTableList == null) {
								this.ConversionTableList = new List<MappingConversionTableList>();
							}
							this.ConversionTableList.Add(new MappingConversionTableList((XmlElement)childNode));
						}
						break;
					case "ComputationTableList":
						if (childNode.HasChildNodes) {
							if (this.ComputationTableList == null) {
								this.ComputationTableList = new List<MappingComputationTableList>();
							}
							this.ComputationTableList.Add(new MappingComputationTableList((XmlElement)childNode));
						}
						break;
					default:
						break;
				}
            }
        }

		/// <summary>
		/// Turns the current lists into a new XML document whose root namespace encodes
		/// fileVersion. Only major and minor count, so 2.2.5 writes the same namespace as 2.2.0.
		/// </summary>
		XmlDocument CreateXmlDocument(Version fileVersion) {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "", ""));
            XmlElement xmlRoot = xmlDoc.CreateElement("Mapping");

			bool unknownVersion = false;
			// A null version is written as 2.2, the same major and minor as CurrentVersion.
			if (fileVersion == null) {
				fileVersion = new Version(2, 2);
			}
			// Major 1 accepts only minor 0, and major 2 accepts minors 0, 1 and 2. For example,
			// 2.1.0 gets the namespace ending in 2.1.0, while 2.3 or 1.1 sets unknownVersion.
			switch (fileVersion.Major) {
				case 1:
					if (fileVersion.Minor == 0) {
						xmlRoot.SetAttribute("xmlns", "http://www.asam.net/XIL/Mapping/1.0");
					} else {
						unknownVersion = true;
					}
					break;
				case 2:
					switch (fileVersion.Minor) {
						case 0:
							xmlRoot.SetAttribute("xmlns", "http://www.asam.net/XIL/Mapping/2.0");
							break;
						case 1:
							xmlRoot.SetAttribute("xmlns", "http://www.asam.net/XIL/Mapping/2.1.0");
							break;
						case 2:
							xmlRoot.SetAttribute("xmlns", "http://www.asam.net/XIL/Mapping/2.2.0");
							break;
						default:
							unknownVersion = true;
							break;
					}
					break;
				default:
					unknownVersion = true;
					break;
			}
			// Thrown before anything is attached to the document. Save calls this method outside
			// its try, so the exception reaches Save's caller instead of landing in ErrorMessage.
			if (unknownVersion) {
				throw new InvalidOperationException(string.Format("Unsupported schema version: {0}", fileVersion));
			}

			xmlDoc.AppendChild(xmlRoot);
			// Sections are always written in this order, whatever order they had in the loaded
			// file.
			if (GroupList != null) {
				foreach (MappingGroupList mappingGroupList in GroupList) {
					List<GroupType> Group = mappingGroupList.Group;
					// Group lists with a null or empty Group are left out, which also keeps
					// MappingGroupList.CreateXmlElement from looping over a null list.
					if (Group != null && Group.Count > 0) {
						xmlRoot.AppendChild(mappingGroupList.CreateXmlElement(xmlDoc));
					}
				}
			}
			if (FrameworkLabelList != null) {
				foreach (MappingFrameworkLabelList mappingFrameworkLabelList in FrameworkLabelList) {
					List<MappingFrameworkLabelListFrameworkLabel> FrameworkLabel = mappingFrameworkLabelList.FrameworkLabel;
					if (FrameworkLabel != null && FrameworkLabel.Count > 0) {
						xmlRoot.AppendChild(mappingFrameworkLabelList.CreateXmlElement(xmlDoc));
					}
				}
			}
			List<MappingTestbenchLabelList> TestbenchLabelList = this.TestbenchLabelList;
			if (TestbenchLabelList != null && TestbenchLabelList.Count > 0) {
				foreach (MappingTestbenchLabelList mappingTestbenchLabelList in this.TestbenchLabelList) {
					if (mappingTestbenchLabelList.TestbenchLabel != null && mappingTestbenchLabelList.TestbenchLabel.Count > 0) {
						xmlRoot.AppendChild(mappingTestbenchLabelList.CreateXmlElement(xmlDoc));
					}
				}
			}
			List<MappingMappingTable> MappingTable = this.MappingTable;
			if (MappingTable != null && MappingTable.Count > 0) {
				foreach (MappingMappingTable mappingMappingTable in this.MappingTable) {
					// CreateXmlElement returns null when a table has no description and no
					// non-empty sublist. The first call only tests for that; the appended element
					// comes from the second call.
					if (mappingMappingTable.CreateXmlElement(xmlDoc) != null) {
						xmlRoot.AppendChild(mappingMappingTable.CreateXmlElement(xmlDoc));
					}
				}
			}
			List<MappingUnitList> UnitList = this.UnitList;
			if (UnitList != null && UnitList.Count > 0) {
				// Units, conversion tables and computation tables are written once per entry, with
				// no check on their contents.
				foreach (MappingUnitList mappingUnitList in this.UnitList) {
					xmlRoot.AppendChild(mappingUnitList.CreateXmlElement(xmlDoc));
				}
			}
			List<MappingConversionTableList> ConversionTableList = this.ConversionTableList;
			if (ConversionTableList != null && ConversionTableList.Count > 0) {
				foreach (MappingConversionTableList mappingConversionTableList in this.ConversionTableList) {
					xmlRoot.AppendChild(mappingConversionTableList.CreateXmlElement(xmlDoc));
				}
			}
			List<MappingComputationTableList> ComputationTableList = this.ComputationTableList;
			if (ComputationTableList != null && ComputationTableList.Count > 0) {
				foreach (MappingComputationTableList mappingComputationTableList in this.ComputationTableList) {
					xmlRoot.AppendChild(mappingComputationTableList.CreateXmlElement(xmlDoc));
				}
			}
			return xmlDoc;
        }



		/// <summary>
		/// Reads a mapping from a path. A file that cannot be opened or parsed does not throw; its
		/// message comes back in ErrorMessage of an otherwise empty mapping at CurrentVersion.
		/// </summary>
		static internal Mapping Load(string fileName)
		{
			XmlDocument xmlDoc = new XmlDocument();
			// With no resolver, the document does not fetch external resources such as referenced
			// DTDs or entities while loading.
			xmlDoc.XmlResolver = null;
			try
			{
				xmlDoc.Load(fileName);
			}
			catch (Exception e)
			{
				return new Mapping() { errorMessage=e.Message};
			}
			Mapping mapping = Migrate(xmlDoc);
			return mapping;
		}



		/// <summary>
		/// Same behavior as the string overload, reading from a stream instead of a path.
		/// </summary>
		static internal Mapping Load(Stream fileStream) {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.Load(fileStream);
            }
            catch (Exception e)
            {
				return new Mapping() { errorMessage = e.Message };
			}
            Mapping mapping = Migrate(xmlDoc);
            return mapping;
        }



		/// <summary>
		/// Checks the namespace, derives the file version from it, migrates the document and, for
		/// versions up to CurrentVersion, validates it before parsing. Namespace, root and schema
		/// failures come back as a Mapping carrying ErrorMessage.
		/// </summary>
		static Mapping Migrate(XmlDocument xmlDocument)
		{
			Mapping mapping;
			XmlElement xmlRoot = xmlDocument.DocumentElement;
			if (xmlRoot != null)
			{
				// Used when the last segment of the namespace holds no dotted number.
				string compatibility = "1.0.0";
				string xmlns = xmlRoot.GetAttribute("xmlns");
				// Either of the two accepted namespace prefixes passes. A missing or different
				// namespace rejects the file without migrating it.
				if (string.IsNullOrEmpty(xmlns) || (!xmlns.StartsWith("http://www.asam.net/XIL/Mapping") && !xmlns.StartsWith("http://www.asam.net/XILAPI/Mapping")))
				{
					mapping = new Mapping() { errorMessage = "Unexpected namespace: " + xmlns + ". The file appears not to be a XIL mapper file." };
				}
				else
				{
					String[] workspaces = xmlns.Split('/');

					if (workspaces.Length > 0)
					{
						// The pattern needs at least one dot. A namespace ending in Mapping/2.1.0
						// yields 2.1.0, while one ending in Mapping/2 or Mapping keeps 1.0.0.
						Match matchComp = Regex.Match(workspaces[workspaces.Length - 1], @"\d+(\.\d+)+");
						if (matchComp.Success && matchComp.Groups.Count > 0)
						{
							compatibility = matchComp.Groups[0].Value;
						}
					}
					Version fileVersion = new Version(compatibility);
					// Migration works on the document read here. fileVersion keeps the version
					// found before migration, and that is what the result reports.
					Migrator migrator = new Migrator(xmlDocument, xmlRoot, fileVersion);
					xmlDocument = migrator.MigrateMapping();
					Version targetVersion = new Version(CurrentVersion);
					// Files whose major.minor is at most 2.2 are validated. For example, 2.1.0 and
					// 2.2.7 are validated, but 2.3.0 and 3.0 skip validation and are parsed as
					// they are.
					if (fileVersion.Major < targetVersion.Major || (fileVersion.Major == targetVersion.Major && fileVersion.Minor <= targetVersion.Minor))
					{
						//validation
						List<string> validationMessages = new List<string>();
						using (Stream storeStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("torneTec.Common.XilMappingHandler.CodeGeneration.torneTec_ExtendedFrameworkMapping.xsd"))
						{
							// If the schema resource is absent, validation is skipped and parsing
							// goes ahead.
							if (storeStream != null)
							{
								XmlSchemaSet schemaSet = new XmlSchemaSet();
								using (XmlReader reader = XmlReader.Create(storeStream))
								{
									//we do not use the uri contained in the schema (http://www.asam.net/XIL/Mapping/1.0.0, that we used in version 1.x) but 2.2.0. This way the upcoming 2.x versions 
									//are hopefully compatible
									schemaSet.Add("http://www.asam.net/XIL/Mapping/2.2.0", reader);


									xmlDocument.Schemas.Add(schemaSet);
									// With a handler, Validate reports problems through it instead
									// of throwing, so every message is gathered and returned
									// together.
									ValidationEventHandler validationEventHandler = (sender, eventArgs) => {
										if (eventArgs.Exception != null)
										{
											validationMessages.Add(eventArgs.Exception.Message);
										}
									};
									xmlDocument.Validate(validationEventHandler);
									if (validationMessages.Count > 0)
									{
										// A file that fails validation returns no sections, only
										// the joined messages and the file version.
										return new Mapping() { errorMessage = string.Join(Environment.NewLine, validationMessages), version = fileVersion };
									}
								}
							}
						}
					}
					// version must be set here because the XML constructor does not set it.
					mapping = new Mapping(xmlDocument.DocumentElement) { version = fileVersion };
				}
			}
			else
			{
				mapping = new Mapping() { errorMessage = "Could not find root element." };
			}
			return mapping;
		}



        /// <summary>
        /// Writes the mapping to a file in the namespace of fileVersion, where null means 2.2.
        /// Write failures go to ErrorMessage; on success, ErrorMessage keeps whatever it held
        /// before.
        /// </summary>
        internal void Save(string fileName, Version fileVersion) {
            XmlDocument xmlDoc = CreateXmlDocument(fileVersion);

            try
            {
				xmlDoc.Save(fileName);
			}
            catch (Exception e)
            {
                errorMessage = e.Message;
            }
        }



        /// <summary>
        /// Checks the in-memory mapping against the embedded schema by regenerating it at
        /// CurrentVersion, not the loaded file. Returns true only when no message was collected.
        /// ErrorMessage then holds the joined messages or the schema-missing text, and is empty on
        /// success.
        /// </summary>
        public bool Validate() {
			using (Stream storeStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("torneTec.Common.XilMappingHandler.CodeGeneration.torneTec_ExtendedFrameworkMapping.xsd"))
			{
				errorMessage = string.Empty;
				if (storeStream != null)
				{
					List<string> validationMessages = new List<string>();
					XmlSchemaSet schemaSet = new XmlSchemaSet();
					using (XmlReader reader = XmlReader.Create(storeStream))
					{
						//we do not use the uri contained in the schema (http://www.asam.net/XIL/Mapping/1.0.0, that we used in version 1.x) but 2.2.0. This
						//way the upcoming 2.x versions are hopefully compatible
						schemaSet.Add("http://www.asam.net/XIL/Mapping/2.2.0", reader);
						XmlDocument xmlDocument = CreateXmlDocument(new Version(CurrentVersion));
						xmlDocument.Schemas.Add(schemaSet);
						ValidationEventHandler validationEventHandler = (sender, eventArgs) => {
							if (eventArgs.Exception != null)
							{
								validationMessages.Add(eventArgs.Exception.Message);
							}
						};
						xmlDocument.Validate(validationEventHandler);
						errorMessage = string.Join(Environment.NewLine, validationMessages);
					}
				}
				else
				{
					errorMessage = "Could not read schema.";
				}
				return string.IsNullOrEmpty(errorMessage);
			}
        }
    }

	/// <summary>
	/// Holds one GroupList section, made of an optional Description and its Group entries, read
	/// from and written back to a GroupList element.
	/// </summary>
	internal class MappingGroupList
	{
		
		internal List<GroupType> Group;

		internal string Description;

		internal MappingGroupList() { }
		/// <summary>
		/// Group stays null when the element has no Group children, and other child elements are
		/// ignored. A missing Description attribute reads as an empty string, which
		/// CreateXmlElement then omits.
		/// </summary>
		internal MappingGroupList(XmlElement xmlGroupList) {
			Description = xmlGroupList.GetAttribute("Description");
			foreach (XmlNode node in xmlGroupList.ChildNodes) {
				if (node.NodeType == XmlNodeType.Element && node.Name == "Group") {
					if (this.Group == null) {
						Group = new List<GroupType>();
					}
					this.Group.Add(new GroupType(node as XmlElement));
				}
			}
			// Removes the element's children and attributes once they are copied, so the source
			// document is emptied as parsing proceeds.
			xmlGroupList.RemoveAll();
		}
		/// <summary>
		/// Group must not be null here; Mapping.CreateXmlDocument only calls this for lists with at
		/// least one Group.
		/// </summary>
		internal XmlElement CreateXmlElement(XmlDocument xmlDoc) {
			System.Xml.XmlElement xmlGroupList = xmlDoc.CreateElement("GroupList");
			if (!string.IsNullOrEmpty(Description)) {
				xmlGroupList.SetAttribute("Description", Description);
			}
			foreach (GroupType groupType in Group) {
				xmlGroupList.AppendChild(groupType.CreateXmlElement(xmlDoc));
			}
			return xmlGroupList;
		}
	}
}
