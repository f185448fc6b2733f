using torneTec.Visualization.Instruments.Navigator;
using torneTec.Visualization.Instruments.Navigator.Commands;
using torneTec.Visualization.Navigator;
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Represents the navigator info of one table editor page.
    /// </summary>
    /// <seealso cref="ConnectableElementNavigatorInfo" />
    internal class PageNavigatorInfo : ConnectableElementNavigatorInfo, INavigatorDeleteSupport
    {
        /// <summary>
        /// The corresponding TabVisualization.
        /// </summary>
        private readonly TabVisualization tabVisualization;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageNavigatorInfo"/> class.
        /// </summary>
        /// <param name="dataContainer">The data container.</param>
        /// <param name="tabVisualization">The corresponding tab visualization</param>
        internal PageNavigatorInfo(DataContainer dataContainer, TabVisualization tabVisualization)
            : base(dataContainer.FunctionValues, tabVisualization.Name, Properties.Resources.TableEditorIcon16.ToBitmap())
        {
            // The page's children are the axis entries of the same data container.
            Children = new AxisNavigatorInfos(dataContainer);
            // Delete is placed first in the command list, ahead of the variable commands added by
            // the base class.
            CommandsInternal.Insert(0, new DeleteCommand(this));
            CommandsInternal.Add(new TableEditorInstrumentScriptCommand(DataContainer?.Page));
            CommandsInternal.Add(new TableEditorEventsDialogCommand(DataContainer?.Page));
            CommandsInternal.Add(new TableEditorCreatePythonReferenceCommand(DataContainer?.Page));
            CommandsInternal.Add(new TableEditorPropertiesCommand());

            this.tabVisualization = tabVisualization;
            // Renaming the tab updates the entry text through TabVisualization_PropertyChanged.
            this.tabVisualization.PropertyChanged += TabVisualization_PropertyChanged;
        }

        /// <summary>
        /// Deleting requires the full feature set and an active instrument.
        /// </summary>
        public bool IsDeletingPossible => VisualizationFeatures.Full && Instrument.IsActive;

        /// <summary>
        /// A page counts as selected only while it is the active page and its instrument is
        /// selected.
        /// </summary>
        public override bool IsSelected => DataContainer.Page.IsActive && DataContainer.Instrument.IsSelected();

        internal override NavigatorItemImageElement ImageElement => new VariableTypeElement(VariableManager);

        /// <summary>
        /// Deletes the page of this navigator info.
        /// </summary>
        public void Delete()
        {
            DataContainer?.Page?.Delete();
        }

        /// <summary>
        /// Just informs about the deletion via this navigator delete support is finished.
        /// </summary>
        public void Deleted()
        {
        }

        /// <summary>
        /// Just informs about the deletion via this navigator delete support is about to start.
        /// </summary>
        public void Deleting()
        {
        }

        /// <summary>
        /// Updates the navigator content.
        /// </summary>
        public override void UpdateContent()
        {
            // The base refresh writes the fixed constructor text first; the current tab name then
            // overwrites it, so the order matters.
            base.UpdateContent();

            ((NavigatorItemTextElement)ElementsInternal[1]).Text = tabVisualization.Name;
            ((NavigatorItemTextElement)ElementsInternal[1]).ToolTipText = tabVisualization.Name;

            // The sink is notified after the text changes so that the tree redraws the new name.
            NotificationSink?.OnContentChanged();
        }

        private void TabVisualization_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(tabVisualization.Name))
            {
                UpdateContent();
            }
        }
    }
}
