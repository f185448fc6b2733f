/*
 * Writes one or more SystemDesk entities into a single XML file whose root element is
 * SystemDeskFormat. DoExport wraps one entity into an ExportGroupInformation and hands it to
 * ExportGroup. ExportGroup opens the XmlWriter, may write meta attributes on the root, and passes
 * each entity to WriteEntity. WriteEntity picks the matching static serializer by runtime type and
 * passes along the group's exclude table. Failures are reported through MessageForwarder and
 * recorded in the parent plugin's ErrorAborted flag, which every DoExport call resets first.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.ImportExport.SystemDeskFormat.Messages;
using System.IO;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Components.Pool;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
	internal class ExportEntryClass : ExportConverterBase
	{
		/// <summary>
		/// Owning plugin; it supplies the version number, the SkipProlog switch and the
		/// ErrorAborted flag that ExportGroup sets on failure.
		/// </summary>
		private SystemDeskExportPlugin parent;

		#region ~

		internal ExportEntryClass( SystemDeskExportPlugin parent)
		{
			this.parent = parent;
		}
		#endregion

		#region ExportConverterBase implementation
		public override bool DoExport(EntityBase entityToExport, string fileName)
		{
			// Both flags are reset at the start of every single-entity export; IsFirstElement is
			// static on the plugin type, so all plugin instances share it.
			parent.ErrorAborted = false;
			SystemDeskExportPlugin.IsFirstElement = true;
			// A one-element group lets the single-entity path reuse ExportGroup; the exclude table
			// used is the one held by this new group object.
			ExportGroupInformation groupInfo = new ExportGroupInformation(fileName);
			groupInfo.EntityList.Add(entityToExport);
			return ExportGroup(groupInfo, fileName);
		}

		/// <summary>
		/// write meta information such as user name and version number
		/// </summary>
		/// <param name="writer">the xml writer that is currently writing the file</param>
		private void WriteMetaInformation(XmlWriter writer)
		{
			// Attributes must be written straight after the root's WriteStartElement and before
			// any child element, which is why ExportGroup calls this right after opening
			// SystemDeskFormat. GenerationTime uses local time formatted by the current culture.
			writer.WriteAttributeString("Version", parent.ThisVersion.ToString());
			writer.WriteAttributeString("Generator", "SystemDeskFormat Plugin");
			writer.WriteAttributeString("GenerationTime", DateTime.Now.ToString());
			writer.WriteAttributeString("User", Environment.UserName);
		}
		
		/// <summary>
		/// Dispatches on runtime type, and the first matching branch wins, so a branch must come
		/// before any branch for a base type it derives from. The adapter exclusions in the atomic
		/// branches send adapter types on to their own branches further down. An entity that
		/// matches no branch writes nothing and raises no error. Some serializers receive the
		/// exclude table and others are called without it.
		/// </summary>
		private void WriteEntity(EntityBase entityToExport, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
		{
			if (entityToExport is SenderReceiverInterfaceType)
			{
				InterfaceSerializer.WriteSenderReceiverInterfaceType(
					entityToExport as SenderReceiverInterfaceType, writer, excludeList);
			}
			else if (entityToExport is AtomicSoftwareComponentType && 
				!(entityToExport is AdapterSoftwareComponentType))
			{
				ComponentSerializer.WriteAtomicSoftwareComponentType(
					entityToExport as AtomicSoftwareComponentType, writer, excludeList);
			}
			else if (entityToExport is AtomicSoftwareComponentValue && 
				!(entityToExport is AdapterSoftwareComponentValue))
			{
				ComponentSerializer.WriteAtomicSoftwareComponentValueWithPart(
					entityToExport as AtomicSoftwareComponentValue, writer, excludeList);
			}
			else if (entityToExport is CompositionValue)
			{
				ComponentSerializer.WriteCompositionValueWithPart(
					entityToExport as CompositionValue, writer, excludeList);
			}
			else if (entityToExport is CompositionType)
			{
				ComponentSerializer.WriteCompositionType(
					entityToExport as CompositionType, writer, excludeList);
			}
			else if (entityToExport is ClientServerInterfaceType)
			{
				InterfaceSerializer.WriteClientServerInterfaceType(
					entityToExport as ClientServerInterfaceType, writer, excludeList);
			}
			else if (entityToExport is ModeDeclarationGroupType)
			{
				InterfaceElementSerializer.WriteModeDeclarationGroupType(
					entityToExport as ModeDeclarationGroupType, writer, excludeList);
			}
			else if (entityToExport is DataType)
			{
				DataTypeSerializer.WriteDataType(
					entityToExport as DataType, writer, excludeList);
			}
			else if (entityToExport is ScalingType)
			{
				DataTypeSerializer.WriteScalingType(
					entityToExport as ScalingType, writer);
			}
			else if (entityToExport is AdapterSoftwareComponentType)
			{
				ComponentSerializer.WriteAdapterSoftwareComponentType(entityToExport
				as AdapterSoftwareComponentType, writer, excludeList);
			}
			else if (entityToExport is AdapterSoftwareComponentValue)
			{
				ComponentSerializer.WriteAdapterSoftwareComponentValueWithPart(
					entityToExport as AtomicSoftwareComponentValue, writer, excludeList);
			}
			else if (entityToExport is Folder)
			{
				ProjectSerializer.WriteFolder(entityToExport as Folder, writer, excludeList);
			}
			else if (entityToExport is SoftwareSystem)
			{
				SoftwareSystemSerializer.WriteSoftwareSystem(entityToExport as SoftwareSystem, writer, excludeList);
			}
			else if (entityToExport is HardwareSystem)
			{
				HarwareSystemSerializer.WriteHardwareSystem(entityToExport as HardwareSystem, writer);
			}
			else if (entityToExport is CommunicationSystem)
			{
				CommunicationSystemSerializer.WriteCommunicationSystem(entityToExport as CommunicationSystem, writer);
			}
			else if (entityToExport is ARSystem)
			{
				SystemSerializer.WriteARSystem(entityToExport as ARSystem, writer);
			}
			else if (entityToExport is ProjectLibrary)
			{
				ProjectSerializer.WriteProjectLibrary(entityToExport as ProjectLibrary, writer);
			}
			else if (entityToExport is LibraryFolder)
			{
				ProjectSerializer.WriteLibraryFolder(entityToExport as LibraryFolder, writer);
			}
			else if (entityToExport is Project)
			{
				ProjectSerializer.WriteProject(entityToExport as Project, writer, excludeList);
			}

			else if (entityToExport is ModeSwitchInterfaceType)
			{
				InterfaceSerializer.WriteModeSwitchInterfaceType(
					entityToExport as ModeSwitchInterfaceType, writer, excludeList);
			}

			else if (entityToExport is SelectorSoftwareComponentValue) {
				ComponentSerializer.WriteSelectorSoftwareComponentValueWithPart(
					entityToExport as SelectorSoftwareComponentValue, writer, excludeList);
			
			}
			
			else if (entityToExport is ModuleConfiguration) {
				EcuConfigurationSerializer.WriteModuleConfiguration(entityToExport as ModuleConfiguration, writer);

			} else if (entityToExport is EcuConfiguration) {
				EcuConfigurationSerializer.WriteEcuConfiguration(entityToExport as EcuConfiguration, writer);

			} else if(entityToExport is InternalBehaviourEntity) {
				InternalBehaviourSerializer.WriteInternalBehaviourEntity(entityToExport as InternalBehaviourEntity, writer,  excludeList);

			} else if(entityToExport is ImplementationEntity) {
				ImplementationSerializer.WriteImplementationEntity(entityToExport as EntityBase, writer,  excludeList);
			
			} 
			
		}

		private void WritePrologue(XmlWriter writer)
		{
			
		}

		/// <summary>
		/// Exports the given list of entities to a single xml file
		/// </summary>
		public override bool ExportGroup( ExportGroupInformation groupInfo, string fileName)
		{
			// With no file name the user is asked through an UnconfiguredGroup message. Only a
			// Cancel answer stops here; any other answer carries on to XmlWriter.Create with the
			// same name.
			if ((fileName == null) || (fileName.Length == 0))
			{
				DialogResultCode result = DialogResultCode.None;
				MessageForwarder.SubmitDisplay(new UnconfiguredGroup(), ref result);

				if (result == DialogResultCode.Cancel)
				{
					// user cancelled -> skip
					return false;
				}
			}

			XmlWriterSettings settings = new XmlWriterSettings();
			// Indentation only changes the layout of the output, not its element structure.
			settings.Indent = true;
			XmlWriter writer = null;
			try
			{
				writer = XmlWriter.Create(fileName, settings);
				WritePrologue(writer);
				// The root element is never ended explicitly; XmlWriter.Close in the finally block
				// closes any still-open elements, this one included.
				writer.WriteStartElement("SystemDeskFormat");
				//skipping this will result in produced documents to be imported by simplified imcporter			
				if (parent.SkipProlog == false)
				{
					WriteMetaInformation(writer);
				}

				// Entities are written in list order as siblings under the root, and the same
				// ExcludeTable dictionary is passed to every call.
				foreach (EntityBase entityToExport in groupInfo.EntityList)
				{
					WriteEntity(entityToExport, writer, groupInfo.ExcludeTable);
				}
			}
			catch (System.IO.IOException e)
			{
				e.ToString();
				parent.ErrorAborted = true;
				MessageForwarder.Submit(new IOError(fileName));
				return false;
			}
			catch (System.UnauthorizedAccessException e)
			{
				e.ToString();
				parent.ErrorAborted = true;
				MessageForwarder.Submit(new IOError(fileName));
				return false;
			}
			catch(Exception e) {
				e.ToString();
				
				// For any other failure the writer is closed first, which releases the file. The
				// file is then reopened with FileMode.Truncate to cut it to zero length, leaving
				// an empty file instead of a half-written document. If the writer was never
				// created, the file is not touched.
				if (writer != null) {
					writer.Close();
					FileInfo file = new FileInfo(fileName);
					FileStream overwrite = new FileStream(fileName, FileMode.Truncate);
					overwrite.Close();
				}

				parent.ErrorAborted = true;
				MessageForwarder.Submit(new GenerlExportError());
				return false;
			}
			finally
			{
				if (writer != null) {
					writer.Close();
				}
				
			}
			// Reached only when every entity was written without an exception.
			return true;
		}
		#endregion ExportConverterBase implementation

		#region private classes

		/// <summary>
		/// Private exception type with the three usual constructors, each passing its arguments on
		/// to Exception.
		/// </summary>
		class UntendedLocalTypesException : Exception
		{
			public UntendedLocalTypesException()
			{
			}

			public UntendedLocalTypesException(string message)
				: base(message)
			{
			}

			public UntendedLocalTypesException(string message, Exception inner)
				: base(message, inner)
			{
			}
		};
		#endregion private classes

	}
}
