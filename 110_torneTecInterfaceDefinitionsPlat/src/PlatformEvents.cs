using System;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Automation;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>A platform object came, went or was registered, and why.</summary>
    public class PlatformObjectEventArgs : EventArgs
    {
        /// <summary>Why the platform object came or went.</summary>
        public enum EventReason
        {
            RegularAddition,
            RegularRemoval,
            RegisterFinished,
            Unregister,
            Gui,
            UiChangedLocation,
            UiRemovalFromGroup,
        }

        public PlatformObjectEventArgs(IPlatformObject platformObject, EventReason reason)
        {
            PlatformObject = platformObject;
            Reason = reason;
        }

        public IPlatformObject PlatformObject { get; }

        public EventReason Reason { get; }

        /// <summary>The object the event is about (e.g. the platform of the navigator item).</summary>
        public object Tag { get; set; }

        /// <summary>The kind of the platform concerned.</summary>
        public PlatformType PlatformType { get; set; }
    }

    /// <summary>A platform's tree of nodes was created or removed; the node to show with it, if any.</summary>
    public class PlatformTreeEventArgs : EventArgs
    {
        public PlatformTreeEventArgs(IPlatformNode platformNode)
        {
            PlatformNode = platformNode;
        }

        public IPlatformNode PlatformNode { get; }
    }

    /// <summary>Platform objects coming, going and being registered (raised by the feature manager).</summary>
    public interface IPlaformManagementEvents
    {
        event EventHandler<PlatformObjectEventArgs> OnNewPlatformObject;

        event EventHandler<PlatformObjectEventArgs> OnRemovePlatformObject;

        event EventHandler<PlatformObjectEventArgs> OnRegisterPlatform;
    }

    /// <summary>Changes of the platforms' node trees (raised by the feature manager).</summary>
    public interface IPlatformObjectEvents
    {
        event EventHandler<EventArgs> OnRecreate;

        event EventHandler<EventArgs> OnUpdate;

        event EventHandler<UpdatePlatformEventArgs> OnUpdateNode;

        event EventHandler<PlatformTreeEventArgs> OnRemovePlatformTree;

        event EventHandler<PlatformTreeEventArgs> OnCreatePlatformTree;
    }
}
