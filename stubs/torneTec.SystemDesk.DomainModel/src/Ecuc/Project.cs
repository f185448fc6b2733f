// Stand-in for the modelling tool's domain model: the project that holds the model.
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    /// <summary>A project of the modelling tool: the model it holds, its file and its ECU configurations.</summary>
    public interface IProject
    {
        IAttributeAccessor<string> Name { get; }

        IAttributeAccessor<string> File { get; }

        IAttributeAccessor<IAutosar> RootAUTOSAR { get; }

        IList<IEcuConfiguration> EcuConfigurations { get; }

        int SDPVersion { get; }

        bool IsProjectDirty { get; set; }

        /// <summary>The elements of the type in the project.</summary>
        IEnumerable<T> QueryElements<T>() where T : class;

        /// <summary>The element at the absolute AUTOSAR path, null when there is none.</summary>
        IBaseElement FindTargetByAbsolutePath(string path);

        /// <summary>Delays resolving references until the returned scope is disposed.</summary>
        IDisposable DelayTargetResolve();

        bool IsDialogOpen();
    }
}
