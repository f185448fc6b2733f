using System;
using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    // Members of the progress, seeker and coordinator contracts that the refresh interface
    // connection provider uses.

    public partial interface ISimpleProgressProvider
    {
        void ChangeDescription(string description);

        void ChangeTitle(string title);

        void CloseProgressbar();

        void Progress(int absProgress);

        bool StartNewGlobalProgress(string title, string description);
    }

    public partial interface IAdvancedProgressProvider
    {
        /// <summary>Adds an activity of stepcount steps to the global progress; its id, -1 when none.</summary>
        int AttachToGlobalActivity(int globalActivityID, int componentID, string description, int stepcount);

        int AttachToGlobalActivity(int globalActivityID, string description, int stepcount);

        void ChangeDescription(int activityID, string description);

        void ChangeGlobalTitle(string title);

        void CloseAdvancedProgressbar();

        bool DetachFromGlobalActivity(int cookie);

        void Progress(int activityID, int absProgress);

        bool StartNewGlobalProgress(string title, int id);

        void Step(int activityID, int numberOfSteps);
    }

    /// <summary>Raised by a platform's seeker before and after it searches its platforms again.</summary>
    public interface ISeekerEvents
    {
        event EventHandler<EventArgs> PlatformsRefreshing;

        event EventHandler<EventArgs> PlatformsRefreshed;
    }

    /// <summary>The seekers' background tasks: raised when all have finished.</summary>
    public interface IPlatformSeekerTasks
    {
        event EventHandler<EventArgs> Finished;
    }

    /// <summary>Checks the experiment's platforms against those found.</summary>
    public interface ICheckExperimentPlatforms
    {
        void CheckExperimentPlatforms();
    }

    /// <summary>The coordinator's events for platform management's own components.</summary>
    public interface IPlatformManagementCoordinatorInternal
    {
        void RaiseInterfaceConnectionRefreshingEvent(object sender, RefreshInterfaceConnectionEventArgs e);

        void RaiseInterfaceConnectionRefreshedEvent(object sender, RefreshInterfaceConnectionEventArgs e);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    public partial interface IPlatformSeeker
    {
        /// <summary>The platform type the seeker finds.</summary>
        torneTec.PlatformManagement.Automation.PlatformType ProvidedPlatformType { get; }
    }

    public partial interface IPlatformObjectManager2
    {
        /// <summary>Searches all platforms again.</summary>
        void RefreshPlatforms();

        /// <summary>Searches the platforms on the interfaces of the connection types again.</summary>
        void RefreshInterfaceConnections(IEnumerable<InterfaceConnectionType> connectionTypes);

        /// <summary>Drops the platforms of the hardware and the offline simulation and searches them again.</summary>
        void ClearSystem();
    }

    public partial class TransactionStateEventArgs
    {
        /// <summary>Set by a handler of TransactionStateChanging to refuse the change.</summary>
        public bool Cancel { get; set; }
    }
}
