using torneTec.Common.VariableServicesInterfaces.VariableBrowser;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableServices.VariablesManagement
{
    /// <summary>
    /// The variable browser options class.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("376433C5-A0FB-45D8-95AA-33DEA311D76A")]
    public class VsVariableBrowserOptions : torneTec.Common.VariableServicesInterfaces.VariableBrowser.VsVariableBrowserOptions
    {
        #region Members

        /// <summary>
        /// Each option field only changes through its property setter, so every change raises
        /// OnVariableBrowserOptionsChanged once with the old and new value.
        /// </summary>
        private bool collectVariablesFromSubgroups;
        private bool collectVariablesFromSubgroupsInRoot;
        private bool enableFavoriteList;
        private bool favoritesListVisible;
        /// <summary>
        /// The two flag fields are bit masks held as uint so they pass unchanged across the COM
        /// boundary.
        /// </summary>
        private uint groupModifiedFlags;
        private bool groupsListVisible;
        /// <summary>
        /// The row colors are stored as raw uint values and are never interpreted here.
        /// </summary>
        private uint rowColorAlternate;
        private uint rowColorStandard;
        private bool useDisplayIdentifier;
        private uint variableModifiedFlags;

        #endregion

        #region IVsVariableBrowserOptionsEvents Members

        /// <summary>
        /// Raised when the browser options changed.
        /// </summary>
        public override event IVsVariableBrowserOptionsEvents_OnVariableBrowserOptionsChanged_EventHandler OnVariableBrowserOptionsChanged;

        #endregion

        #region IVsVariableBrowserOptions Members

        /// <summary>
        /// Creates a copy of the variable browser options.
        /// </summary>
        /// <returns>Returns the copy of the variable browser options.</returns>
        public override IVsVariableBrowserOptions Copy()
        {
            // The copy is built through the property setters, but no handler can be attached yet,
            // so no change event fires while it is filled.
            return new VsVariableBrowserOptions
            {
                GroupsListVisible = this.GroupsListVisible,
                CollectVariablesFromSubgroups = this.CollectVariablesFromSubgroups,
                CollectVariablesFromSubgroupsInRoot = this.CollectVariablesFromSubgroupsInRoot,
                EnableFavoriteList = this.EnableFavoriteList,
                FavoritesListVisible = this.FavoritesListVisible,
                GroupModifiedFlags = this.GroupModifiedFlags,
                RowColorAlternate = this.RowColorAlternate,
                RowColorStandard = this.RowColorStandard,
                UseDisplayIdentifier = this.UseDisplayIdentifier,
                VariableModifiedFlags = this.VariableModifiedFlags
            };
        }

        /// <summary>
        /// Gets or sets whether the subgroups of a selected group should be displayed in the variable list.
        /// </summary>
        public override bool CollectVariablesFromSubgroups
        {
            get
            {
                return this.collectVariablesFromSubgroups;
            }
            set
            {
                // Setting the same value again raises no event, which stops listeners from looping
                // when they write the value back.
                if (this.collectVariablesFromSubgroups != value)
                {
                    // The old value is captured before the field is overwritten so the event can
                    // report both states.
                    object oldValue = this.collectVariablesFromSubgroups;
                    this.collectVariablesFromSubgroups = value;
                    // CallerMemberName supplies the property name, so renaming a property also
                    // renames what listeners receive.
                    this.RaisePropertyChangedAuto(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the subgroups of the root group should be displayed in the variable list.
        /// </summary>
        public override bool CollectVariablesFromSubgroupsInRoot
        {
            get
            {
                return this.collectVariablesFromSubgroupsInRoot;
            }
            set
            {
                if (this.collectVariablesFromSubgroupsInRoot != value)
                {
                    object oldValue = this.collectVariablesFromSubgroupsInRoot;
                    this.collectVariablesFromSubgroupsInRoot = value;
                    this.RaisePropertyChangedAuto(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Indicates whether the favorites list can be used.
        /// </summary>
        public override bool EnableFavoriteList
        {
            get
            {
                return this.enableFavoriteList;
            }
            set
            {
                if (this.enableFavoriteList != value)
                {
                    object oldValue = this.enableFavoriteList;
                    this.enableFavoriteList = value;
                    this.RaisePropertyChangedAuto(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Indicates whether the favorites list is shown in the variable browser.
        /// </summary>
        public override bool FavoritesListVisible
        {
            get
            {
                return this.favoritesListVisible;
            }
            set
            {
                if (this.favoritesListVisible != value)
                {
                    object oldValue = this.favoritesListVisible;
                    this.favoritesListVisible = value;
                    this.RaisePropertyChangedAuto(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets which group flags are visible in the variable browser.
        /// </summary>
        public override uint GroupModifiedFlags
        {
            get
            {
                return this.groupModifiedFlags;
            }
            set
            {
                if (this.groupModifiedFlags != value)
                {
                    object oldValue = this.groupModifiedFlags;
                    this.groupModifiedFlags = value;
                    this.RaisePropertyChangedAuto(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Indicates whether the group tree is shown in the variable browser.
        /// </summary>
        public override bool GroupsListVisible
        {
            get
            {
                return this.groupsListVisible;
            }
            set
            {
                if (this.groupsListVisible != value)
                {
                    object oldValue = this.groupsListVisible;
                    this.groupsListVisible = value;
                    this.RaisePropertyChangedAuto(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the alternating row color.
        /// </summary>
        public override uint RowColorAlternate
        {
            get
            {
                return this.rowColorAlternate;
            }
            set
            {
                if (this.rowColorAlternate != value)
                {
                    object oldValue = this.rowColorAlternate;
                    this.rowColorAlternate = value;
                    this.RaisePropertyChangedAuto(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the standard row color.
        /// </summary>
        public override uint RowColorStandard
        {
            get
            {
                return this.rowColorStandard;
            }
            set
            {
                if (this.rowColorStandard != value)
                {
                    object oldValue = this.rowColorStandard;
                    this.rowColorStandard = value;
                    this.RaisePropertyChangedAuto(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the variable browser should display the variable name or variable display name.
        /// </summary>
        public override bool UseDisplayIdentifier
        {
            get
            {
                return this.useDisplayIdentifier;
            }
            set
            {
                if (this.useDisplayIdentifier != value)
                {
                    object oldValue = this.useDisplayIdentifier;
                    this.useDisplayIdentifier = value;
                    this.RaisePropertyChangedAuto(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets which variable flags are visible in the variable browser.
        /// </summary>
        public override uint VariableModifiedFlags
        {
            get
            {
                return this.variableModifiedFlags;
            }
            set
            {
                if (this.variableModifiedFlags != value)
                {
                    object oldValue = this.variableModifiedFlags;
                    this.variableModifiedFlags = value;
                    this.RaisePropertyChangedAuto(oldValue, value);
                }
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Fires an OnVariableBrowserOptionsChanged event.
        /// </summary>
        protected void RaisePropertyChangedAuto(object oldValue, object newValue, [CallerMemberName] string propertyName = "")
        {
            // The null check makes raising safe when no one has subscribed; the handler gets the
            // name, then the old value, then the new value.
            this.OnVariableBrowserOptionsChanged?.Invoke(propertyName, oldValue, newValue);
        }

        #endregion
    }
}
