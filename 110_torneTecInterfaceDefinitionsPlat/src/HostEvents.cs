using System;
using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>The host's global states whose changes the providers follow.</summary>
    public enum GlobalState
    {
        Project,
        Experiment,
        Measurement,
        OnlineState,
    }

    /// <summary>A global state change: which state and its info (0: closing, else opened/new).</summary>
    public struct GlobalStateEventArgs
    {
        public GlobalStateEventArgs(GlobalState state, int stateInfo)
        {
            State = state;
            StateInfo = stateInfo;
        }

        public GlobalState State { get; }

        public int StateInfo { get; }
    }

    public delegate void GlobalStateEventHandler(object sender, ref GlobalStateEventArgs e);

    /// <summary>The host's global state manager (feature "GlobalStateManager").</summary>
    public partial interface IGlobalStateProvider
    {
        event GlobalStateEventHandler StateChanged;
    }

    /// <summary>A document got the focus: the items selected in it.</summary>
    public class FocusEventArgs : EventArgs
    {
        public FocusEventArgs(IEnumerable<object> selectedItems)
        {
            SelectedItems = selectedItems;
        }

        public IEnumerable<object> SelectedItems { get; }
    }

    /// <summary>A project or experiment is being updated or was updated.</summary>
    public class ProjectExperimentUpdateArgs : EventArgs
    {
    }

    public delegate void FocusEventHandler(FocusEventArgs e);

    public delegate void ProjectExperimentUpdateHandler(ProjectExperimentUpdateArgs e);

    /// <summary>The events of the host's project and experiment support.</summary>
    public interface IProjectExperimentSupportEvents
    {
        event FocusEventHandler OnGainFocus;

        event ProjectExperimentUpdateHandler OnProjectUpdating;

        event ProjectExperimentUpdateHandler OnProjectUpdated;

        event ProjectExperimentUpdateHandler OnExperimentUpdating;

        event ProjectExperimentUpdateHandler OnExperimentUpdated;
    }

    /// <summary>Which platforms of the experiment are meant.</summary>
    public enum ExperimentPlatformAccessScope
    {
        Root,
        All,
    }

    /// <summary>Platforms of a scope are going to be destroyed.</summary>
    public class ExperimentPlatformAccessBaseEventArgs : EventArgs
    {
        public ExperimentPlatformAccessBaseEventArgs(ExperimentPlatformAccessScope scope)
        {
            Scope = scope;
        }

        public ExperimentPlatformAccessScope Scope { get; }
    }

    /// <summary>One platform of the experiment is concerned.</summary>
    public class ExperimentPlatformAccessEventArgs : ExperimentPlatformAccessBaseEventArgs
    {
        public ExperimentPlatformAccessEventArgs(string platformName)
            : base(ExperimentPlatformAccessScope.Root)
        {
            PlatformName = platformName;
        }

        public string PlatformName { get; }
    }

    /// <summary>The platforms of the experiment (feature "AddPlatform").</summary>
    public interface IExperimentPlatformAccess
    {
        event EventHandler<ExperimentPlatformAccessEventArgs> PlatformRemoving;

        event EventHandler<ExperimentPlatformAccessBaseEventArgs> PlatformsDestroying;

        IPlatformObject GetPlatform(string name);

        IEnumerable<IPlatformObject> GetPlatforms(ExperimentPlatformAccessScope scope);
    }
}
