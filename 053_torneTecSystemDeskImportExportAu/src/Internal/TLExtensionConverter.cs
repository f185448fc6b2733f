/*
 * Reads IMPLEMENTATION-DEPENDENCIES content into FileDependency objects on an implementation
 * entity. ProcessImplementationDependencies enters that element and calls ProcessDependencyOnFile
 * once for each consecutive DEPENDENCY-ON-FILE element. ProcessDependencyOnFile returns false at
 * the first node that is not such an element, which ends the loop.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	class TLExtensionConverter
	{
		internal static void ProcessImplementationDependencies(XmlReader reader, 
			torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity owner)
		{
			if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "IMPLEMENTATION-DEPENDENCIES")
			{
				reader.ReadStartElement();
				while (TLExtensionConverter.ProcessDependencyOnFile(reader, owner));
			}	
		}

		private static bool ProcessDependencyOnFile(XmlReader reader,
			torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity owner)
		{
			if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "DEPENDENCY-ON-FILE")
			{
				reader.ReadStartElement();
				while (reader.NodeType == XmlNodeType.Element && reader.LocalName=="XFILE")
				{
					torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.FileDependency dependency 
						= new torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.FileDependency();
					// The dependency is added to the owner before its fields are read, with fresh
					// file and tool objects so the cases below can assign directly.
					owner.ImplementationDependency.Add(dependency);
					dependency.FileURI = new torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile();
					dependency.FileURI.Tool = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemToolDescription();
					
					reader.ReadStartElement();
					while (reader.NodeType == XmlNodeType.Element)
					{
						switch (reader.Name)
						{
							case "URL": 
								// RelativeOrAbsolute accepts both relative and absolute file
								// references.
								dependency.FileURI.URIdentifier = new Uri(reader.ReadElementContentAsString(), UriKind.RelativeOrAbsolute);
								break;
							case "NOTATION": 
								dependency.FileURI.Notation = reader.ReadElementContentAsString();
								break;
							case "TOOL": 
								dependency.FileURI.Tool.Name = reader.ReadElementContentAsString();
								break;
							case "TOOL-VERSION": 
								// The Version constructor throws on strings that are not dotted
								// numbers, and nothing here catches that.
								dependency.FileURI.Tool.ToolVersion= new Version(reader.ReadElementContentAsString());
								break;
							default:
								// Unknown children are skipped, so the loop ends only at the first
								// node that is not an element, normally the XFILE end tag.
								reader.Skip();
								break;
						}
					}
					reader.ReadEndElement();
				}
				// Closes DEPENDENCY-ON-FILE after its last XFILE.
				reader.ReadEndElement();
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
