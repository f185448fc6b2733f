/*
 * Base navigator entry for a table editor element bound to one variable manager. It shows an icon,
 * a caption, connection and variable name elements, offers variable commands, takes part in
 * variable drag and drop, and answers navigator searches. The constructor builds the element list
 * in a fixed order that later casts by position rely on, and it subscribes to VariableChanged so
 * the alert flag and display follow the manager. Drag enter and drag over record the mouse button
 * and the accepted variable. A drop then either connects that variable directly or, for a
 * right-button drag, shows a context menu whose items carry their arguments in Tag and act in the
 * click handlers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.DragAndDrop;
using torneTec.Visualization.Instruments.Navigator;
using torneTec.Visualization.Navigator;
using torneTec.Visualization.PropertyGrid;
using torneTec.Visualization.Searching;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Subclasses supply ImageElement, which the base constructor reads once, before any derived
    /// constructor body runs, so an override must not depend on derived fields.
    /// </summary>
    internal abstract class ConnectableElementNavigatorInfo : NavigatorInfoBase, IDragDataProvider, ISearchByVariableName, ISearchByInvalidConnection, ISearchByUnconnected, ISearchFullText, ISearchByUnresolvedMapping, ISearchByVariableName2, ISearchFullText2
    {
        /// <summary>
        /// Kept so UpdateContent can restore the image and tooltip of the first element.
        /// </summary>
        private readonly System.Drawing.Bitmap icon;

        /// <summary>
        /// Reused as caption and tooltip of the first two elements on every UpdateContent.
        /// </summary>
        private readonly string text;

        /// <summary>
        /// True while the variable manager is disabled; set in the constructor, refreshed in
        /// VariableManager_VariableChanged and combined with the base value in IsAlert.
        /// </summary>
        private bool isAlertInternal;

        /// <summary>
        ///  Gets the image element that is displayed after the connection element.
        /// </summary>
        internal abstract NavigatorItemImageElement ImageElement { get; }

        /// <summary>
        ///  Holds the state of the drag &amp; drop mouse button. It is used, to check in OnDragDrop, if the context menu for
        ///  Variable replace and connect is necessary.
        /// </summary>
        private System.Windows.Forms.MouseButtons dragDropMouseButtonState = System.Windows.Forms.MouseButtons.Left;

        /// <summary>
        /// The variable manager must be non-null, because its DataContainer and Enabled are read at
        /// once.
        /// </summary>
        protected ConnectableElementNavigatorInfo(VariableManagerTableEditor variableManager
                                                    , string text
                                                    , Bitmap icon)
        {
            DataContainer = variableManager.DataContainer;
            VariableManager = variableManager;
            this.text = text;
            this.icon = icon;
            isAlertInternal = !VariableManager.Enabled;

            // Order matters: index 0 must stay the image element and index 1 the text element,
            // because the lines below and UpdateContent cast by position.
            ElementsInternal.Add(new NavigatorItemImageElement { EnableAlertOverlay = true });
            ElementsInternal.Add(new NavigatorItemTextElement());
            ElementsInternal.Add(new Navigator.ConnectionElement(VariableManager));
            // Virtual call from the base constructor; it runs after VariableManager is assigned,
            // so an override may use that property.
            ElementsInternal.Add(ImageElement);

            ElementsInternal.Add(new Navigator.VariableNameElement(VariableManager));

            // Only the add command is marked as supporting multiple variables, and the last two
            // commands get no NavigatorInfo.
            CommandsInternal.Add(new TableEditorVariableAddCommand(VariableManager) { NavigatorInfo = this, SupportsMultiConnection = SupportsMultiConnection.Variables });
            CommandsInternal.Add(new TableEditorVariableCutCommand(VariableManager) { NavigatorInfo = this });
            CommandsInternal.Add(new TableEditorVariableCopyCommand(VariableManager) { NavigatorInfo = this });
            CommandsInternal.Add(new TableEditorVariablePasteCommand(VariableManager) { NavigatorInfo = this });
            CommandsInternal.Add(new TableEditorVariableDeleteCommand(VariableManager) { NavigatorInfo = this });
            CommandsInternal.Add(new TableEditorSelectInVariableBrowserCommand(VariableManager));
            CommandsInternal.Add(new TableEditorShowVariableInfoCommand(VariableManager));

            // Re-evaluates the alert flag and refreshes the elements on every variable change of
            // the manager.
            VariableManager.VariableChanged += new System.EventHandler(VariableManager_VariableChanged);

            ((NavigatorItemImageElement)ElementsInternal[0]).Image = this.icon;
            ((NavigatorItemImageElement)ElementsInternal[0]).ToolTipText = this.text;

            ((NavigatorItemTextElement)ElementsInternal[1]).Text = this.text;
            ((NavigatorItemTextElement)ElementsInternal[1]).ToolTipText = this.text;
        }

        /// <summary>
        /// The item supplies its own drag data through CreateDragDataMerger,
        /// GetSupportedDragFormats and InsertDragData.
        /// </summary>
        public override IDragDataProvider DragDataProvider => this;

        /// <summary>
        ///  Gets a value indicating whether the alert icon should be displayed for the current navigator info.
        /// </summary>
        /// <remarks>
        ///  <para> This property extends the base behavior to additionally indicate an alert if the variable manager does not receive data. </para>
        /// </remarks>
        public override bool IsAlert => base.IsAlert || this.isAlertInternal;

        /// <summary>
        /// Taken from the variable manager in the constructor and never reassigned.
        /// </summary>
        internal DataContainer DataContainer { get; }

        internal VariableManagerTableEditor VariableManager { get; }

        /// <summary>
        /// Null when DataContainer is null, so callers either use null-conditional access or check
        /// Instrument first.
        /// </summary>
        protected ConnectionObjectTableEditor ConnectionObject => DataContainer?.ConnectionObject;

        /// <summary>
        /// Cleared and possibly set in OnDragEnter, cleared in OnDragLeave, and read by OnDragOver
        /// and a left-button drop.
        /// </summary>
        protected IVaVariableInfo DraggedVariableInfo { get; set; }

        protected TableEditorInstrument Instrument => DataContainer?.Instrument;

        public override void AddToSelection()
        {
            Instrument?.Select(true);
        }

        public IDragDataMerger CreateDragDataMerger(string? format)
        {
            // Only the variable information format gets a merger, and only when a connection
            // object exists; any other format, or a missing connection object, yields null.
            if (format == "torneTec Variable Information")
            {
                var connectionObject = ConnectionObject;
                if (connectionObject != null)
                {
                    return new DragDataMergerVariables(connectionObject.VarAccessManager);
                }
            }

            return null;
        }

        public override void DeselectInternal()
        {
        }

        public string[]? GetSupportedDragFormats()
        {
            // The single format offered here is the one that CreateDragDataMerger and
            // InsertDragData accept; without a variable manager the list is empty.
            if (VariableManager is not null)
            {
                return new[] { "torneTec Variable Information" };
            }

            return new string[] { };
        }

        public void InsertDragData(IDragDataMerger? data)
        {
            // Needs a non-null merger; merges of any other format receive nothing from this item.
            if (data.Format == "torneTec Variable Information")
            {
                var variableManager = VariableManager;
                if (variableManager != null)
                {
                    data.Append(variableManager.GetVariableInfo());
                }
            }
        }

        public override void OnDragDrop(System.Windows.Forms.DragEventArgs e)
        {
            // Same gate as OnDragEnter and OnDragOver: an instrument exists, connection assignment
            // is off, connecting is allowed and the instrument is active.
            if (Instrument != null && !DataContainer.IsConnectionAssignmentEnabled && Instrument.IsConnectingAllowed && Instrument.IsActive)
            {
                // Uses the button captured in the last enter or over event, because the button has
                // already been released when the drop fires.
                if (dragDropMouseButtonState == System.Windows.Forms.MouseButtons.Right)
                {
                    // The menu is built from the drop data in e, not from DraggedVariableInfo.
                    GetContextMenu(VariableManager, e)?.Show(System.Windows.Forms.Form.MousePosition);
                    // This prevents releasing the mouse over the context menu opens another context menu
                    Instrument.SensitiveRegion.Region = null;
                    Instrument.SensitiveRegion.Enabled = false;
                }
                else
                {
                    // Connect and refresh run between LockUpdates and UnlockUpdates, so the page
                    // manager receives them as one change.
                    Instrument.PageManager.LockUpdates();
                    VariableManager?.Connect(DraggedVariableInfo);
                    UpdateContent();
                    Instrument.PageManager.UnlockUpdates();
                }
            }
        }

        public override void OnDragEnter(System.Windows.Forms.DragEventArgs e)
        {
            // Recorded before the gate, so OnDragDrop sees the current button even when this item
            // refuses the drag.
            dragDropMouseButtonState = System.Windows.Forms.Form.MouseButtons;
            if (Instrument != null && !DataContainer.IsConnectionAssignmentEnabled && Instrument.IsConnectingAllowed && Instrument.IsActive)
            {
                // Each drag starts out refused. Only a valid data object with exactly one variable
                // that the connection object accepts for this manager's data container and
                // instrument part switches the effect to Copy and records that variable; dragging
                // two variables leaves the effect at None.
                DraggedVariableInfo = null;
                e.Effect = System.Windows.Forms.DragDropEffects.None;

                if (Instrument.IsConnectingAllowed)
                {
                    var dataObject = ConnectionObject?.VarAccessManager?.GetVariableDataObject(e.Data);

                    if (dataObject != null && dataObject.Valid && dataObject.VariableInfos.Count == 1)
                    {
                        var variableManager = VariableManager;
                        if (variableManager != null && ConnectionObject.IsInstrumentNavigatorConnectable(variableManager.DataContainer, dataObject.VariableInfos.Item(0), variableManager.InstrumentPart, -1))
                        {
                            DraggedVariableInfo = dataObject.VariableInfos.Item(0);
                            e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                        }
                    }
                }
            }
        }

        public override void OnDragLeave(EventArgs e)
        {
            dragDropMouseButtonState = System.Windows.Forms.Form.MouseButtons;
            // Unlike the other drag handlers, this gate omits IsActive, so the remembered variable
            // is also cleared on an inactive instrument.
            if (Instrument != null && !DataContainer.IsConnectionAssignmentEnabled && Instrument.IsConnectingAllowed)
            {
                DraggedVariableInfo = null;
            }
        }

        public override void OnDragOver(System.Windows.Forms.DragEventArgs e)
        {
            dragDropMouseButtonState = System.Windows.Forms.Form.MouseButtons;
            if (Instrument != null && !DataContainer.IsConnectionAssignmentEnabled && Instrument.IsConnectingAllowed && Instrument.IsActive)
            {
                // Only reflects the decision made in OnDragEnter; nothing is rechecked while
                // dragging over.
                e.Effect = DraggedVariableInfo != null ? System.Windows.Forms.DragDropEffects.Copy : System.Windows.Forms.DragDropEffects.None;
            }
        }

        public override void Select()
        {
            var instrument = Instrument;
            // Does nothing when the instrument is inactive; otherwise it selects the instrument
            // and then the tab that shows this DataContainer.
            if (instrument != null && instrument.IsActive)
            {
                Instrument?.Select(false);
                Instrument?.SelectTabByDataContainer(DataContainer);
            }
        }

        /// <summary>
        /// Restores image, caption and tooltips from the constructor values before the base
        /// refresh, so a subclass that shows other values must set them after calling this method.
        /// </summary>
        public override void UpdateContent()
        {
            ((NavigatorItemImageElement)ElementsInternal[0]).Image = icon;
            ((NavigatorItemImageElement)ElementsInternal[0]).ToolTipText = text;

            ((NavigatorItemTextElement)ElementsInternal[1]).Text = text;
            ((NavigatorItemTextElement)ElementsInternal[1]).ToolTipText = text;
            base.UpdateContent();
        }

        #region Searching

        /// <summary>
        ///  It is invalid, if it is disabled or is invalid for a mapping.
        /// </summary>
        bool ISearchByInvalidConnection.Search() => VariableManager is VariableManagerTableEditor variableManager && (!variableManager.Enabled || (variableManager.IsMappingVariableInfo && !variableManager.IsMappingValid));

        /// <summary>
        /// With no manager the comparison is null against false, so the item is not reported as
        /// unconnected.
        /// </summary>
        bool ISearchByUnconnected.Search() => VariableManager?.IsConnected == false;

        /// <summary>
        /// Plain-text form of the search below.
        /// </summary>
        bool ISearchByVariableName.Search(string searchPhrase) => ((ISearchByVariableName2)this).Search(searchPhrase, false);
        /// <summary>
        /// Matches the phrase against DisplayName only for connected managers; an unconnected
        /// manager never matches.
        /// </summary>
        bool ISearchByVariableName2.Search(string searchPhrase, bool withRegularExpressions) => VariableManager is VariableManagerTableEditor variableManager && variableManager.IsConnected && SearchHelper.Search(variableManager.DisplayName, searchPhrase, withRegularExpressions, true);

        /// <summary>
        ///  A connectable element navigator info considers its variable name for a full text search.
        /// </summary>
        /// <param name="searchPhrase"> The search phrase being searched for. </param>
        /// <returns> <see langword="true"/> if the search phrase is contained, or <see langword="false"/> otherwise. </returns>
        bool ISearchFullText.Search(string searchPhrase) => ((ISearchByVariableName)this).Search(searchPhrase);

        /// <summary>
        ///  A connectable element navigator info considers all its element texts for a full text search.
        /// </summary>
        /// <param name="searchPattern"> The search string or regular expression search pattern. </param>
        /// <param name="withRegularExpressions"> If set to <see langword="true"/>, the search pattern is regarded as a regular expression search pattern. </param>
        /// <returns> <see langword="true"/> if the search phrase is contained, or <see langword="false"/> otherwise. </returns>
        bool ISearchFullText2.Search(string searchPattern, bool withRegularExpressions)
        {
            // Checks every element of type NavigatorItemTextElement and stops at the first match;
            // a null Elements collection gives false.
            if (Elements is { } elements && elements.OfType<NavigatorItemTextElement>().Any(element => SearchHelper.Search(element.Text, searchPattern, withRegularExpressions, true)))
            {
                return true;
            }

            return false;
        }



        /// <summary>
        ///  A valid mapping that is not resolved to a variable is unresolved.
        /// </summary>
        bool ISearchByUnresolvedMapping.Search() => VariableManager is VariableManagerTableEditor variableManager && variableManager.IsMappingVariableInfo && !variableManager.IsMappingResolvedToVariable && variableManager.IsMappingValid;
        #endregion

        /// <summary>
        /// Tag holds a one-item array with the dropped variables. For each non-null variable a new
        /// page is added and its FunctionValues is connected to that variable, so three variables
        /// give three new pages.
        /// </summary>
        private void AppendVariableMenuEntry_Click(object sender, EventArgs eventArgs)
        {
            if (sender is ToolStripMenuItem menuItem && menuItem.Tag is object[] parameter && parameter.Length == 1)
            {
                if (parameter[0] is IVaVariableInfos variables)
                {
                    for (var index = 0; index < variables.Count; index++)
                    {
                        var variable = variables.Item(index);
                        if (variable != null)
                        {
                            // Null when Instrument or Pages is null, in which case that variable
                            // is skipped.
                            var dataContainer = Instrument?.Pages?.Add().DataContainer;
                            dataContainer?.FunctionValues.Connect(variable);
                        }
                    }
                }
            }
        }

        private void ConnectVariableMenuEntry_Click(object sender, EventArgs eventArgs)
        {
            // Tag holds the variables and the target manager; the connect happens only when
            // exactly one variable was dropped.
            if (sender is ToolStripMenuItem menuItem && menuItem.Tag is object[] parameter && parameter.Length == 2)
            {
                if (parameter[0] is IVaVariableInfos variables)
                {
                    if (parameter[1] is VariableManagerTableEditor connectionObject && variables.Count == 1)
                    {
                        // Connects the single variable to the manager stored in Tag, which is the
                        // one that was passed to GetContextMenu.
                        connectionObject?.Connect(variables.Item(0));
                    }
                }
            }
        }

        /// <summary>
        /// Enabled only with full visualization features; the variables travel in Tag because the
        /// click handler receives nothing else.
        /// </summary>
        private ToolStripItem GetAppendVariableEntry(IVaVariableInfos variables)
        {
            var item = new ToolStripMenuItem();

            item.Text = Properties.Resources.CONTEXTMENU_APPENDVARIABLES;
            item.Tag = new object[] { variables };
            item.Enabled = VisualizationFeatures.Full;
            item.Click += AppendVariableMenuEntry_Click;

            return item;
        }

        private ToolStripItem GetConnectVariableEntry(IVaVariableInfos variables, VariableManagerTableEditor variableManager)
        {
            var item = new ToolStripMenuItem();

            item.Text = Properties.Resources.CONTEXTMENU_CONNECTVARIABLES;
            item.Tag = new object[] { variables, variableManager };
            item.Enabled = VisualizationFeatures.Full;
            item.Click += ConnectVariableMenuEntry_Click;

            return item;
        }

        /// <summary>
        /// Offers replace for a connected manager or connect for an unconnected one, both only for
        /// a single variable, and adds append when the manager serves function values. With several
        /// variables and another instrument part the menu is empty.
        /// </summary>
        private ContextMenuStrip GetContextMenu(VariableManagerTableEditor variableManager, DragEventArgs e)
        {
            var dragMenu = new ContextMenuStrip();

            // Reads the drop data again instead of using DraggedVariableInfo.
            var variables = ConnectionObject.VarAccessManager.GetVariableDataObject(e.Data).VariableInfos;

            if (variables.Count == 1)
            {
                if (variableManager.IsConnected)
                {
                    dragMenu.Items.Add(GetReplaceVariableEntry(variables, variableManager));
                }
                else
                {
                    dragMenu.Items.Add(GetConnectVariableEntry(variables, variableManager));
                }
            }

            if (variableManager.InstrumentPart == InstrumentPart.FunctionValues)
            {
                dragMenu.Items.Add(GetAppendVariableEntry(variables));
            }

            return dragMenu;
        }

        /// <summary>
        /// The Tag layout matches GetConnectVariableEntry, so both click handlers read the same
        /// two-item array.
        /// </summary>
        private ToolStripItem GetReplaceVariableEntry(IVaVariableInfos variables, VariableManagerTableEditor variableManager)
        {
            var item = new ToolStripMenuItem();

            item.Text = Properties.Resources.CONTEXTMENU_REPLACEVARIABLES;
            item.Tag = new object[] { variables, variableManager };
            item.Enabled = VisualizationFeatures.Full;
            item.Click += ReplaceVariableMenuEntry_Click;

            return item;
        }

        private void ReplaceVariableMenuEntry_Click(object sender, EventArgs eventArgs)
        {
            if (sender is ToolStripMenuItem menuItem && menuItem.Tag is object[] parameter && parameter.Length == 2)
            {
                if (parameter[0] is IVaVariableInfos variables)
                {
                    if (parameter[1] is VariableManagerTableEditor connectionObject && variables.Count == 1)
                    {
                        connectionObject?.Connect(variables.Item(0));
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the alert flag and tells the parent that a child changed, then redraws this
        /// item; UpdateContent also runs when VariableManager is null.
        /// </summary>
        private void VariableManager_VariableChanged(object sender, System.EventArgs e)
        {
            if (VariableManager is VariableManagerTableEditor variableManager)
            {
                this.isAlertInternal = !variableManager.Enabled;
                OnChildContentChanged();
            }

            UpdateContent();
        }
    }
}
