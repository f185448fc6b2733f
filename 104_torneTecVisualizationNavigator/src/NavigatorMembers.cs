using System.Collections.Generic;

namespace torneTec.Visualization.Navigator
{
    /// <summary>Told when the content or selection of one navigator item changes.</summary>
    public interface INavigatorInfoCallback
    {
        void OnContentChanged();

        void OnSelectionStateChanged();
    }

    public partial interface INavigatorInfosCallback
    {
        void OnChildAdded(INavigatorInfo child);

        void OnChildRemoved(INavigatorInfo child);

        void OnCollectionChanged();
    }

    public partial class NavigatorItemImageElement
    {
        /// <summary><c>true</c> when the image shows the alert overlay while the item is in alert state.</summary>
        public bool EnableAlertOverlay { get; set; }
    }

    public abstract partial class NavigatorInfoBase
    {
        private INavigatorInfos m_Children;

        /// <summary>The elements (images, texts) the item shows, in order.</summary>
        protected List<object> ElementsInternal { get; } = new List<object>();

        public IReadOnlyList<object> Elements => ElementsInternal;

        /// <summary>The commands of the item's context menu, in order.</summary>
        protected List<NavigatorCommandBase> CommandsInternal { get; } = new List<NavigatorCommandBase>();

        public IReadOnlyList<NavigatorCommandBase> Commands => CommandsInternal;

        /// <summary>The navigator's sink for changes of this item.</summary>
        public INavigatorInfoCallback NotificationSink { get; set; }

        /// <summary><c>true</c> while the item's instrument is active (its layout is shown).</summary>
        public virtual bool IsActive { get; set; } = true;
    }
}
