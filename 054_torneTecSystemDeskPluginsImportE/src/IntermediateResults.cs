/*
 * Declares ResultPair, which pairs one Identifiable with a list of Identifiables; because it is a
 * struct, copies of a pair still share the same list object.
 */
namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat
{
    using System.Collections.Generic;

    using torneTec.SystemDesk.ImportExportBasics;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities;
    using System.Linq;
    using torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization;

    /// <summary>
    /// Results of an internal resolution action
    /// </summary>
    internal struct ResultPair
    {
        /// <summary>
        /// Null by default, since the struct has no constructor that sets it.
        /// </summary>
        internal Identifiable entity;
        /// <summary>
        /// Also null until assigned, so code reading a pair must check it before iterating.
        /// </summary>
        internal List<Identifiable> initList;
    }
    
}
