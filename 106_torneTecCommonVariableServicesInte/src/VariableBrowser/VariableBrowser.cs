/*
 * Declares the variable browser interface, which has no members, and the contract for its display
 * options. Changes to the options are reported through an event carrying the property name with
 * its old and new value, and an abstract base class restates every options member as abstract.
 */
namespace torneTec.Common.VariableServicesInterfaces.VariableBrowser
{
    /// <summary>The variable browser of the host.</summary>
    public interface IVsVariableBrowser
    {
    }

    /// <summary>
    /// Old and new values are typed object, so bool and uint options arrive boxed and must be cast
    /// back by the handler.
    /// </summary>
    public delegate void IVsVariableBrowserOptionsEvents_OnVariableBrowserOptionsChanged_EventHandler(string propertyName, object oldValue, object newValue);

    public interface IVsVariableBrowserOptions
    {
        event IVsVariableBrowserOptionsEvents_OnVariableBrowserOptionsChanged_EventHandler OnVariableBrowserOptionsChanged;
        /// <summary>
        /// Returns a separate options object typed as the interface, so callers cannot tell which
        /// class they received.
        /// </summary>
        IVsVariableBrowserOptions Copy();
        bool CollectVariablesFromSubgroups { get; set; }
        bool CollectVariablesFromSubgroupsInRoot { get; set; }
        bool EnableFavoriteList { get; set; }
        bool FavoritesListVisible { get; set; }
        /// <summary>
        /// The modified flags and row colours are plain uint values, so any bit or colour packing
        /// is up to the implementation.
        /// </summary>
        uint GroupModifiedFlags { get; set; }
        bool GroupsListVisible { get; set; }
        uint RowColorAlternate { get; set; }
        uint RowColorStandard { get; set; }
        bool UseDisplayIdentifier { get; set; }
        uint VariableModifiedFlags { get; set; }
    }

    /// <summary>Base of the variable browser's display options.</summary>
    public abstract class VsVariableBrowserOptions : IVsVariableBrowserOptions
    {
        public abstract event IVsVariableBrowserOptionsEvents_OnVariableBrowserOptionsChanged_EventHandler OnVariableBrowserOptionsChanged;
        public abstract IVsVariableBrowserOptions Copy();
        public abstract bool CollectVariablesFromSubgroups { get; set; }
        public abstract bool CollectVariablesFromSubgroupsInRoot { get; set; }
        public abstract bool EnableFavoriteList { get; set; }
        public abstract bool FavoritesListVisible { get; set; }
        public abstract uint GroupModifiedFlags { get; set; }
        public abstract bool GroupsListVisible { get; set; }
        public abstract uint RowColorAlternate { get; set; }
        public abstract uint RowColorStandard { get; set; }
        public abstract bool UseDisplayIdentifier { get; set; }
        public abstract uint VariableModifiedFlags { get; set; }
    }
}
