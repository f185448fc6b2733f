using System;

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    /// <summary>Where a selection change came from, so that a listener can ignore its own changes.</summary>
    public enum SelectionChangedOriginator
    {
        soLocal,
        NavigatorItem,
        PlatformNavigatorProvider,
        XgridConnector,
        Other,
    }

    /// <summary>A platform was selected (even the one already selected).</summary>
    public class PlatformSelectedEventArgs : EventArgs
    {
        public PlatformSelectedEventArgs(string platformName, SelectionChangedOriginator originator)
        {
            PlatformName = platformName;
            Originator = originator;
        }

        public string PlatformName { get; }

        public SelectionChangedOriginator Originator { get; }

        public string SelectedPlatformType { get; set; }
    }

    /// <summary>Another platform became the selected one.</summary>
    public class SelectedPlatformChangedEventArgs : EventArgs
    {
        public SelectedPlatformChangedEventArgs(string currentlySelectedPlatform, SelectionChangedOriginator originator)
        {
            CurrentlySelectedPlatform = currentlySelectedPlatform;
            Originator = originator;
        }

        public string CurrentlySelectedPlatform { get; }

        public SelectionChangedOriginator Originator { get; }

        public string FormerSelectedPlatform { get; set; }

        public string SelectedPlatformType { get; set; }
    }

    public delegate void SelectedPlatformChangedHandler(object sender, SelectedPlatformChangedEventArgs e);

    public delegate void PlatformSelectedHandler(object sender, PlatformSelectedEventArgs e);

    /// <summary>The selected platform, kept for all providers.</summary>
    public interface ISelectedPlatformProvider
    {
        string GetSelectedPlatform();

        void SetSelectedPlatform(string platformName, string platformType, SelectionChangedOriginator originator);

        event SelectedPlatformChangedHandler SelectedPlatformChanged;

        event PlatformSelectedHandler PlatformSelected;
    }

    /// <summary>A node of the navigator was selected.</summary>
    public class PlatformNodeSelectedEventArgs : EventArgs
    {
        public PlatformNodeSelectedEventArgs(IPlatformNode currentSelectedPlatformNode, IPlatformNode previousSelectedPlatformNode, SelectionChangedOriginator originator)
        {
            CurrentSelectedPlatformNode = currentSelectedPlatformNode;
            PreviousSelectedPlatformNode = previousSelectedPlatformNode;
            Originator = originator;
        }

        public IPlatformNode CurrentSelectedPlatformNode { get; }

        public IPlatformNode PreviousSelectedPlatformNode { get; }

        public SelectionChangedOriginator Originator { get; }
    }

    /// <summary>The navigator pane: its navigator controller, platform selection and tree updates.</summary>
    public interface IPlatformNavigatorProvider
    {
        object GetNavigatorController();

        void SelectPlatform(object platform, string nodeType);

        void UpdateTree(bool recreateTree);
    }

    /// <summary>The node selected in the navigator, and its changes.</summary>
    public interface ISelectPlatformNode
    {
        void GetSelectedPlatformNode(out IPlatformObject po, out IPlatformNode platformNode);

        event EventHandler<PlatformNodeSelectedEventArgs> PlatformNodeSelected;
    }

    /// <summary>The navigator getting and losing the focus.</summary>
    public interface IPlatformNavigatorProviderEvents
    {
        event EventHandler<EventArgs> NavigatorGotFocus;

        event EventHandler<EventArgs> NavigatorLostFocus;
    }

    /// <summary>The events of the window the feature manager created for a provider.</summary>
    public interface IWindowEvents
    {
        void OnDestroy();

        bool OnShowContext(int ix, int iy, bool bUseMouseCoordinates);

        bool OnKeyDown(int key);

        void OnSizeChanged(int left, int top, int right, int bottom);

        void SetFocus();
    }
}
