/*
 * Defines the delegate signatures used by the XML serialization layer. Readers build an object
 * from an XmlReader under a given owner entity, and writers emit a source object to an XmlWriter.
 * Each kind has a variant that also deals with excluded entities.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.Common.MessageHandler;

using SystemDeskSystem = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem;
using SDFormatSerialization = torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization;
using SDFormatResources = torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Properties.Resources;
using SDEntities = torneTec.SystemDesk.Entities;

using System.Xml;
using System.Security.Cryptography;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using System.Xml.Schema;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
    internal delegate object ReadDelegate(XmlReader reader, HierarchicallyEntity owner);
    /// <summary>
    /// Implementations must assign excludeId on every return path, as C# requires for out
    /// parameters, so the caller always receives a Guid.
    /// </summary>
    internal delegate object ReadDelegateExclusive(XmlReader reader, HierarchicallyEntity owner, out Guid excludeId);
    internal delegate void WriteDelegate(object source, XmlWriter writer);
    /// <summary>
    /// The exclude list is passed by reference, so entries a writer adds or changes are visible to
    /// the caller after the call.
    /// </summary>
    internal delegate void WriteDelegateExclude(object source, XmlWriter writer, Dictionary<EntityBase,int> excludeList);
}
