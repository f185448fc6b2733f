/*
 * Manages the variable connections of a table editor instrument whose pages each own a
 * DataContainer. A container holds function values, X and Y axes, X and Y input quantities, and a
 * list of Z axes that each pair an axis with an input quantity. Variables reach these parts
 * through drag and drop, context menus, the instrument navigator, mapping conversion,
 * recorded-data switching and connection import. Each request passes support, dimension and
 * process-control checks before one of two Connect overloads binds it. Those overloads may first
 * clear the page, and they bracket their work with ConnectionsChanging/ConnectionsChanged events,
 * start/end connection-modification blocks and automation adding/deleting notifications. Write
 * requests apply a value to whatever is selected on the current page.
 */
#pragma warning disable CS1591

using torneTec.Common;
using torneTec.Common.VariableAccessLib;
using torneTec.ControlDesk.VariableAccessManager;
using torneTec.Symbolic2ByteItfs;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Layouter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using Resources = torneTec.Visualization.Instruments.TableEditor.Properties.Resources;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Connection object for the table editor
    /// </summary>
    [Serializable]
    public class ConnectionObjectTableEditor : ConnectionObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionObjectTableEditor"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public ConnectionObjectTableEditor(TableEditorInstrument parent)
            : base(parent)
        {

        }

#pragma warning restore CS1591

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionObjectTableEditor"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        protected ConnectionObjectTableEditor(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #region EVENTHANDLING

        /// <summary>
        /// Occurs when connections changed.
        /// </summary>
        public event EventHandler ConnectionsChanged;

        /// <summary>
        /// Occurs when connections changing.
        /// </summary>
        public event EventHandler ConnectionsChanging;

        #endregion

#pragma warning disable CS1591

        #region PROPERTIES

        /// <summary>
        /// Builds a new collection on every call by going through ConnectedVariables. It is null
        /// whenever ConnectedVariables is null, and it also holds axis and input quantity variables
        /// when a container is in one of the multi modes.
        /// </summary>
        public override torneTec.Common.VariableAccessLib.IVaVariableInfos ConnectedMainVariables
        {
            // Same as ConnectedVariables for this instrument
            get
            {
                return this.ConnectedVariables;
            }
        }
        /// <summary>
        /// Creates an empty variable collection through the variable access manager, using the
        /// interface GUID as the key. It then walks the data containers of all pages, not only the
        /// selected one. The result is null when either the manager or the instrument is missing,
        /// and an empty collection when nothing is connected.
        /// </summary>
        public override torneTec.Common.VariableAccessLib.IVaVariableInfos ConnectedVariables
        {
            get
            {
                IVaVariableInfos connectedMainVariables = (IVaVariableInfos)this.VarAccessManager?.CreateInstance(typeof(IVaVariableInfos).GUID);

                IEnumerable<DataContainer> dataContainers = this.Instrument?.GetAllDataContainer();

                if (connectedMainVariables != null && dataContainers != null)
                {
                    foreach (DataContainer dataContainer in dataContainers)
                    {
                        // The function values are listed only when both the container as a whole
                        // and the function values report a connection.
                        if (dataContainer.IsConnected && dataContainer.FunctionValues.IsConnected)
                        {
                            connectedMainVariables.Add(dataContainer.FunctionValues.GetVariableInfo());
                        }
                        // In the Unspecified, MultiConnections and MultiDimension modes every axis
                        // and input quantity is its own connection and is listed separately. In
                        // any other mode only the function values entry above is added for the
                        // page.
                        if (dataContainer.ConnectionMode == ConnectionMode.Unspecified || dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension)
                        {
                            if (dataContainer.XAxis.IsConnected)
                            {
                                connectedMainVariables.Add(dataContainer.XAxis.GetVariableInfo());
                            }
                            if (dataContainer.YAxis.IsConnected)
                            {
                                connectedMainVariables.Add(dataContainer.YAxis.GetVariableInfo());
                            }
                            if (dataContainer.XInputQuantity.IsConnected)
                            {
                                connectedMainVariables.Add(dataContainer.XInputQuantity.GetVariableInfo());
                            }
                            if (dataContainer.YInputQuantity.IsConnected)
                            {
                                connectedMainVariables.Add(dataContainer.YInputQuantity.GetVariableInfo());
                            }
                            // Each Z axis adds its axis variable and its input quantity variable
                            // independently, so a page with two Z axes can add up to four entries
                            // here.
                            foreach (ZAxis dataContainerZAxis in dataContainer.ZAxes)
                            {
                                if (dataContainerZAxis.Axis.IsConnected)
                                {
                                    connectedMainVariables.Add(dataContainerZAxis.Axis.GetVariableInfo());
                                }
                                if (dataContainerZAxis.InputQuantity.IsConnected)
                                {
                                    connectedMainVariables.Add(dataContainerZAxis.InputQuantity.GetVariableInfo());
                                }
                            }
                        }
                    }

                    return connectedMainVariables;
                }

                return null;
            }
        }

        /// <summary>
        /// Looks only at the selected page. It returns an empty collection when no page is selected
        /// or its function values are unconnected, and null only when the variable access manager
        /// is missing.
        /// </summary>
        public override torneTec.Common.VariableAccessLib.IVaVariableInfos SelectedMainVariables
        {
            get
            {
                // A new collection is created for each read, so adding to the result never changes
                // the connections themselves.
                IVaVariableInfos selectedMainVariables = (IVaVariableInfos)this.VarAccessManager?.CreateInstance(typeof(IVaVariableInfos).GUID);

                if (selectedMainVariables != null)
                {
                    DataContainer dataContainer = this.DataContainer;

                    if (dataContainer != null)
                    {
                        if (dataContainer.FunctionValues.IsConnected)
                        {
                            selectedMainVariables.Add(dataContainer.FunctionValues.GetVariableInfo());
                        }
                    }
                }

                return selectedMainVariables;
            }
        }

        /// <summary>
        /// Reports the variables of the selected page that take part in the current selection.
        /// Modes other than the three multi modes add the function values variable without looking
        /// at selection or connection state. The None mode adds nothing.
        /// </summary>
        public override torneTec.Common.VariableAccessLib.IVaVariableInfos SelectedVariables
        {
            get
            {
                IVaVariableInfos selectedVariables = (IVaVariableInfos)this.VarAccessManager?.CreateInstance(typeof(IVaVariableInfos).GUID);

                if (selectedVariables != null)
                {
                    DataContainer dataContainer = this.DataContainer;

                    if (dataContainer != null && dataContainer.ConnectionMode != ConnectionMode.None)
                    {
                        if (dataContainer.ConnectionMode == ConnectionMode.Unspecified || dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension)
                        {
                            // Axes count selected axis points through Selection.Count, while
                            // function values count selected cells through Selection.Cells.Count.
                            // A part is listed only if it is connected and something in it is
                            // selected.
                            if (dataContainer.XAxis.IsConnected && dataContainer.XAxis.Selection.Count > 0)
                            {
                                selectedVariables.Add(dataContainer.XAxis.GetVariableInfo());
                            }
                            if (dataContainer.YAxis.IsConnected && dataContainer.YAxis.Selection.Count > 0)
                            {
                                selectedVariables.Add(dataContainer.YAxis.GetVariableInfo());
                            }
                            if (dataContainer.FunctionValues.IsConnected && dataContainer.FunctionValues.Selection.Cells.Count > 0)
                            {
                                selectedVariables.Add(dataContainer.FunctionValues.GetVariableInfo());
                            }
                        }
                        else
                        {
                            // In single-variable modes such as Map or Curve the whole page is one
                            // variable, so the function values entry stands for the page.
                            selectedVariables.Add(dataContainer.FunctionValues.GetVariableInfo());
                        }
                    }
                }
                return selectedVariables;
            }
        }

        /// <summary>
        /// Gets a value indicating whether connecting allowed by the process control.
        /// </summary>
        internal bool ConnectionAllowedByProcessControl
        {
            // Every connect and disconnect path in this class checks this gate. While
            // IgnoreConnectingAllowed is set (during import, switching and reconnecting), the
            // process control is not consulted.
            get
            {
                if (this.IgnoreConnectingAllowed)
                {
                    return true;
                }

                // The result is false when there is no instrument or when its process control is
                // not a ConnectableInstrumentProcessControl. Both cases block connecting.
                ConnectableInstrumentProcessControl icMPC = this.Instrument?.InstrumentProcessControl as ConnectableInstrumentProcessControl;

                return icMPC != null && icMPC.ConnectingAllowed;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the connection changes are triggered by the internal system, e.g. prepare switching.
        /// </summary>
        internal bool ConnectionChangesTriggeredByInternals { get; private set; }

        /// <summary>
        /// Nearly all single-page operations work on this container, which is the one of the
        /// instrument's selected page. The value changes when another page is selected, and it is
        /// null when there is no owner instrument or no selected page.
        /// </summary>
        internal DataContainer DataContainer
        {
            get
            {
                return this.Instrument?.SelectedPage?.DataContainer;
            }
        }

        /// <summary>
        /// Gets the instrument.
        /// </summary>
        internal TableEditorInstrument Instrument
        {
            get
            {
                // Null when the owner is some other instrument type. Callers that do not use the
                // null-conditional operator rely on the owner being a TableEditorInstrument.
                return this.Owner as TableEditorInstrument;
            }
        }

        /// <summary>
        /// Reads the InstrumentAttributes declared on TableEditorInstrument once and caches them in
        /// the static field, which all instances share. The result is the same for every instance,
        /// so a repeated first computation only repeats work.
        /// </summary>
        private static InstrumentAttributes TableEditorAttribute
        {
            get
            {
                return tableEditorAttribute ?? (tableEditorAttribute = TypeDescriptor.GetAttributes(typeof(TableEditorInstrument))[typeof(InstrumentAttributes)] as InstrumentAttributes);
            }
        }

        /// <summary>
        /// The Z axis the current page's multi-dimension element points at. A value of -1 means "no
        /// Z axis", and that covers missing container, page or element as well as the element's own
        /// answer.
        /// </summary>
        private int ZAxisIndex
        {
            get
            {
                int? zAxisIndex = this.DataContainer?.Page?.PageElementMultiDimensions?.GetZAxisIndex();

                return zAxisIndex ?? -1;
            }
        }

        #endregion PROPERTIES

        #region PUBLIC METHODS

        /// <summary>
        /// Only variables that expose conversion info and use the SltHashTable conversion type are
        /// rejected. Any variable without IVaVariableConversionInfo passes.
        /// </summary>
        public static bool IsConversionTypeSupported(torneTec.Common.VariableAccessLib.IVaVariableInfo variable)
        {
            if (variable is IVaVariableConversionInfo varConvInfo && varConvInfo.ConversionType == VaVariableConversionTypeConstants.vaVariableConversionTypeSltHashTable)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Static check for whether the table editor can display a variable, used for instance when
        /// import decides whether a page may take an imported variable. A null variable counts as
        /// supported.
        /// </summary>
        public static bool VariableIsSupported(torneTec.Common.VariableAccessLib.IVaVariableInfo variable)
        {
            if (variable == null)
            {
                return true;
            }

            // Starts false, so any characteristic the switch below does not name, such as a plain
            // Value, ends up unsupported.
            bool variableSupported = false;

            // Any exception thrown by the variable-info calls is swallowed, and the method then
            // returns whatever variableSupported held at that moment, usually false.
            try
            {
                IVaStructureVariableInfo varInfoStruct = variable as IVaStructureVariableInfo;
                InstrumentAttributes tableEditorAttr = TableEditorAttribute;

                // The outer data type and conversion type are checked first. Structures are then
                // also checked part by part below.
                if (tableEditorAttr.IsDataTypeSupported(variable.DataType) && IsConversionTypeSupported(variable))
                {
                    switch (variable.VariableCharacteristics)
                    {
                        // Structures of the ZAxisMap or XAxisMap kind leave the result false.
                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureZAxisMap:
                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureXAxisMap:
                            break;
                        // A map structure is supported only if its map, X axis and Y axis
                        // sub-variables all have supported data types, and both axes are of the
                        // normal, by-breakpoints or specified-breakpoints kind. A variable that
                        // reports this characteristic but does not implement the structure
                        // interface stays unsupported.
                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap:
                            if (varInfoStruct != null)
                            {
                                variableSupported = tableEditorAttr.IsDataTypeSupported(varInfoStruct.GetVariableInfo(VaStructureSubVariableConstants.vaStructureSubVariableTypeMap).DataType) &&
                                    tableEditorAttr.IsDataTypeSupported(varInfoStruct.GetVariableInfo(VaStructureSubVariableConstants.vaStructureSubVariableTypeXAxis).DataType) &&
                                    tableEditorAttr.IsDataTypeSupported(varInfoStruct.GetVariableInfo(VaStructureSubVariableConstants.vaStructureSubVariableTypeYAxis).DataType) &&
                                    SupportsAxisKind(varInfoStruct.GetVariableInfo(VaStructureSubVariableConstants.vaStructureSubVariableTypeXAxis) as IVaAxisVariableInfo) &&
                                    SupportsAxisKind(varInfoStruct.GetVariableInfo(VaStructureSubVariableConstants.vaStructureSubVariableTypeYAxis) as IVaAxisVariableInfo);
                            }
                            break;
                        // A curve structure follows the map rule without the Y axis: its map and X
                        // axis data types must be supported, and its X axis must be of one of the
                        // three accepted axis kinds.
                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve:
                            if (varInfoStruct != null)
                            {
                                variableSupported = tableEditorAttr.IsDataTypeSupported(varInfoStruct.GetVariableInfo(VaStructureSubVariableConstants.vaStructureSubVariableTypeMap).DataType) &&
                                    tableEditorAttr.IsDataTypeSupported(varInfoStruct.GetVariableInfo(VaStructureSubVariableConstants.vaStructureSubVariableTypeXAxis).DataType) &&
                                    SupportsAxisKind(varInfoStruct.GetVariableInfo(VaStructureSubVariableConstants.vaStructureSubVariableTypeXAxis) as IVaAxisVariableInfo);
                            }
                            break;
                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:
                            variableSupported = tableEditorAttr.IsDataTypeSupported(variable.DataType);
                            break;
                        // A multi-dimensional value may have one or two dimensions, or three with
                        // a third of size 1. For example [10, 20, 1] passes, while [10, 20, 2] and
                        // [4, 4, 4, 4] fail. Without dimension info only the data type counts.
                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                            variableSupported = tableEditorAttr.IsDataTypeSupported(variable.DataType);

                            if (variableSupported && variable.Dimensions != null)
                            {
                                int dimensionCount = variable.Dimensions.Count;
                                variableSupported = dimensionCount == 1 || dimensionCount == 2 || (dimensionCount == 3 && variable.Dimensions.Item(2) == 1);
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }

            return variableSupported;
        }

        /// <summary>
        /// Connects the provided variable as the main variable of one specific page
        /// </summary>
        /// <param name="variable">Variable to connect</param>
        /// <param name="variableManagerBase">Name of the variable manager where the variable should be connected</param>
        public override void ConnectAsMainVariable(IVaVariableInfo variable, VariableManagerBase variableManagerBase)
        {
            // Only table editor variable managers are handled; any other manager type is ignored
            // without notice. The internal Connect below runs the connectability, process-control
            // and dimension checks and may clear the page.
            VariableManagerTableEditor variableManager = variableManagerBase as VariableManagerTableEditor;

            if (variableManager != null)
            {
                this.Connect(variableManager, variable);
            }
        }

        /// <summary>
        /// Connects the values of the variables to the tab pages which are not connected. In the case a variable is already connected it opens a new tab page.
        /// </summary>
        /// <param name="variables">All variables to connect the first ones to unconnected tabs and the second to new tabs.</param>
        public override void ConnectWithVariables(torneTec.Common.VariableAccessLib.IVaVariableInfos variables)
        {
            // A null collection does nothing. The page manager's update lock and the
            // CreateInstrument modification block are opened and closed in matching order around
            // the loop.
            if (variables != null)
            {
                this.Instrument.PageManager.LockUpdates();
                this.OnStartConnectionModification(ConnectionModificationType.CreateInstrument);
                for (int i = 0; i < variables.Count; i++)
                {
                    IVaVariableInfo variableInfo = variables.Item(i);

                    if (variableInfo != null)
                    {
                        // Asks NewTabNeeded whether the variable should go to a fresh page. A
                        // structure dropped on a page that is already connected or has Z axes gets
                        // a new page, so an existing page is not overwritten.
                        if (this.NewTabNeeded(variableInfo, InstrumentPart.Main))
                        {
                            this.Instrument.Pages?.Add();
                        }

                        // Read again after the possible Add, because DataContainer always follows
                        // the instrument's selected page at the time it is read.
                        DataContainer dataContainer = this.DataContainer;

                        // Variables with an undefined characteristic are skipped. Any page added
                        // for them above is left in place.
                        if (dataContainer != null && variableInfo.VariableCharacteristics != VaVariableCharacteristicsConstants.vaVariableCharacteristicsUndefined)
                        {
                            this.Connect(dataContainer.FunctionValues, variableInfo);
                        }
                    }
                }
                this.OnEndConnectionModification(ConnectionModificationType.CreateInstrument);
                this.Instrument.PageManager.UnlockUpdates();
            }
        }

        /// <summary>
        /// Converts the mapping to variable.
        /// </summary>
        /// <returns>Returns a number of invalid mappings</returns>
        public override int ConvertMappingToVariable()
        {
            // Counts the mapped variable managers that could not be turned into a real device
            // variable. Managers that are not mappings are skipped and not counted. For example,
            // three mapped managers with one empty path and one unsupported result return 2.
            int invalidMappings = 0;

            //simple conversion currently for FunctionValues, XAxis and YAxis only
            foreach (VariableManagerBase variableManager in this.GetVariableManagersForConversion())
            {
                // Only variable infos that implement IVariablePathSerialization and say they are
                // mappings take part in the conversion.
                IVariablePathSerialization varPathSerialization = variableManager.GetVariableInfo() as IVariablePathSerialization;

                if (varPathSerialization != null && varPathSerialization.IsMappingVariableInfo)
                {
                    // An empty or null path from the mapping counts as invalid.
                    string variablePath = varPathSerialization.ConvertMappingToVariable();

                    if (!String.IsNullOrEmpty(variablePath))
                    {
                        // Looks up the real variable by path. The base class check below decides
                        // whether it can replace the mapping in this particular manager.
                        IVaVariableInfo newVarInfo = this.VarAccessManager.GetVariableInfo(variablePath);

                        if (this.VariableInfoIsSupportedForConversion(newVarInfo, variableManager))
                        {
                            VariableManagerTableEditor varManagerTableEditor = variableManager as VariableManagerTableEditor;

                            if (varManagerTableEditor != null)
                            {
                                // The accessor is created with the instrument's access type and
                                // goes to the private Connect overload. That overload skips
                                // IsConnectable and does not subscribe to the value-changed events
                                // (connectToHackEvents is false).
                                IVaVariableAccessor newVarAccessor = this.VarAccessManager.GetVariableAccessor(newVarInfo, this.VarAccessType);

                                this.Connect(varManagerTableEditor, newVarAccessor, false);
                            }
                            else
                            {
                                // A manager from another family cannot use the table editor
                                // Connect, so its mapping counts as invalid.
                                invalidMappings++;
                            }
                        }
                        else
                        {
                            invalidMappings++;
                        }
                    }
                    else
                    {
                        invalidMappings++;
                    }
                }
            }

            return invalidMappings;
        }

        /// <summary>
        /// Disconnects the main variable of a variable manager.
        /// </summary>
        /// <param name="variableManager">The variable manager whose variable shall be disconnected</param>
        public override void DisconnectMainVariable(VariableManagerBase variableManager)
        {
            // Managers of other types are ignored. The table editor overload still checks process
            // control and connection state before it disconnects anything.
            VariableManagerTableEditor vmTableEditor = variableManager as VariableManagerTableEditor;

            if (vmTableEditor != null)
            {
                this.DisconnectVariableManager(vmTableEditor);
            }
        }

        /// <summary>
        /// Disconnects the main variables of the selected tabs.
        /// </summary>
        public override void DisconnectSelectedMainVariables()
        {
            // In this instrument the main variables of the selected page are all of its variables,
            // so this simply forwards.
            this.DisconnectSelectedVariables();
        }

        /// <summary>
        /// Disconnects all variables of the selected tabs.
        /// </summary>
        public override void DisconnectSelectedVariables()
        {
            // Disconnects the selected page only. Nothing happens when no page is selected.
            DataContainer dataContainer = this.DataContainer;

            if (dataContainer != null)
            {
                this.DisconnectDataContainer(dataContainer);
            }
        }

        /// <summary>
        /// Disconnects the selected variables from the specified <see cref="DataContainer"/>.
        /// </summary>
        /// <param name="dataContainer"></param>
        public void DisconnectSelectedVariables(DataContainer dataContainer)
        {
            // Overload for a given container, used when a replacement first has to empty a
            // specific page that need not be the selected one.
            if (dataContainer != null)
            {
                this.DisconnectDataContainer(dataContainer);
            }
        }

        /// <summary>
        /// Disconnects all variables.
        /// </summary>
        public override void DisconnectVariables()
        {
            // Works through every page in order. Each page raises its own
            // ConnectionsChanging/ConnectionsChanged pair through DisconnectDataContainer.
            PageCollection pages = this.Instrument?.PageManager?.Pages;

            if (pages != null)
            {
                foreach (Page page in pages)
                {
                    this.DisconnectDataContainer(page.DataContainer);
                }
            }
        }

        /// <summary>
        /// Exports the connections of the connection object.
        /// </summary>
        /// <param name="writeWithUnconnectedObjects">If true, write unconnected objects as well.</param>
        /// <returns>The exported connections.</returns>
        public override List<ConnectionInfo> ExportConnections(bool writeWithUnconnectedObjects)
        {
            // Collects the connection infos of every page and puts the page key first. With three
            // pages, infos from page 2 get "TableEditor2" as their first key element. Both import
            // paths remove that element again.
            List<ConnectionInfo> connectionInfos = new List<ConnectionInfo>();

            PageCollection pages = this.Instrument?.Pages;

            if (pages != null)
            {
                for (int i = 0; i < pages.Count; i++)
                {
                    // Pages or containers that are null simply contribute nothing.
                    List<ConnectionInfo> pageConnectionInfos = pages[i]?.DataContainer?.ExportConnections(writeWithUnconnectedObjects);

                    if (pageConnectionInfos != null)
                    {
                        foreach (ConnectionInfo connectionInfo in pageConnectionInfos)
                        {
                            // Modifies the Key list of the info object the container returned,
                            // rather than a copy. The index uses the invariant culture, so the key
                            // is the same on every system locale.
                            connectionInfo.Key.Insert(0, "TableEditor" + i.ToString(CultureInfo.InvariantCulture));
                            connectionInfos.Add(connectionInfo);
                        }
                    }
                }
            }

            return connectionInfos;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data goes first; the extra entry records version 1 of this class's
            // serialized form.
            base.GetObjectData(info, context);

            info.AddValue("ConnectionObjectTableEditor_Version", 1);
        }

        /// <summary>
        /// Imports the given connections to the connection object by propertyPath, keep invalid connections or remove invalid connections.
        /// </summary>
        /// <param name="connectionInfos">The connections to import.</param>
        /// <param name="importType">If true, remove invalid connections first.</param>
        /// <param name="keepInvalidConnections">If true, keep connected variables which could not be matched by propertyPath.</param>
        public override void ImportConnections(List<ConnectionInfo> connectionInfos, ConnectionImportType importType, bool keepInvalidConnections)
        {
            //Prevents further checking which is unnecessary during loading
            this.IgnoreConnectingAllowed = true;

            // Notify event subscribers that connections are going to be modified
            ConnectionModificationEventArgs conModificationArgsSwitching = new ConnectionModificationEventArgs(ConnectionModificationType.SwitchVariables);
            // Both modification notifications are opened here and closed after the import in
            // reverse order (Creating, then Switching), so the two blocks nest.
            ConnectionModificationEventArgs conModificationArgsCreating = new ConnectionModificationEventArgs(ConnectionModificationType.CreateInstrument);
            this.OnConnectionModifying(conModificationArgsSwitching);
            this.OnConnectionModifying(conModificationArgsCreating);

            // An import type other than Dynamic or KeyBased imports nothing, but subscribers still
            // receive the full modifying/modified sequence.
            switch (importType)
            {
                case ConnectionImportType.Dynamic:
                    this.ImportConnectionsDynamic(connectionInfos, keepInvalidConnections);
                    break;
                case ConnectionImportType.KeyBased:
                    this.ImportConnectionsKeyBased(connectionInfos, keepInvalidConnections);
                    break;
                default:
                    break;
            }

            // Notify event subscribers that connections have been modified
            this.OnConnectionModified(conModificationArgsCreating);
            this.OnConnectionModified(conModificationArgsSwitching);

            // Process-control checks apply again from here on.
            this.IgnoreConnectingAllowed = false;
        }

        /// <summary>
        /// Checks if command ID is supported and changes the configuration of the instrument.
        /// </summary>
        /// <param name="commandId">The command id.</param>
        /// <returns>The state of the command ID.</returns>
        public override CommandIDSupportedType IsCommandIDSupported(string commandId)
        {
            // The two display-mode commands are always fully supported; every other command ID is
            // answered by the base class.
            if (commandId == "Visualization.Instruments.DisplayModeCurrent" || commandId == "Visualization.Instruments.DisplayModeReference")
            {
                return CommandIDSupportedType.FullSupport;
            }

            return base.IsCommandIDSupported(commandId);
        }

        /// <summary>
        /// An instrument counts as sufficiently connected when at least one page container is
        /// connected. Without an owner instrument the answer is true; an instrument whose pages are
        /// all empty gives false.
        /// </summary>
        public override bool IsSufficientConnected()
        {
            TableEditorInstrument instr = this.Instrument;

            if (instr != null)
            {
                return instr.GetAllDataContainer().Any(vm => vm.IsConnected);
            }

            return true;
        }

        /// <summary>
        /// Loads connected variables from the dixl file.
        /// </summary>
        /// <exception cref="XGridException">A XGrid exception will be thrown if an error occurs during the loading.</exception>
        /// <exception cref="InvalidCastException">An <see cref="InvalidCastException">InvalidCastException</see> will be thrown if the column has another than the expected type.</exception>
        public override void LoadConnections()
        {
            // While loading, changes count as internal. Connect therefore does not skip variables
            // that look unchanged, and OnConnectionsChanging does not open a SwitchVariables
            // modification block.
            this.ConnectionChangesTriggeredByInternals = true;

            // Raises ConnectionsChanging once for the whole load. The matching ConnectionsChanged
            // is held back until OnEndCreating.
            this.OnConnectionsChanging();

            IEnumerable<DataContainer> dataContainers = this.Instrument?.GetAllDataContainer();

            if (dataContainers != null)
            {
                foreach (DataContainer dataContainer in dataContainers)
                {
                    dataContainer.LoadConnections();
                }
            }

            // Each Connect or Disconnect that runs after this point sees the flag and skips
            // OnConnectionsChanged. OnEndCreating raises the event once and clears the flag.
            this.raiseConnectionsChangedOnEndCreating = true;

            this.ConnectionChangesTriggeredByInternals = false;
        }

        /// <summary>
        /// Reconnects the third main variable of a variable manager by attempting to connect both again. That is required, for example for a numeric updown, whose value
        /// is no longer normalized due to the measurement end.
        /// </summary>
        /// <param name="variableManager">Variable manager relating to emerging variable.</param>
        public override void ReconnectMainVariable(VariableManagerBase variableManager)
        {
            // Reconnects a manager with the variable it already holds, without the process-control
            // check. Function values go through the internal Connect; input quantity managers are
            // passed to the base implementation; other manager types only toggle the flag.
            this.IgnoreConnectingAllowed = true;

            VariableManagerFunctionValuess vaTableEditor = variableManager as VariableManagerFunctionValuess;

            if (vaTableEditor != null)
            {
                this.Connect(vaTableEditor, vaTableEditor.GetVariableInfo());
            }

            if (variableManager is VariableManagerInputQuantity)
            {
                base.ReconnectMainVariable(variableManager);
            }

            this.IgnoreConnectingAllowed = false;
        }

        /// <summary>
        /// Removes the invalid connections.
        /// </summary>
        public override void RemoveInvalidConnections()
        {
            // Goes through every page and disconnects each part whose variable is no longer valid.
            // A mapped variable is invalid when its mapping is invalid; an unmapped variable is
            // invalid when its adapter no longer supports it.
            IEnumerable<DataContainer> dataContainers = this.Instrument?.GetAllDataContainer();

            if (dataContainers != null)
            {
                foreach (DataContainer dataContainer in dataContainers)
                {
                    bool FunctionValuesInvalid = dataContainer.FunctionValues.IsMappingVariableInfo ? !dataContainer.FunctionValues.IsMappingValid : !dataContainer.FunctionValues.MainVariableAdapter.VariableIsSupported;
                    bool XAxisInvalid = false;
                    bool YAxisInvalid = false;
                    bool WorkingPointXInvalid = false;
                    bool WorkingPointYInvalid = false;
                    bool ZAxisInvalid;
                    bool WorkingPointZInvalid;
                    // In the three multi modes every axis and input quantity is judged on its own.
                    if (dataContainer.ConnectionMode == ConnectionMode.Unspecified || dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension)
                    {
                        XAxisInvalid = dataContainer.XAxis.IsMappingVariableInfo ? !dataContainer.XAxis.IsMappingValid : !dataContainer.XAxis.MainVariableAdapter.VariableIsSupported;
                        YAxisInvalid = dataContainer.YAxis.IsMappingVariableInfo ? !dataContainer.YAxis.IsMappingValid : !dataContainer.YAxis.MainVariableAdapter.VariableIsSupported;
                        WorkingPointXInvalid = dataContainer.XInputQuantity.IsMappingVariableInfo ? !dataContainer.XInputQuantity.IsMappingValid : !dataContainer.XInputQuantity.MainVariableAdapter.VariableIsSupported;
                        WorkingPointYInvalid = dataContainer.YInputQuantity.IsMappingVariableInfo ? !dataContainer.YInputQuantity.IsMappingValid : !dataContainer.YInputQuantity.MainVariableAdapter.VariableIsSupported;
                    }
                    else
                    {
                        // In single-variable modes the axes and input quantities take the function
                        // values' verdict, because they are bound to the same variable.
                        XAxisInvalid = FunctionValuesInvalid;
                        YAxisInvalid = FunctionValuesInvalid;
                        WorkingPointXInvalid = FunctionValuesInvalid;
                        WorkingPointYInvalid = FunctionValuesInvalid;
                    }
                    // Z axes are checked in every mode. One failing Z axis or Z input quantity is
                    // enough to mark the whole group.
                    ZAxisInvalid = dataContainer.ZAxes.Any(zaxis => zaxis.Axis.IsMappingVariableInfo ? !zaxis.Axis.IsMappingValid : !zaxis.Axis.MainVariableAdapter.VariableIsSupported);
                    WorkingPointZInvalid = dataContainer.ZAxes.Any(zaxis => zaxis.InputQuantity.IsMappingVariableInfo ? !zaxis.InputQuantity.IsMappingValid : !zaxis.InputQuantity.MainVariableAdapter.VariableIsSupported);

                    // The flag is set before OnConnectionsChanging. That way a non-internal change
                    // opens a SwitchVariables modification block, which OnConnectionsChanged
                    // closes and then clears.
                    this.isDeletingConnections = FunctionValuesInvalid ||
                        XAxisInvalid ||
                        YAxisInvalid ||
                        ZAxisInvalid ||
                        WorkingPointXInvalid ||
                        WorkingPointYInvalid ||
                        WorkingPointZInvalid;

                    if (this.isDeletingConnections)
                    {
                        this.OnConnectionsChanging();

                        if (FunctionValuesInvalid)
                        {
                            // Passing null as the accessor disconnects the part. The third
                            // argument is true only in the three multi modes.
                            dataContainer.FunctionValues.ConnectMainVariable(null, this.VarAccessManager, dataContainer.ConnectionMode == ConnectionMode.Unspecified || dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension, this.ConnectionChangesTriggeredByInternals);
                        }
                        if (XAxisInvalid)
                        {
                            dataContainer.XAxis.ConnectMainVariable(null, this.VarAccessManager, dataContainer.ConnectionMode == ConnectionMode.Unspecified || dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension, this.ConnectionChangesTriggeredByInternals);
                        }
                        if (YAxisInvalid)
                        {
                            dataContainer.YAxis.ConnectMainVariable(null, this.VarAccessManager, dataContainer.ConnectionMode == ConnectionMode.Unspecified || dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension, this.ConnectionChangesTriggeredByInternals);
                        }
                        if (ZAxisInvalid)
                        {
                            // Only the Z axes that failed the check are disconnected, so valid Z
                            // axes on the same page stay connected.
                            foreach (ZAxis zaxis in dataContainer.ZAxes)
                            {
                                bool invalidNecessary = zaxis.Axis.IsMappingVariableInfo ? !zaxis.Axis.IsMappingValid : !zaxis.Axis.MainVariableAdapter.VariableIsSupported;

                                if (invalidNecessary)
                                {
                                    zaxis.Axis.ConnectMainVariable(null, this.VarAccessManager, dataContainer.ConnectionMode == ConnectionMode.Unspecified || dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension, this.ConnectionChangesTriggeredByInternals);
                                }
                            }
                        }
                        if (WorkingPointXInvalid)
                        {
                            dataContainer.XInputQuantity.ConnectMainVariable(null, this.VarAccessManager, dataContainer.ConnectionMode == ConnectionMode.Unspecified || dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension, this.ConnectionChangesTriggeredByInternals);
                        }
                        if (WorkingPointYInvalid)
                        {
                            dataContainer.YInputQuantity.ConnectMainVariable(null, this.VarAccessManager, dataContainer.ConnectionMode == ConnectionMode.Unspecified || dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension, this.ConnectionChangesTriggeredByInternals);
                        }
                        if (WorkingPointZInvalid)
                        {
                            foreach (ZAxis zaxis in dataContainer.ZAxes)
                            {
                                bool invalidNecessary = zaxis.InputQuantity.IsMappingVariableInfo ? !zaxis.InputQuantity.IsMappingValid : !zaxis.InputQuantity.MainVariableAdapter.VariableIsSupported;
                                if (invalidNecessary)
                                {
                                    zaxis.InputQuantity.ConnectMainVariable(null, this.VarAccessManager, dataContainer.ConnectionMode == ConnectionMode.Unspecified || dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension, this.ConnectionChangesTriggeredByInternals);
                                }
                            }
                        }

                        // The connection mode is recomputed after the removals. Removing the
                        // function values can, for example, drop the page out of Map mode.
                        dataContainer.UpdateConnectionMode();

                        // While loading, the ConnectionsChanged event waits for OnEndCreating.
                        if (!this.raiseConnectionsChangedOnEndCreating)
                        {
                            this.OnConnectionsChanged();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the connected variables in the dixl file.
        /// </summary>
        public override void SaveConnections()
        {
            // Each page container stores its own connections.
            IEnumerable<DataContainer> dataContainers = this.Instrument?.GetAllDataContainer();

            if (dataContainers != null)
            {
                foreach (DataContainer dataContainer in dataContainers)
                {
                    dataContainer.SaveConnections();
                }
            }
        }

        /// <summary>
        /// Switches the measurement variables of the recorded data item (measurement) that will be logically applied before the next write operation.
        /// </summary>
        /// <param name="recordedDataItemName">ECU data file name.</param>
        public override void SwitchVariables(string recordedDataItemName)
        {
            // Switches connected variables to those of the given recorded data item. The
            // process-control gate is lifted for the duration.
            this.IgnoreConnectingAllowed = true;

            VariableManagerCollection vmCollection = this.GetAllVariableManagers();

            // Multi-connection mode is assumed as soon as any manager of any page has it enabled;
            // in that case every manager with a bound variable is switched.
            if (vmCollection.Cast<VariableManagerTableEditor>().Any(cur => cur.MultiConnectionModeEnabled))
            {
                // MultiConnection mode =>  Iterate through all main VariableManagers and switch variables, which are not structured at all but refer to ECU file
                foreach (VariableManagerBase vmBase in vmCollection)
                {
                    VariableManagerTableEditor vmTableEditor = vmBase as VariableManagerTableEditor;

                    IVaVariableInfo varInfo = vmTableEditor?.MainVariableAdapter?.VariableAccessor?.VariableInfo;

                    if (varInfo != null)
                    {
                        // Marking the change as internal stops Connect from skipping the call just
                        // because the switched variable looks the same as the old one.
                        this.ConnectionChangesTriggeredByInternals = true;

                        // The manager itself supplies the switched accessor, which then goes
                        // straight to the private Connect without a connectability check and
                        // without value-changed subscriptions.
                        this.Connect(vmTableEditor, vmTableEditor.GetSwitchedVariableAccessor(varInfo, recordedDataItemName), false);

                        this.ConnectionChangesTriggeredByInternals = false;
                    }
                }
            }
            else
            {
                // Only one variable connected => search for the same variable and switch both of them
                if (this.DataContainer.FunctionValues.IsConnected)
                {
                    IVaVariableAccessor newVaraccessor = this.DataContainer.FunctionValues.GetSwitchedVariableAccessor(this.DataContainer.FunctionValues.MainVariableAdapter.VariableAccessor.VariableInfo, recordedDataItemName);

                    this.ConnectionChangesTriggeredByInternals = true;

                    // The switched accessor's variable info goes through the internal Connect,
                    // which builds its own accessor and runs the dimension and structure checks.
                    this.Connect(this.DataContainer.FunctionValues, newVaraccessor.VariableInfo);

                    this.ConnectionChangesTriggeredByInternals = false;
                }
            }

            this.IgnoreConnectingAllowed = false;
        }

        /// <summary>
        /// Switches the connection from variables of an ECU data file to variables relating to another ECU data file.
        /// </summary>
        /// <param name="fromRecordedDataItem">ECU data file name of variables to disconnect; empty string when branching from XCP.</param>
        /// <param name="toRecordedDataItem">ECU data file name of variables to connect; empty string when branching to XCP.</param>
        public override void SwitchVariables(string fromRecordedDataItem, string toRecordedDataItem)
        {
            // Moves connections from one source to another. An empty fromRecordedDataItem selects
            // variables that are not recorded variables; a non-empty one selects recorded
            // variables from that file.
            this.IgnoreConnectingAllowed = true;

            // The mode is decided once before switching, so managers that change mode during the
            // loop do not change the branch.
            bool multiConnectionModeEnabled = this.GetAllVariableManagers().Cast<VariableManagerTableEditor>().Any(cur => cur.MultiConnectionModeEnabled);

            this.OnStartConnectionModification(ConnectionModificationType.SwitchVariables);

            if (multiConnectionModeEnabled)
            {
                // MultiConnection mode => Iterate through all main VariableManagers and switch variables which refer to the specified ECU file
                foreach (VariableManagerBase vmBase in this.GetAllVariableManagers())
                {
                    VariableManagerTableEditor vmTableEditor = vmBase as VariableManagerTableEditor;

                    if (vmTableEditor != null && vmTableEditor.IsConnected)
                    {
                        IVaVariableInfo varInfo = vmTableEditor.MainVariableAdapter.VariableAccessor.VariableInfo;

                        if (varInfo != null)
                        {
                            IVaRecordedVariableInfo recordedVarInfo = varInfo as IVaRecordedVariableInfo;

                            // Because && binds tighter than ||, this reads as "from is empty and
                            // the variable is not recorded" or "from is non-empty and the variable
                            // is recorded in that file". With from "run1", a variable recorded in
                            // "run2" is left alone.
                            if (fromRecordedDataItem.Length == 0 && recordedVarInfo == null || fromRecordedDataItem.Length != 0 && recordedVarInfo != null && recordedVarInfo.FileName == fromRecordedDataItem)
                            {
                                this.ConnectionChangesTriggeredByInternals = true;

                                this.Connect(vmTableEditor, vmTableEditor.GetSwitchedVariableAccessor(varInfo, toRecordedDataItem), false);

                                this.ConnectionChangesTriggeredByInternals = false;
                            }
                        }
                    }
                }
            }
            else
            {
                // Only one variable connected => Check if the connection is relating the specified ECU file and switch it
                if (this.DataContainer != null && this.DataContainer.FunctionValues.IsConnected)
                {
                    // Single-variable case: only the selected page's function values are checked
                    // against the same source filter.
                    IVaVariableInfo varInfo = this.DataContainer.FunctionValues.MainVariableAdapter.VariableAccessor.VariableInfo;

                    if (varInfo != null)
                    {
                        IVaRecordedVariableInfo recordedVarInfo = varInfo as IVaRecordedVariableInfo;

                        if (fromRecordedDataItem.Length == 0 && recordedVarInfo == null || fromRecordedDataItem.Length != 0 && recordedVarInfo != null && recordedVarInfo.FileName == fromRecordedDataItem)
                        {
                            IVaVariableAccessor newVaraccessor = this.DataContainer.FunctionValues.GetSwitchedVariableAccessor(varInfo, toRecordedDataItem);

                            this.ConnectionChangesTriggeredByInternals = true;

                            this.Connect(this.DataContainer.FunctionValues, newVaraccessor.VariableInfo);

                            this.ConnectionChangesTriggeredByInternals = false;
                        }
                    }
                }
            }

            // Closes the SwitchVariables block opened above, whichever branch ran.
            this.OnEndConnectionModification(ConnectionModificationType.SwitchVariables);

            this.IgnoreConnectingAllowed = false;
        }

        #region WRITE

        /// <summary>
        /// Returns if the variables are suppported as main variables.
        /// </summary>
        /// <param name="variables">The variables to check.</param>
        public override bool VariablesAreSupportedAsMainVariable(torneTec.Common.VariableAccessLib.IVaVariableInfos variables)
        {
            // The process-control veto applies only when checks are not being ignored and the
            // instrument is not loading.
            if (!this.IgnoreConnectingAllowed)
            {
                TableEditorInstrument instrument = this.Instrument;

                if (instrument != null && !instrument.IsLoading)
                {
                    ConnectableInstrumentProcessControl icMPC = instrument.InstrumentProcessControl as ConnectableInstrumentProcessControl;

                    if (icMPC != null && !icMPC.ConnectingAllowed)
                    {
                        return false;
                    }
                }
            }

            // A null or empty collection passes, as long as the veto did not apply.
            if (variables != null && variables.Count > 0)
            {
                foreach (torneTec.Common.VariableAccessLib.IVaVariableInfo variableInfo in variables)
                {
                    if (variableInfo != null)
                    {
                        // Each variable must have a supported data type and characteristic. A bit
                        // variable also needs the instrument to support bit variables.
                        if (!this.OwningInstrumentsAttributes.IsDataTypeSupported(variableInfo.DataType) || !this.OwningInstrumentsAttributes.IsVariableCharacteristicSupported(variableInfo.VariableCharacteristics) || (variableInfo.IsBitVariable && !this.OwningInstrumentsAttributes.SupportsBitVariables))
                        {
                            return false;
                        }
                        // Plain Value and Value1DOr2D variables can only act as input quantities,
                        // never as the main table, so one such variable rejects the whole set.
                        if (variableInfo.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                            variableInfo.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Writes (and adds) the value to the connected variable of the connection object.
        /// </summary>
        /// <param name="variableInfo">Not used.</param>
        /// <param name="summand">Value to be added to the original value.</param>
        public override void WriteAddedValue(torneTec.Common.VariableAccessLib.IVaVariableInfo variableInfo, double summand)
        {
            // Adds the summand to everything selected on the current page, in this order: function
            // value cells, X axis points, Y axis points. Parts without a selection are skipped,
            // and the variableInfo argument is not used.
            DataContainer dataContainer = this.DataContainer;

            if (dataContainer != null)
            {
                VariableManagerFunctionValuess funcVal = dataContainer.FunctionValues;

                if (funcVal != null)
                {
                    FunctionValueSelection selection = funcVal.Selection;

                    if (selection != null)
                    {
                        RangeCollection<Cell> cellRng = selection.Cells;

                        if (cellRng != null && cellRng.Count > 0)
                        {
                            // In source-value mode with a conversion table, a copy of the summand
                            // is turned into a source value for the function values. The X and Y
                            // axes keep the original summand.
                            double funcValSummand = summand;
                            if (funcVal.ValueConversionMode == ValueConversionMode.SourceValue && funcVal.HasConversionTable)
                            {
                                // CalculateSourceValue changes funcValSummand through ref. With a
                                // conversion table that maps source to physical values, the
                                // physical summand is turned into its source-value equivalent
                                // before writing.
                                funcVal.CalculateSourceValue(ref funcValSummand);
                            }

                            // The last argument tells the manager whether a conversion table
                            // exists, so it can interpret the summand for that table.
                            funcVal.SetSelectedValues(funcValSummand, WriteMode.Add, true, funcVal.HasConversionTable);
                        }
                    }
                }

                VariableManagerXAxis xAxis = dataContainer.XAxis;

                if (xAxis != null)
                {
                    AxisSelection selection = xAxis.Selection;

                    if (selection != null && selection.Count > 0)
                    {
                        // The X axis works on its own copy, so the Y axis below still receives the
                        // unconverted summand.
                        double xAxisValue = summand;
                        if (xAxis.ValueConversionMode == ValueConversionMode.SourceValue && xAxis.HasConversionTable)
                        {
                            xAxis.CalculateSourceValue(ref xAxisValue);
                        }

                        xAxis.SetSelectedValues(xAxisValue, WriteMode.Add, true, xAxis.HasConversionTable);
                    }
                }

                VariableManagerYAxis yAxis = dataContainer.YAxis;

                if (yAxis != null)
                {
                    AxisSelection selection = yAxis.Selection;

                    if (selection != null && selection.Count > 0)
                    {
                        // The Y axis is the last writer, so converting the parameter itself in
                        // place affects nobody else.
                        if (yAxis.ValueConversionMode == ValueConversionMode.SourceValue && yAxis.HasConversionTable)
                        {
                            yAxis.CalculateSourceValue(ref summand);
                        }

                        yAxis.SetSelectedValues(summand, WriteMode.Add, true, yAxis.HasConversionTable);
                    }
                }
            }
        }

        /// <summary>
        /// Writes (and assigns) the value to the connected variable of the connection object.
        /// </summary>
        /// <param name="variableInfo">Not used.</param>
        /// <param name="value">Assigned value.</param>
        public override void WriteAssignedValue(torneTec.Common.VariableAccessLib.IVaVariableInfo variableInfo, double value)
        {
            // Assigns the same value to every selected function value cell, X axis point and Y
            // axis point of the current page. Each part converts a copy of the value when it is in
            // source-value mode with a conversion table.
            DataContainer dataContainer = this.DataContainer;

            if (dataContainer != null)
            {
                VariableManagerFunctionValuess funcVal = dataContainer.FunctionValues;

                if (funcVal != null)
                {
                    FunctionValueSelection selection = funcVal.Selection;

                    if (selection != null)
                    {
                        RangeCollection<Cell> cellRng = selection.Cells;

                        if (cellRng != null && cellRng.Count > 0)
                        {
                            // A copy of the value is converted in place, so the axis writes below
                            // get the original value.
                            double funcValValue = value;
                            if (funcVal.ValueConversionMode == ValueConversionMode.SourceValue && funcVal.HasConversionTable)
                            {
                                funcVal.CalculateSourceValue(ref funcValValue);
                            }

                            funcVal.SetSelectedValues(funcValValue, WriteMode.Assign, true, funcVal.HasConversionTable);
                        }
                    }
                }

                VariableManagerXAxis xAxis = dataContainer.XAxis;

                if (xAxis != null)
                {
                    AxisSelection selection = xAxis.Selection;

                    if (selection != null && selection.Count > 0)
                    {
                        // As with the function values, the X axis converts its own copy so that
                        // the Y axis gets the original value.
                        double xAxisValue = value;
                        if (xAxis.ValueConversionMode == ValueConversionMode.SourceValue && xAxis.HasConversionTable)
                        {
                            xAxis.CalculateSourceValue(ref xAxisValue);
                        }

                        xAxis.SetSelectedValues(xAxisValue, WriteMode.Assign, true, xAxis.HasConversionTable);
                    }
                }

                VariableManagerYAxis yAxis = dataContainer.YAxis;

                if (yAxis != null)
                {
                    AxisSelection selection = yAxis.Selection;

                    if (selection != null && selection.Count > 0)
                    {
                        // The Y axis is written last, so the parameter itself may be converted in
                        // place.
                        if (yAxis.ValueConversionMode == ValueConversionMode.SourceValue && yAxis.HasConversionTable)
                        {
                            yAxis.CalculateSourceValue(ref value);
                        }

                        yAxis.SetSelectedValues(value, WriteMode.Assign, true, yAxis.HasConversionTable);
                    }
                }
            }
        }

        /// <summary>
        /// Writes (and divides) the value to the connected variable of the connection object.
        /// </summary>
        /// <param name="variableInfo">Not used.</param>
        /// <param name="divisor">Value to be divided by the original value.</param>
        public override void WriteDividedValue(torneTec.Common.VariableAccessLib.IVaVariableInfo variableInfo, double divisor)
        {
            // Divides each selected value by the divisor. Unlike add and assign, no source-value
            // conversion is done; each part just gets the divisor and its own conversion-table
            // flag.
            DataContainer dataContainer = this.DataContainer;

            if (dataContainer != null)
            {
                VariableManagerFunctionValuess funcVal = dataContainer.FunctionValues;

                if (funcVal != null)
                {
                    FunctionValueSelection selection = funcVal.Selection;

                    if (selection != null)
                    {
                        RangeCollection<Cell> cellRng = selection.Cells;

                        if (cellRng != null && cellRng.Count > 0)
                        {
                            funcVal.SetSelectedValues(divisor, WriteMode.Divide, true, funcVal.HasConversionTable);
                        }
                    }
                }

                VariableManagerXAxis xAxis = dataContainer.XAxis;

                if (xAxis != null)
                {
                    AxisSelection selection = xAxis.Selection;

                    if (selection != null && selection.Count > 0)
                    {
                        xAxis.SetSelectedValues(divisor, WriteMode.Divide, true, xAxis.HasConversionTable);
                    }
                }

                VariableManagerYAxis yAxis = dataContainer.YAxis;

                if (yAxis != null)
                {
                    AxisSelection selection = yAxis.Selection;

                    if (selection != null && selection.Count > 0)
                    {
                        yAxis.SetSelectedValues(divisor, WriteMode.Divide, true, yAxis.HasConversionTable);
                    }
                }
            }
        }

        /// <summary>
        /// Writes (and multiplies) the value to the connected variable of the connection object.
        /// </summary>
        /// <param name="variableInfo">Not used.</param>
        /// <param name="factor">Value to be multiplied with the original value.</param>
        public override void WriteMultipliedValue(torneTec.Common.VariableAccessLib.IVaVariableInfo variableInfo, double factor)
        {
            // Multiplies every selected function value cell and axis point of the current page by
            // the same factor. As with division, there is no source-value conversion step.
            DataContainer dataContainer = this.DataContainer;

            if (dataContainer != null)
            {
                VariableManagerFunctionValuess funcVal = dataContainer.FunctionValues;

                if (funcVal != null)
                {
                    FunctionValueSelection selection = funcVal.Selection;

                    if (selection != null)
                    {
                        RangeCollection<Cell> cellRng = selection.Cells;

                        if (cellRng != null && cellRng.Count > 0)
                        {
                            funcVal.SetSelectedValues(factor, WriteMode.Mulitply, true, funcVal.HasConversionTable);
                        }
                    }
                }

                VariableManagerXAxis xAxis = dataContainer.XAxis;

                if (xAxis != null)
                {
                    AxisSelection selection = xAxis.Selection;

                    if (selection != null && selection.Count > 0)
                    {
                        xAxis.SetSelectedValues(factor, WriteMode.Mulitply, true, xAxis.HasConversionTable);
                    }
                }

                VariableManagerYAxis yAxis = dataContainer.YAxis;

                if (yAxis != null)
                {
                    AxisSelection selection = yAxis.Selection;

                    if (selection != null && selection.Count > 0)
                    {
                        yAxis.SetSelectedValues(factor, WriteMode.Mulitply, true, yAxis.HasConversionTable);
                    }
                }
            }
        }
        #endregion

        #endregion PUBLIC METHODS  

        #region INTERNAL METHODS

        /// <summary>
        /// Connects the specified variable manager with the specified variable contain in the variable info.
        /// This is a internal method and should only be used internally.
        /// </summary>
        /// <param name="variableManager">Variable manager where the variable info should be connected.</param>
        /// <param name="variableInfo">Variable info which contains the variable to connect.</param>
        internal void Connect(VariableManagerTableEditor variableManager, torneTec.Common.VariableAccessLib.IVaVariableInfo variableInfo)
        {
            // All guards must hold: a manager, a variable, a variable access manager, permission
            // from process control, and the manager accepting the variable. If any fails, nothing
            // changes and no events are raised.
            if (variableManager != null && variableInfo != null && this.VarAccessManager != null && this.ConnectionAllowedByProcessControl && variableManager.IsConnectable(variableInfo))
            {
                DataContainer dataContainer = variableManager.DataContainer;

                if (dataContainer != null)
                {
                    // Each connection gets a fresh accessor of the instrument's access type. A
                    // null accessor aborts silently.
                    IVaVariableAccessor newVarAccessor = this.VarAccessManager.GetVariableAccessor(variableInfo, this.VarAccessType);
                    if (newVarAccessor != null)
                    {
                        // Prevent redundant connecting, e.g. due to usage of advanced drag and drop mode
                        if (this.ConnectionChangesTriggeredByInternals || !variableManager.IsSameVariable(newVarAccessor.VariableInfo))
                        {
                            bool deleteConnections = false;
                            bool multiConnectionCompatible = false;

                            // In a single-variable mode such as Map or Curve, connecting the
                            // function values replaces the whole page. An axis is connected next
                            // to the existing function values only when those are multi-connection
                            // compatible; otherwise the page is cleared too.
                            if (dataContainer.ConnectionMode != ConnectionMode.None && dataContainer.ConnectionMode != ConnectionMode.Unspecified && dataContainer.ConnectionMode != ConnectionMode.MultiConnections && dataContainer.ConnectionMode != ConnectionMode.MultiDimension)
                            {
                                //if a first axis variable is added as second variable
                                if (variableManager.GetType() == typeof(VariableManagerFunctionValuess))
                                {
                                    deleteConnections = true;
                                    this.isDeletingConnections = true;
                                }
                                else if (dataContainer.FunctionValues.IsMultiConnectionCompatible)
                                {
                                    multiConnectionCompatible = true;
                                }
                                else
                                {
                                    deleteConnections = true;
                                    this.isDeletingConnections = true;
                                }
                            }

                            //delete all connections of the tab
                            if (newVarAccessor.VariableInfo.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap ||
                                newVarAccessor.VariableInfo.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve)
                            {
                                deleteConnections = true;
                                this.isDeletingConnections = true;
                            }

                            // Function values whose size does not fit the connected axes (see
                            // DimensionsOk) also cause the page to be cleared instead of producing
                            // a mismatched table.
                            if (variableManager.GetType() == typeof(VariableManagerFunctionValuess) && !this.DimensionsOk(variableManager.InstrumentPart, variableInfo, dataContainer))
                            {
                                deleteConnections = true;
                                this.isDeletingConnections = true;
                            }

                            {
                                // ConnectionsChanging is raised before automation gets the chance
                                // to cancel. When the connection is cancelled, this method raises
                                // no matching ConnectionsChanged, and the changing flag stays set
                                // until the next OnConnectionsChanged.
                                this.OnConnectionsChanging();

                                Page page = dataContainer.Page;
                                // Automation sees the function values as "MainVariable" and every
                                // other part as "Variable".
                                string variableManagerString = variableManager.InstrumentPart == InstrumentPart.FunctionValues ? "MainVariable" : "Variable";

                                CancellableConnectionChangedEventArgs args = new CancellableConnectionChangedEventArgs(
                                    page.AutomationObject,
                                    variableManagerString,
                                    variableInfo.AutomationObject
                                    );

                                // Automation clients can veto the connection by setting Cancel on
                                // the args.
                                page.AutomationObject?.OnConnectionAdding(page.AutomationObject, variableManagerString, variableInfo.AutomationObject, args);

                                if (!args.Cancel)
                                {
                                    // Connect to tableeditor hack events only if cancel is false
                                    if (deleteConnections)
                                    {
                                        // Value-changed subscriptions are attached only while the
                                        // page is being cleared and rebuilt. They are removed
                                        // again further down.
                                        this.ConnectToHackEvent(dataContainer, newVarAccessor);
                                    }

                                    if (deleteConnections)
                                    {
                                        // When the old page was a Map or Curve, its axes were part
                                        // of the structure, so their removal sends no automation
                                        // events. The function values removal always does.
                                        bool fireAutomationEvents = dataContainer.ConnectionMode != ConnectionMode.Map &&
                                            dataContainer.ConnectionMode != ConnectionMode.Curve;

                                        this.DisconnectVariableManager(dataContainer.XAxis, fireAutomationEvents);
                                        this.DisconnectVariableManager(dataContainer.YAxis, fireAutomationEvents);
                                        this.DisconnectVariableManager(dataContainer.FunctionValues, true);
                                        this.DisconnectVariableManager(dataContainer.XInputQuantity, fireAutomationEvents);
                                        this.DisconnectVariableManager(dataContainer.YInputQuantity, fireAutomationEvents);

                                        // Z axes are removed from the last one backwards, each
                                        // disconnected before removal, until the list is empty.
                                        while (dataContainer.ZAxes.Count > 0)
                                        {
                                            ZAxis zAxis = dataContainer.ZAxes[dataContainer.ZAxes.Count - 1];
                                            this.DisconnectVariableManager(zAxis.Axis, fireAutomationEvents);
                                            this.DisconnectVariableManager(zAxis.InputQuantity, fireAutomationEvents);
                                            dataContainer.ZAxes.Remove();
                                        }
                                    }
                                    else if (multiConnectionCompatible)
                                    {
                                        // Rebinding the function values to their own accessor with
                                        // true moves them into multi-connection handling, so the
                                        // axis connected next can sit beside them.
                                        dataContainer.FunctionValues.ConnectMainVariable(dataContainer.FunctionValues.MainVariableAccessor, this.VarAccessManager, true, this.ConnectionChangesTriggeredByInternals);
                                    }
                                    // If the target part already held a variable, automation gets
                                    // deleting/deleted notifications for the old one around the
                                    // replacement.
                                    if (variableManager.IsConnected)
                                    {
                                        object oldVariableInfo = variableManager.GetVariableInfo()?.AutomationObject;

                                        page.AutomationObject?.OnConnectionDeleting(page.AutomationObject, variableManagerString, oldVariableInfo);

                                        variableManager.ConnectMainVariable(newVarAccessor, this.VarAccessManager, true, this.ConnectionChangesTriggeredByInternals);

                                        page.AutomationObject?.OnConnectionDeleted(page.AutomationObject, variableManagerString, oldVariableInfo);
                                    }
                                    else
                                    {
                                        variableManager.ConnectMainVariable(newVarAccessor, this.VarAccessManager, true, this.ConnectionChangesTriggeredByInternals);
                                    }

                                    //if structure connection
                                    if (newVarAccessor.VariableInfo.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap)
                                    {
                                        dataContainer.XAxis.ConnectMainVariable(newVarAccessor, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                        dataContainer.YAxis.ConnectMainVariable(newVarAccessor, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                        dataContainer.XInputQuantity.ConnectMainVariable(newVarAccessor, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                        dataContainer.YInputQuantity.ConnectMainVariable(newVarAccessor, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                    }
                                    else if (newVarAccessor.VariableInfo.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve)
                                    {
                                        dataContainer.XAxis.ConnectMainVariable(newVarAccessor, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                        dataContainer.XInputQuantity.ConnectMainVariable(newVarAccessor, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                    }

                                    if (deleteConnections)
                                    {
                                        this.DisconnectFromHackEvent();
                                    }

                                    // The axes are refreshed after all bindings so they match the
                                    // new function values.
                                    dataContainer.UpdateAxes();

                                    // During loading the ConnectionsChanged event is held back
                                    // until OnEndCreating.
                                    if (!this.raiseConnectionsChangedOnEndCreating)
                                    {
                                        this.OnConnectionsChanged();
                                    }

                                    page.AutomationObject?.OnConnectionAdded(page.AutomationObject, variableManagerString, variableInfo.AutomationObject);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether a variable's size fits the connected parts when it is connected to
        /// instrumentPart; the result is true only if both checks pass. Without a container or
        /// dimension info the answer is true. The size is taken as first dimension newDimensions
        /// and second dimension newDimensionsY, each 1 when missing.
        /// </summary>
        internal bool DimensionsOk(InstrumentPart instrumentPart, IVaVariableInfo variable, DataContainer dataContainer)
        {
            bool dimensionsOk = true;
            bool ZDimensionsOk = true;
            if (dataContainer != null)
            {
                if (variable?.Dimensions != null)
                {
                    // A 1D-or-2D structured value is measured through its X axis sub-variable.
                    if (variable is IVaStructureVariableInfo singleVar && variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D)
                    {
                        variable = singleVar.GetVariableInfo(VaStructureSubVariableConstants.vaStructureSubVariableTypeXAxis);
                    }
                    int newDimensions = variable.Dimensions.Count > 0 ? variable.Dimensions.Item(0) : 1;
                    int newDimensionsY = variable.Dimensions.Count > 1 ? variable.Dimensions.Item(1) : 1;
                    VariableManagerXAxis xAxis = dataContainer.XAxis;
                    VariableManagerYAxis yAxis = dataContainer.YAxis;
                    VariableManagerFunctionValuess funcVal = dataContainer.FunctionValues;

                    if (instrumentPart == InstrumentPart.Main || instrumentPart == InstrumentPart.FunctionValues)
                    {
                        // The modulo rule applies when the page has Z axes, or when a 1-D variable
                        // is longer than the connected X axis. Example: 12 values, X axis with 3
                        // points, Y axis with 4, no Z axes: 12 % (3 * 4 * 1) = 0, so the variable
                        // fits.
                        if (dataContainer.ZAxes.Count > 0 ||
                            (newDimensionsY == 1 && (
                            xAxis.IsConnected == true &&
                            ((xAxis.ValueAvailable && xAxis.CurrentAxisPoints < newDimensions) ||
                            (!xAxis.ValueAvailable && xAxis.Dimensions != null && xAxis.Dimensions.Length > 0 && xAxis.Dimensions[0] < newDimensions)))))

                        {
                            int ZAxisDimensions = 1;
                            // The Z axis point counts are multiplied. Two Z axes with 2 and 5
                            // points make the divisor 10 times larger.
                            foreach (ZAxis zAxis in dataContainer.ZAxes)
                            {
                                ZAxisDimensions *= zAxis.Axis.CurrentAxisPoints;
                            }
                            dimensionsOk = newDimensions % (xAxis.CurrentAxisPoints * yAxis.CurrentAxisPoints * ZAxisDimensions) == 0;
                        }
                        else
                        {
                            // Otherwise the first dimension must equal the X axis size exactly.
                            // That size is the live point count when a value is available and the
                            // declared dimension otherwise. An unconnected X axis accepts
                            // anything.
                            dimensionsOk = xAxis.IsConnected == false || ((
                            (!xAxis.ValueAvailable && xAxis.Dimensions != null && xAxis.Dimensions.Length > 0 && xAxis.Dimensions[0] == newDimensions) ||
                            (xAxis.ValueAvailable && xAxis.CurrentAxisPoints == newDimensions)));

                            // The second dimension is checked the same way against the Y axis and
                            // stored in ZDimensionsOk, which is also part of the result.
                            ZDimensionsOk = yAxis.IsConnected == false || ((
                            (!yAxis.ValueAvailable && yAxis.Dimensions != null && yAxis.Dimensions.Length > 0 && yAxis.Dimensions[0] == newDimensionsY) ||
                            (yAxis.ValueAvailable && yAxis.CurrentAxisPoints == newDimensionsY)));
                        }
                    }
                    // A new X axis must match the first dimension of connected function values
                    // (LengthX when a value is available) and must be one-dimensional.
                    if (instrumentPart == InstrumentPart.XAxis)
                    {
                        if (funcVal.IsConnected)
                        {
                            dimensionsOk = ((!funcVal.ValueAvailable && funcVal.Dimensions != null && funcVal.Dimensions.Length > 0 && funcVal.Dimensions[0] == newDimensions) ||
                            (funcVal.ValueAvailable && funcVal.LengthX == newDimensions));
                        }
                        ZDimensionsOk = newDimensionsY == 1;
                    }
                    // A new Y axis must match the second dimension of connected function values
                    // (LengthY when a value is available) and must be one-dimensional.
                    if (instrumentPart == InstrumentPart.YAxis)
                    {
                        if (funcVal.IsConnected)
                        {
                            dimensionsOk = ((!funcVal.ValueAvailable && funcVal.Dimensions != null && funcVal.Dimensions.Length > 1 && funcVal.Dimensions[1] == newDimensions) ||
                            (funcVal.ValueAvailable && funcVal.LengthY == newDimensions));
                        }
                        ZDimensionsOk = newDimensionsY == 1;
                    }
                    // For a new Z axis, the axis at the current ZAxisIndex counts with the new
                    // size and the others with their own. Example: Z axes of 2 and 5 points, index
                    // 1 replaced by 3, X 4, Y 5: function values of length 120 give 120 % (4 * 5 *
                    // 6) = 0, which fits.
                    if (instrumentPart == InstrumentPart.ZAxis)
                    {
                        int DimensionZAxis = 1;
                        if (dataContainer.ZAxes?.Count > 0 && newDimensionsY == 1)
                        {
                            int zAxisIndex = this.ZAxisIndex;
                            foreach (ZAxis zAxis in dataContainer.ZAxes)
                            {
                                DimensionZAxis *= zAxisIndex == zAxis.Index ? newDimensions : zAxis.Axis.CurrentAxisPoints;
                            }
                        }

                        if (funcVal.IsConnected)
                        {
                            dimensionsOk = ((funcVal.ValueAvailable && funcVal.LengthX % (xAxis.CurrentAxisPoints * yAxis.CurrentAxisPoints * DimensionZAxis) == 0) ||
                            (!funcVal.ValueAvailable && funcVal.Dimensions?.Length > 1 && funcVal.Dimensions[0] % (xAxis.CurrentAxisPoints * yAxis.CurrentAxisPoints * DimensionZAxis) == 0));
                        }
                        ZDimensionsOk = newDimensionsY == 1;
                    }
                }
            }
            return dimensionsOk && ZDimensionsOk;
        }

        /// <summary>
        /// Disconnects the data container.
        /// </summary>
        /// <param name="dataContainer">The data container to disconnect.</param>
        internal void DisconnectDataContainer(DataContainer dataContainer)
        {
            // Nothing happens when there is no variable access manager. The container itself must
            // not be null.
            if (this.VarAccessManager != null)
            {
                this.OnConnectionsChanging();

                // In the three multi modes every part is disconnected on its own, including each Z
                // axis pair. In other modes disconnecting the function values is enough, because
                // that path clears the dependent axes and input quantities too.
                if (dataContainer.ConnectionMode == ConnectionMode.Unspecified || dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension)
                {
                    this.DisconnectVariableManager(dataContainer.XAxis);
                    this.DisconnectVariableManager(dataContainer.YAxis);
                    this.DisconnectVariableManager(dataContainer.XInputQuantity);
                    this.DisconnectVariableManager(dataContainer.YInputQuantity);
                    this.DisconnectVariableManager(dataContainer.FunctionValues);

                    foreach (ZAxis zaxis in dataContainer.ZAxes)
                    {
                        this.DisconnectVariableManager(zaxis.Axis);
                        this.DisconnectVariableManager(zaxis.InputQuantity);
                    }
                }
                else
                {
                    this.DisconnectVariableManager(dataContainer.FunctionValues);
                }

                // The mode is recomputed once all parts are gone. The X and Y axis managers are
                // then rebuilt through CreateAxis so the emptied page still has axis objects.
                dataContainer.UpdateConnectionMode();

                dataContainer.XAxis.CreateAxis(3);
                dataContainer.YAxis.CreateAxis(3);

                if (!this.raiseConnectionsChangedOnEndCreating)
                {
                    this.OnConnectionsChanged();
                }
            }
        }

        /// <summary>
        /// Disconnects the variable manager.
        /// </summary>
        /// <param name="variableManager">The variable manager to disconnect.</param>
        internal void DisconnectVariableManager(VariableManagerTableEditor variableManager)
        {
            // Skips managers that are not connected, pages in None mode, and cases the process
            // control forbids. The page manager is locked for the whole removal.
            if (variableManager != null && variableManager.IsConnected && variableManager.DataContainer.ConnectionMode != ConnectionMode.None && this.ConnectionAllowedByProcessControl)
            {
                this.Instrument.PageManager.LockUpdates();

                Page page = variableManager.DataContainer.Page;
                string variableManagerString = variableManager.InstrumentPart == InstrumentPart.FunctionValues ? "MainVariable" : "Variable";
                object variableInfo = variableManager.GetVariableInfo()?.AutomationObject;

                // This path expects the page's automation object to exist, unlike Connect, which
                // uses the null-conditional operator.
                page.AutomationObject.OnConnectionDeleting(page.AutomationObject, variableManagerString, variableInfo);

                this.OnConnectionsChanging();

                // Outside the multi modes the function values carry the whole page, so removing
                // them also clears both axes and both input quantities with the third argument
                // false. Any other part is removed alone with true.
                if (variableManager.InstrumentPart == InstrumentPart.FunctionValues && variableManager.DataContainer.ConnectionMode != ConnectionMode.MultiConnections && variableManager.DataContainer.ConnectionMode != ConnectionMode.MultiDimension)
                {
                    variableManager.DataContainer.XAxis.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                    variableManager.DataContainer.YAxis.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);

                    variableManager.DataContainer.XInputQuantity.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                    variableManager.DataContainer.YInputQuantity.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);

                    variableManager.DataContainer.FunctionValues.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                }
                else
                {
                    variableManager.ConnectMainVariable(null, this.VarAccessManager, true, this.ConnectionChangesTriggeredByInternals);
                }
                // The page's mode is recomputed before listeners hear about the change.
                variableManager.DataContainer.UpdateConnectionMode();

                if (!this.raiseConnectionsChangedOnEndCreating)
                {
                    this.OnConnectionsChanged();
                }

                page.AutomationObject.OnConnectionDeleted(page.AutomationObject, variableManagerString, variableInfo);
                this.Instrument.PageManager.UnlockUpdates();
            }
        }

        /// <summary>
        /// Disconnects the z axis (Z-axis and working point variable manager as well as event handlers).
        /// </summary>
        /// <param name="zaxis">The z axis to disconnect.</param>
        internal void DisposeZAxis(ZAxis zaxis)
        {
            // The handler is detached before Dispose so a disposed manager no longer calls back
            // into this object.
            zaxis.Axis.WrappedVariableDeleted -= this.OnWrappedVariableDeleted;
            zaxis.Axis.Dispose();

            zaxis.InputQuantity.WrappedVariableDeleted -= this.OnWrappedVariableDeleted;
            zaxis.InputQuantity.Dispose();
        }

        /// <summary>
        /// Ends the connection modification by raising the equivalent event. Shall be called after changes in connection properties were made by prepare switch.
        /// </summary>
        internal void EndConnectionModification()
        {
            // Counterpart of StartConnectionModification. The two must be called in pairs around
            // changes made while preparing a switch.
            this.OnEndConnectionModification(ConnectionModificationType.SwitchVariables);
        }

        /// <summary>
        /// Initializes the data container (registers event handler).
        /// </summary>
        /// <param name="dataContainer">The data container to initialize.</param>
        internal void InitializeDataContainer(DataContainer dataContainer)
        {
            // Passes the shared client access, attributes, display format and owner to the five
            // core managers of a new page, and subscribes to each one's variable-deleted event. Z
            // axes are set up separately through InitializeZAxis.
            if (dataContainer != null)
            {
                // Core
                dataContainer.FunctionValues.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                dataContainer.FunctionValues.WrappedVariableDeleted += this.OnWrappedVariableDeleted;

                dataContainer.XAxis.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                dataContainer.XAxis.WrappedVariableDeleted += this.OnWrappedVariableDeleted;

                dataContainer.YAxis.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                dataContainer.YAxis.WrappedVariableDeleted += this.OnWrappedVariableDeleted;

                dataContainer.XInputQuantity.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                dataContainer.XInputQuantity.WrappedVariableDeleted += this.OnWrappedVariableDeleted;

                dataContainer.YInputQuantity.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                dataContainer.YInputQuantity.WrappedVariableDeleted += this.OnWrappedVariableDeleted;
            }
        }

        /// <summary>
        /// Initializes the z axis (Z-axis and working point variable manager as well as event handlers).
        /// </summary>
        /// <param name="zaxis">The z axis to initialize.</param>
        internal void InitializeZAxis(ZAxis zaxis)
        {
            // Same setup for a Z axis pair; DisposeZAxis undoes it.
            zaxis.Axis.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
            zaxis.Axis.WrappedVariableDeleted += this.OnWrappedVariableDeleted;

            zaxis.InputQuantity.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
            zaxis.InputQuantity.WrappedVariableDeleted += this.OnWrappedVariableDeleted;
        }

        /// <summary>
        /// Evaluates whether the variable can be connected with drag and drop.
        /// </summary>
        /// <param name="variable">The variable which is connected with drag and drop.</param>
        /// <param name="instrumentPart">The instrument part where the variable is dropped.</param>
        /// <param name="dataContainer">The data container in which the variable shall be connected.</param>
        internal bool IsConnectableWithDragAndDrop(torneTec.Common.VariableAccessLib.IVaVariableInfo variable, InstrumentPart instrumentPart, DataContainer dataContainer)
        {
            // The answer is true when the container or variable is missing or connecting is not
            // allowed. Otherwise it depends on the drop target and the variable characteristic,
            // and parts not handled below give false.
            if (dataContainer != null && variable != null && this.Instrument.IsConnectingAllowed)
            {
                VaVariableCharacteristicsConstants variableCharacteristic = variable.VariableCharacteristics;
                ConnectionMode connectionMode = dataContainer.ConnectionMode;

                switch (instrumentPart)
                {
                    // Create a new tab with value
                    case InstrumentPart.Main:
                    case InstrumentPart.Tab:
                        switch (variableCharacteristic)
                        {
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                                return true;
                        }
                        break;
                    // Replace or connect in FunctionValues
                    case InstrumentPart.FunctionValues:
                        switch (variableCharacteristic)
                        {
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap:
                                return true;
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                                // Value-like variables dropped on the function values need
                                // dimension info that fits the connected axes, and at most two
                                // real dimensions (a third of size 1 is accepted).
                                return variable.Dimensions != null && this.DimensionsOk(instrumentPart, variable, dataContainer) && (variable.Dimensions.Count < 3 || (variable.Dimensions.Count == 3 && variable.Dimensions.Item(2) == 1));
                        }
                        break;
                    // Connect into WorkingPointZ, XAxis, ZAxis (if ZAxis is part of a gridselection)
                    case InstrumentPart.XAxis:
                    case InstrumentPart.ZAxis:
                        switch (variableCharacteristic)
                        {
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap:
                                return true;
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:
                                if (variable.Dimensions != null && (variable.Dimensions.Count == 1 || this.DimensionsOk(instrumentPart, variable, dataContainer)) && (variable.Dimensions.Count < 3 || (variable.Dimensions.Count == 3 && variable.Dimensions.Item(2) == 1)))
                                {
                                    return true;
                                }
                                break;
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D:
                                // Plain values dropped on an axis become its input quantity, which
                                // is only possible in the three multi modes.
                                if (connectionMode == ConnectionMode.Unspecified || connectionMode == ConnectionMode.MultiConnections || connectionMode == ConnectionMode.MultiDimension)
                                {
                                    return true;
                                }
                                break;
                        }
                        break;
                    // Connect into WorkingPointZ, YAxis, ZAxis (if ZAxis is part of a gridselection)
                    case InstrumentPart.YAxis:
                        switch (variableCharacteristic)
                        {
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap:
                                return true;
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:

                                // The Y axis follows the X axis rules, but only when the page
                                // reports that a Y axis can be connected.
                                if (variable.Dimensions != null && dataContainer.IsYAxisConnectable && (variable.Dimensions.Count == 1 || this.DimensionsOk(instrumentPart, variable, dataContainer)) && (variable.Dimensions.Count < 3 || (variable.Dimensions.Count == 3 && variable.Dimensions.Item(2) == 1)))
                                {
                                    return true;
                                }
                                break;
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D:
                                if ((connectionMode == ConnectionMode.Unspecified || connectionMode == ConnectionMode.MultiConnections || connectionMode == ConnectionMode.MultiDimension) && dataContainer.IsYAxisConnectable)
                                {
                                    return true;
                                }
                                break;
                        }
                        break;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether the variable is connectable with instrument navigator.
        /// </summary>
        /// <param name="dataContainer">The data container to connect in.</param>
        /// <param name="variable">The variable to connect.</param>
        /// <param name="instrumentPart">The instrument part.</param>
        /// <param name="zaxisIndex">The z axis height index.</param>
        internal bool IsInstrumentNavigatorConnectable(DataContainer dataContainer, torneTec.Common.VariableAccessLib.IVaVariableInfo variable, InstrumentPart instrumentPart, int zaxisIndex = -1)
        {
            // Same shape as the drag-and-drop check, but for explicit navigator targets. Axes are
            // refused in Map and Curve mode, Z axes need a real index and a fitting size, and the
            // working points accept single values or one-dimensional arrays only in the multi
            // modes.
            if (dataContainer != null && variable != null && this.Instrument.IsConnectingAllowed)
            {
                VaVariableCharacteristicsConstants variableCharacteristic = variable.VariableCharacteristics;
                ConnectionMode connectionMode = dataContainer.ConnectionMode;

                switch (instrumentPart)
                {
                    case InstrumentPart.FunctionValues:
                        switch (variableCharacteristic)
                        {
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap:
                                return true;
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                                return variable.Dimensions != null && (variable.Dimensions.Count < 3 || (variable.Dimensions.Count == 3 && variable.Dimensions.Item(2) == 1));
                        }
                        break;
                    case InstrumentPart.XAxis:
                        switch (variableCharacteristic)
                        {
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                                if (variable.Dimensions != null && this.DimensionsOk(instrumentPart, variable, dataContainer) && (variable.Dimensions.Count < 3 || (variable.Dimensions.Count == 3 && variable.Dimensions.Item(2) == 1)))
                                {
                                    // Even a fitting axis variable is refused when the page shows
                                    // a map or curve structure, because that structure's axes are
                                    // fixed.
                                    return dataContainer.ConnectionMode != ConnectionMode.Map && dataContainer.ConnectionMode != ConnectionMode.Curve;
                                }
                                break;
                        }
                        break;
                    case InstrumentPart.YAxis:
                        switch (variableCharacteristic)
                        {
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                                if (variable.Dimensions != null && dataContainer.IsYAxisConnectable && this.DimensionsOk(instrumentPart, variable, dataContainer) && (variable.Dimensions.Count < 3 || (variable.Dimensions.Count == 3 && variable.Dimensions.Item(2) == 1)))
                                {
                                    return dataContainer.ConnectionMode != ConnectionMode.Map && dataContainer.ConnectionMode != ConnectionMode.Curve;
                                }
                                break;
                        }
                        break;
                    case InstrumentPart.ZAxis:
                        switch (variableCharacteristic)
                        {
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                                // A Z axis target needs an index other than -1 and must pass the
                                // size check with that index substituted.
                                if (variable.Dimensions != null && zaxisIndex != -1 && this.ZAxisDimensionsOk(variable, dataContainer, zaxisIndex) && (variable.Dimensions.Count < 3 || (variable.Dimensions.Count == 3 && variable.Dimensions.Item(2) == 1)))
                                {
                                    return dataContainer.ConnectionMode != ConnectionMode.Map && dataContainer.ConnectionMode != ConnectionMode.Curve;
                                }
                                break;
                        }
                        break;
                    case InstrumentPart.WorkingPointY:
                        switch (variableCharacteristic)
                        {
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D:
                                return (connectionMode == ConnectionMode.Unspecified || connectionMode == ConnectionMode.MultiConnections || connectionMode == ConnectionMode.MultiDimension) && dataContainer.IsYAxisConnectable;
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                                // A structured or multi-dimensional variable may serve as the Y
                                // working point only if it has fewer than two dimensions.
                                return (connectionMode == ConnectionMode.Unspecified || connectionMode == ConnectionMode.MultiConnections || connectionMode == ConnectionMode.MultiDimension) && (variable.Dimensions != null && dataContainer.IsYAxisConnectable && variable.Dimensions.Count < 2);
                        }
                        break;
                    case InstrumentPart.WorkingPointX:
                    case InstrumentPart.WorkingPointZ:
                        switch (variableCharacteristic)
                        {
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D:
                                if (connectionMode == ConnectionMode.Unspecified || connectionMode == ConnectionMode.MultiConnections || connectionMode == ConnectionMode.MultiDimension)
                                {
                                    return true;
                                }
                                break;
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                            case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                                if (connectionMode == ConnectionMode.Unspecified || connectionMode == ConnectionMode.MultiConnections || connectionMode == ConnectionMode.MultiDimension)
                                {
                                    ILongs dimensions = variable.Dimensions;
                                    return dimensions != null && dimensions.Count < 2;
                                }
                                break;
                        }
                        break;

                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Called when end creating to raise the connection modified event
        /// </summary>
        internal void OnEndCreating()
        {
            // Raises the ConnectionsChanged event that loading held back, once, and clears the
            // flag so later changes raise it directly again.
            if (this.raiseConnectionsChangedOnEndCreating)
            {
                this.OnConnectionsChanged();
                this.raiseConnectionsChangedOnEndCreating = false;
            }
        }

        /// <summary>
        ///  Reconnects specific VariableManagers in multiconnection mode.
        /// </summary>
        /// <param name="variableManager">Variable manager relating to emerging variable.</param>
        internal void ReconnectMainVariableInMulticonnectionMode(VariableManagerTableEditor variableManager)
        {
            // Lifts the process-control gate for the duration and marks the change as internal, so
            // Connect does not skip the call when the variable is the same.
            this.IgnoreConnectingAllowed = true;

            // Main VariableManagers of the VariableManagerCollection need to be excluded due to ContainsConnection check in VariableManagerTableEditor.ConnectMainVariable,
            // which should only evaluate the object, in which the user clicked.
            if (variableManager.MainVariableAdapter != null)
            {
                this.ConnectionChangesTriggeredByInternals = true;
                this.Connect(variableManager, variableManager.MainVariableAdapter.VariableAccessor, true);
                this.ConnectionChangesTriggeredByInternals = false;
            }

            this.IgnoreConnectingAllowed = false;
        }

        /// <summary>
        /// Begins the connection modification by raising the equivalent event. Shall be called before changes in connection properties are made by prepare switch.
        /// </summary>
        internal void StartConnectionModification()
        {
            // Opens a SwitchVariables modification block; EndConnectionModification closes it.
            this.OnStartConnectionModification(ConnectionModificationType.SwitchVariables);
        }

        /// <summary>
        /// Determines whether the dimensions of the new variable fit to the dimension of the connection object for Z-Axis.
        /// </summary>
        /// <param name="variable">The variable to test.</param>
        /// <param name="dataContainer">The data container which should be tested.</param>
        /// <param name="zAxisIndex">The z axis height index.</param>
        internal bool ZAxisDimensionsOk(IVaVariableInfo variable, DataContainer dataContainer, int zAxisIndex)
        {
            // Z axis variant of the size check with the index passed in. The new size replaces the
            // point count of the Z axis whose Index equals zAxisIndex, and the function values'
            // length must be a multiple of X points * Y points * Z product. Example: X 3, Y 2, Z
            // axes 4 and (new) 5 give 120, so length 240 fits.
            bool dimensionsOk = true;
            bool ZDimensionsOk = true;

            if (dataContainer != null)
            {
                if (variable?.Dimensions != null)
                {
                    if (variable is IVaStructureVariableInfo singleVar && variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D)
                    {
                        variable = singleVar.GetVariableInfo(VaStructureSubVariableConstants.vaStructureSubVariableTypeXAxis);
                    }
                    // Unlike DimensionsOk, the first dimension is read without a count check, so
                    // dimension info is expected to hold at least one entry.
                    int newDimensions = variable.Dimensions.Item(0);
                    int newDimensionsY = variable.Dimensions.Count > 1 ? variable.Dimensions.Item(1) : 1;

                    VariableManagerXAxis xAxis = dataContainer.XAxis;
                    VariableManagerYAxis yAxis = dataContainer.YAxis;
                    VariableManagerFunctionValuess funcVal = dataContainer.FunctionValues;

                    int zAxisPoints = 1;
                    if (dataContainer.ZAxes.Count > 0 && newDimensionsY == 1)
                    {
                        foreach (ZAxis zAxis in dataContainer.ZAxes)
                        {
                            zAxisPoints *= zAxisIndex == zAxis.Index ? newDimensions : zAxis.Axis.CurrentAxisPoints;
                        }
                    }

                    if (funcVal.IsConnected)
                    {
                        dimensionsOk = ((funcVal.ValueAvailable && funcVal.LengthX % (xAxis.CurrentAxisPoints * yAxis.CurrentAxisPoints * zAxisPoints) == 0) ||
                        (!funcVal.ValueAvailable && funcVal.Dimensions != null && funcVal.Dimensions.Length > 1 && funcVal.Dimensions[0] % (xAxis.CurrentAxisPoints * yAxis.CurrentAxisPoints * zAxisPoints) == 0));
                    }
                    ZDimensionsOk = newDimensionsY == 1;
                }
            }

            return dimensionsOk && ZDimensionsOk;
        }

        #endregion INTERNAL METHODS

        #region PROTECTED METHODS

        /// <summary>
        /// Connects the variables to the connection object. (important for connection with drag and drop)
        /// </summary>
        /// <param name="keyState">The state of the key.</param>
        /// <param name="x">The x position of the mouse cursor.</param>
        /// <param name="y">The y position of the mouse cursor.</param>
        /// <param name="variables">The variables to connect.</param>
        protected override DragDropEffects ConnectWithVariables(int keyState, int x, int y, torneTec.Common.VariableAccessLib.IVaVariableInfos variables)
        {
            // Handles a drop at (x, y). Every variable is routed according to the part recorded by
            // VariablesAreSupported. The return value is DragDropEffects.None in every path.
            DragDropEffects result = DragDropEffects.None;

            if (variables != null && this.Instrument != null)
            {
                // Drops outside the instrument's client area are ignored.
                if (((InstrumentCore)this.Owner).ClientPosition.Contains(new Point(x, y)))
                {
                    this.Instrument.PageManager.LockUpdates();
                    this.OnStartConnectionModification(ConnectionModificationType.SwitchVariables);

                    for (int i = 0; i < variables.Count; i++)
                    {
                        DataContainer dataContainer;
                        // The new-page decision is made for each variable, so one drop of several
                        // variables can fill the current page and open further pages.
                        bool newTabNeeded = this.NewTabNeeded(variables.Item(i), this.instrumentHitPart);
                        if (newTabNeeded)
                        {
                            dataContainer = this.Instrument.Pages?.Add().DataContainer;
                        }
                        else if (this.instrumentHitPart == InstrumentPart.Tab)
                        {
                            // On the tab strip, the target is the page under the mouse rather than
                            // the selected page.
                            dataContainer = this.Instrument.PageManager.GetDataContainerByMouse(new Point(x, y));
                        }
                        else
                        {
                            dataContainer = this.DataContainer;
                        }

                        if (dataContainer != null)
                        {
                            VaVariableCharacteristicsConstants variableCharacteristics = variables.Item(i).VariableCharacteristics;

                            switch (this.instrumentHitPart)
                            {
                                case InstrumentPart.Main:
                                case InstrumentPart.Tab:
                                case InstrumentPart.FunctionValues:
                                    this.Connect(dataContainer.FunctionValues, variables.Item(i));
                                    break;
                                case InstrumentPart.XAxis:
                                    switch (variableCharacteristics)
                                    {
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureZAxisMap:
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureXAxisMap:
                                            break;
                                        // Plain values dropped on the X axis become the X input
                                        // quantity.
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue:
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D:
                                            this.Connect(dataContainer.XInputQuantity, variables.Item(i));
                                            break;
                                        // A 1D-or-2D structured value goes to the X axis, or to
                                        // the function values of a new page if one was opened for
                                        // it.
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:
                                            if (newTabNeeded)
                                            {
                                                this.Connect(dataContainer.FunctionValues, variables.Item(i));
                                            }
                                            else
                                            {
                                                this.Connect(dataContainer.XAxis, variables.Item(i));
                                            }
                                            break;
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                                            if (newTabNeeded)
                                            {
                                                this.Connect(dataContainer.FunctionValues, variables.Item(i));
                                            }
                                            else if (variables.Count == 1)
                                            {
                                                this.draggedVariable = variables.Item(0);
                                                this.ShowConnectAxisContextMenu(this.Instrument.GetScreenCoordinates(new Point(x, y)));
                                            }
                                            else
                                            {
                                                this.Connect(dataContainer.XAxis, variables.Item(i));
                                            }
                                            break;
                                        // Map and curve structures always connect as function
                                        // values; Connect then binds the axes from the structure.
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve:
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap:
                                            this.Connect(dataContainer.FunctionValues, variables.Item(i));
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case InstrumentPart.YAxis:
                                    switch (variableCharacteristics)
                                    {
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureZAxisMap:
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureXAxisMap:
                                            break;
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue:
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D:
                                            this.Connect(dataContainer.YInputQuantity, variables.Item(i));
                                            break;
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:
                                            if (newTabNeeded)
                                            {
                                                this.Connect(dataContainer.FunctionValues, variables.Item(i));
                                            }
                                            else
                                            {
                                                this.Connect(dataContainer.YAxis, variables.Item(i));
                                            }
                                            break;
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                                            if (newTabNeeded)
                                            {
                                                this.Connect(dataContainer.FunctionValues, variables.Item(i));
                                            }
                                            else if (variables.Count == 1)
                                            {
                                                this.draggedVariable = variables.Item(0);
                                                this.ShowConnectAxisContextMenu(this.Instrument.GetScreenCoordinates(new Point(x, y)));
                                            }
                                            else
                                            {
                                                this.Connect(dataContainer.YAxis, variables.Item(i));
                                            }
                                            break;
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve:
                                        case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap:
                                            this.Connect(dataContainer.FunctionValues, variables.Item(i));
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case InstrumentPart.ZAxis:
                                    // A Z axis drop needs a valid ZAxisIndex; without one, nothing
                                    // is connected.
                                    int index = this.ZAxisIndex;
                                    {
                                        if (index != -1)
                                        {
                                            switch (variableCharacteristics)
                                            {
                                                case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureZAxisMap:
                                                    break;
                                                case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue:
                                                case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D:
                                                    this.Connect(dataContainer.ZAxes[index].InputQuantity, variables.Item(i));
                                                    break;
                                                case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue:
                                                case VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim:
                                                    {
                                                        // The target index for the menu handlers is taken at
                                                        // drop time, because the page's Z axis selection may
                                                        // change before the user picks an entry.
                                                        this.draggedVariable = variables.Item(0);
                                                        this.targetZAxisIndex = dataContainer.Page.PageElementMultiDimensions.GetZAxisIndex();
                                                        this.ShowConnectAxisContextMenu(this.Instrument.GetScreenCoordinates(new Point(x, y)));
                                                        break;
                                                    }
                                                case VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D:
                                                    this.Connect(dataContainer.ZAxes[index].Axis, variables.Item(i));
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }

                    // The update lock and the modification block are closed together. The
                    // instrument's selection is then cleared through Select(false).
                    this.OnEndConnectionModification(ConnectionModificationType.SwitchVariables);
                    this.Instrument.PageManager.UnlockUpdates();
                    this.Instrument.Select(false);
                }
            }
            return result;
        }

        /// <summary>
        /// Disposes the resources.
        /// </summary>
        /// <param name="disposing">Indicates whether the resources should be disposed explicity or by the runtime.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing is serialized through lockObject, and the base Disposed flag makes a
            // second call do nothing.
            lock (this.lockObject)
            {
                if (!this.Disposed)
                {
                    if (disposing)
                    {
                        TableEditorInstrument instr = this.Instrument;

                        if (instr != null)
                        {
                            // Disposing will disconnect all variables => open an event block
                            this.OnStartConnectionModification(ConnectionModificationType.SwitchVariables);

                            foreach (DataContainer dataContainer in instr.GetAllDataContainer())
                            {
                                //Core
                                dataContainer.FunctionValues.WrappedVariableDeleted -= this.OnWrappedVariableDeleted;
                                dataContainer.FunctionValues.Dispose();

                                dataContainer.XAxis.WrappedVariableDeleted -= this.OnWrappedVariableDeleted;
                                dataContainer.XAxis.Dispose();

                                dataContainer.YAxis.WrappedVariableDeleted -= this.OnWrappedVariableDeleted;
                                dataContainer.YAxis.Dispose();

                                dataContainer.XInputQuantity.WrappedVariableDeleted -= this.OnWrappedVariableDeleted;
                                dataContainer.XInputQuantity.Dispose();

                                dataContainer.YInputQuantity.WrappedVariableDeleted -= this.OnWrappedVariableDeleted;
                                dataContainer.YInputQuantity.Dispose();

                                // ZAxis
                                foreach (ZAxis zaxis in dataContainer.ZAxes)
                                {
                                    this.DisposeZAxis(zaxis);
                                }
                            }

                            // Ensure that subsequent events leading to disconnect might not call OnEndConnectionModification again
                            this.OnEndConnectionModification(ConnectionModificationType.SwitchVariables);
                        }
                    }
                    // The base class is disposed only on the first call, whether or not disposing
                    // is true.
                    base.Dispose(disposing);
                }
            }
        }

        /// <summary>
        /// Fills the empty context menu with the entries depending on the connection state and the position of the mouse cursor.
        /// </summary>
        /// <param name="toFill">The context menu which should be filled.</param>
        /// <param name="point">The location where the context menu should be shown.</param>
        /// <param name="e">The drag event which called the show of the context menu.</param>
        protected override void FillContextMenu(ref ContextMenuStrip toFill, Point point, DragEventArgs e)
        {
            if (toFill != null)
            {
                // The dragged variables are read from the drag data through the variable access
                // manager. The part under the menu position decides which entries apply.
                IVaVariableInfos variables = this.VarAccessManager.GetVariableDataObject((System.Runtime.InteropServices.ComTypes.IDataObject)e.Data).VariableInfos;

                InstrumentPart instrumentPart = this.Instrument.GetInstrumentPart(point);
                // Set when any dragged variable is a plain Value or Value1DOr2D. Such variables
                // cannot start or append pages, so the append entries are left out.
                bool structureSelected = false;

                for (int i = 0; i < variables.Count; i++)
                {
                    if (variables.Item(i).VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                        variables.Item(i).VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                    {
                        structureSelected = true;
                        break;
                    }
                }
                DataContainer dataContainer = this.DataContainer;
                if (dataContainer != null)
                {
                    // On a tab with a single variable, the menu offers to connect into the page
                    // under the mouse when that page is empty, or to replace its connection
                    // otherwise.
                    if (instrumentPart == InstrumentPart.Tab && variables.Count == 1)
                    {
                        dataContainer = this.Instrument?.PageManager?.GetDataContainerByMouse(point);

                        if (dataContainer != null)
                        {
                            if (!dataContainer.IsConnected)
                            {
                                toFill.Items.Add(this.GetConnectVariableEntry(variables, instrumentPart, dataContainer));
                            }
                            else
                            {
                                toFill.Items.Add(this.GetReplaceVariableEntry(variables, instrumentPart, dataContainer));
                            }
                        }
                    }
                    else if (dataContainer.IsConnected)
                    {
                        if (variables.Count == 1)
                        {
                            // "Connect" is offered when the target part is still free and the
                            // sizes fit; otherwise the entry is "Replace".
                            bool shouldAdd2Add = !this.IsInstrumentPartConnected(dataContainer, instrumentPart, variables.Item(0).VariableCharacteristics) && this.DimensionsOk(instrumentPart, variables.Item(0), dataContainer);

                            toFill.Items.Add(shouldAdd2Add ? this.GetConnectVariableEntry(variables, instrumentPart, dataContainer) : this.GetReplaceVariableEntry(variables, instrumentPart, dataContainer));
                        }
                        if (!structureSelected)
                        {
                            toFill.Items.Add(this.GetAppendVariableEntry(variables, instrumentPart, dataContainer));
                        }
                    }
                    else
                    {
                        // An empty page offers connecting a single variable, plus
                        // connect-and-append and append for everything that is not a plain value.
                        if (variables.Count == 1)
                        {
                            toFill.Items.Add(this.GetConnectVariableEntry(variables, instrumentPart, dataContainer));
                        }
                        if (!structureSelected)
                        {
                            toFill.Items.Add(this.GetConnectAndAppendVariableEntry(variables, instrumentPart, dataContainer));
                            toFill.Items.Add(this.GetAppendVariableEntry(variables, instrumentPart, dataContainer));
                        }
                    }
                }
                else
                {
                    // Without a selected page only appending, which creates new pages, makes
                    // sense.
                    if (!structureSelected)
                    {
                        toFill.Items.Add(this.GetAppendVariableEntry(variables, instrumentPart, dataContainer));
                    }
                }
            }
        }

        /// <summary>
        /// Gets all variable managers, even if not connected, inside connection object.
        /// If a measurement started: the collection includes the XCP variable managers and the recorded variable manager, too, one for each.
        /// </summary>
        protected override VariableManagerCollection GetAllVariableManagers()
        {
            // Collects every variable manager of every page through each container's
            // AllVariableManagers, whether connected or not.
            VariableManagerCollection vmCollection = new VariableManagerCollection();

            IEnumerable<DataContainer> dataContainers = this.Instrument?.GetAllDataContainer();

            if (dataContainers != null)
            {
                foreach (DataContainer dataContainer in dataContainers)
                {
                    vmCollection.AddRange(dataContainer.AllVariableManagers);
                }
            }

            return vmCollection;
        }

        /// <summary>
        /// Gets all variable managers inside connection object relating ECU variables which will simply be converted to a device variable.
        /// </summary>
        protected override VariableManagerCollection GetVariableManagersForConversion()
        {
            // Simple conversion of variable mapped to main variables (FunctionValues), XAxis and YAxis
            VariableManagerCollection vmCollection = new VariableManagerCollection();

            // Function values are always offered for mapping conversion. Axes and input quantities
            // are offered only when their axis kind passes AxisKindSupported; input quantities are
            // judged by the kind of the axis they belong to.
            IEnumerable<DataContainer> dataContainers = this.Instrument?.GetAllDataContainer();

            if (dataContainers != null)
            {
                foreach (DataContainer dataContainer in dataContainers)
                {
                    if (dataContainer.FunctionValues != null)
                    {
                        vmCollection.Add(dataContainer.FunctionValues);
                    }

                    if (dataContainer.XAxis != null && this.AxisKindSupported(dataContainer.XAxis.AxisKind))
                    {
                        vmCollection.Add(dataContainer.XAxis);
                    }

                    if (dataContainer.YAxis != null && this.AxisKindSupported(dataContainer.YAxis.AxisKind))
                    {
                        vmCollection.Add(dataContainer.YAxis);
                    }

                    if (dataContainer.XInputQuantity != null && this.AxisKindSupported(dataContainer.XInputQuantity.Axis.AxisKind))
                    {
                        vmCollection.Add(dataContainer.XInputQuantity);
                    }

                    if (dataContainer.YInputQuantity != null && this.AxisKindSupported(dataContainer.YInputQuantity.Axis.AxisKind))
                    {
                        vmCollection.Add(dataContainer.YInputQuantity);
                    }

                    foreach (ZAxis zaxis in dataContainer.ZAxes)
                    {
                        if (zaxis.Axis != null && this.AxisKindSupported(zaxis.Axis.AxisKind))
                        {
                            vmCollection.Add(zaxis.Axis);
                        }

                        if (zaxis.InputQuantity != null && this.AxisKindSupported(zaxis.InputQuantity.Axis.AxisKind))
                        {
                            vmCollection.Add(zaxis.InputQuantity);
                        }
                    }
                }
            }

            return vmCollection;
        }

        /// <summary>
        /// Gets all variable managers of the selected tab pages inside connection object.
        /// If a measurement started: the collection includes the XCP variable managers and the recorded variable manager, too, one for each.
        /// </summary>
        protected override VariableManagerCollection GetSelectedVariableManagers()
        {
            // Returns the selected page's function values and axes that currently have a
            // selection. Input quantities and Z axes are never included.
            VariableManagerCollection vmCollection = new VariableManagerCollection();

            DataContainer dataContainer = this.DataContainer;

            if (dataContainer != null)
            {
                VariableManagerFunctionValuess wValues = dataContainer.FunctionValues;

                RangeCollection<Cell> cellRng = wValues?.Selection?.Cells;
                if (cellRng != null && cellRng.Count > 0)
                {
                    vmCollection.Add(wValues);
                }

                VariableManagerXAxis xAxis = dataContainer.XAxis;

                AxisSelection selection = xAxis?.Selection;
                if (selection != null && selection.Count > 0)
                {
                    vmCollection.Add(xAxis);
                }

                VariableManagerYAxis yAxis = dataContainer.YAxis;

                selection = yAxis?.Selection;
                if (selection != null && selection.Count > 0)
                {
                    vmCollection.Add(yAxis);
                }
            }

            return vmCollection;
        }

        /// <summary>
        /// Highlights the part of the instrument if variable is connectable.
        /// </summary>
        /// <param name="keyState">The state of the key.</param>
        /// <param name="x">The x position of the mouse cursor.</param>
        /// <param name="y">The y position of the mouse cursor.</param>
        /// <param name="variables">The variables to highlight.</param>
        protected override void HighlightSensitiveRegions(int keyState, int x, int y, torneTec.Common.VariableAccessLib.IVaVariableInfos variables)
        {
            // A multi-variable drag highlights the whole instrument. A single map or curve
            // structure also does, because it replaces the whole page, unless it is over a tab.
            // Otherwise the part found by VariablesAreSupported is highlighted.
            TableEditorInstrument instrument = this.Instrument;

            if (instrument != null && variables.Count > 0)
            {
                if (variables.Count > 1)
                {
                    instrument.HighlightInstrument(InstrumentPart.Main, new Point(x, y));
                }
                else
                {
                    VaVariableCharacteristicsConstants characteristic = variables.Item(0).VariableCharacteristics;

                    if ((characteristic == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap ||
                        characteristic == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve) && this.instrumentHitPart != InstrumentPart.Tab)
                    {
                        instrument.HighlightInstrument(InstrumentPart.Main, new Point(x, y));
                    }
                    else
                    {
                        instrument.HighlightInstrument(instrumentHitPart, new Point(x, y));
                    }
                }
            }
        }

        /// <summary>
        /// Initializes the object with a client component access provider.
        /// </summary>
        /// <param name="clientComponentAccess">The provider of the client component access.</param>
        protected override void Init(IClientComponentAccess clientComponentAccess)
        {
            // After the base is initialized, every core and Z axis manager of every existing page
            // gets the client access and display settings and is subscribed for variable deletion,
            // matching InitializeDataContainer and InitializeZAxis.
            base.Init(clientComponentAccess);

            TableEditorInstrument instrument = this.Instrument;

            if (instrument != null)
            {
                foreach (DataContainer dataContainer in instrument.GetAllDataContainer())
                {
                    dataContainer.FunctionValues.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                    dataContainer.FunctionValues.WrappedVariableDeleted += this.OnWrappedVariableDeleted;

                    dataContainer.XAxis.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                    dataContainer.XAxis.WrappedVariableDeleted += this.OnWrappedVariableDeleted;

                    dataContainer.YAxis.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                    dataContainer.YAxis.WrappedVariableDeleted += this.OnWrappedVariableDeleted;

                    dataContainer.XInputQuantity.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                    dataContainer.XInputQuantity.WrappedVariableDeleted += this.OnWrappedVariableDeleted;

                    dataContainer.YInputQuantity.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                    dataContainer.YInputQuantity.WrappedVariableDeleted += this.OnWrappedVariableDeleted;

                    foreach (ZAxis zaxis in dataContainer.ZAxes)
                    {
                        zaxis.Axis.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                        zaxis.Axis.WrappedVariableDeleted += this.OnWrappedVariableDeleted;

                        zaxis.InputQuantity.Initialize(this.ClientComponentAccessProvider, this.OwningInstrumentsAttributes, this.GlobalDisplayFormat, this.Owner);
                        zaxis.InputQuantity.WrappedVariableDeleted += this.OnWrappedVariableDeleted;
                    }
                }
            }
        }

        /// <summary>
        /// Value conversion mode changed to converted value.
        /// </summary>
        protected override void OnValueConversionModeConverted()
        {
            DataContainer dataContainer = this.DataContainer;

            if (dataContainer != null)
            {
                // Selecting converted values switches the selected page to conversion-table
                // display.
                dataContainer.ConversionMode = Common.Automation.Enums.ValueConversionModeConstants.ConversionTable;
            }
        }

        /// <summary>
        /// Value conversion mode changed to source value.
        /// </summary>
        protected override void OnValueConversionModeSource()
        {
            // Switching to source values keeps the display base (hex, binary or decimal) of the
            // function values' source format. Without a page or format nothing changes.
            DisplayFormatMode? mode = this.DataContainer?.FunctionValues?.SourceDisplayFormat?.Mode;

            if (mode.HasValue)
            {
                switch (mode.GetValueOrDefault())
                {
                    case DisplayFormatMode.Hex:
                        this.DataContainer.ConversionMode = Common.Automation.Enums.ValueConversionModeConstants.HexadecimalNumber;
                        break;

                    case DisplayFormatMode.Binary:
                        this.DataContainer.ConversionMode = Common.Automation.Enums.ValueConversionModeConstants.BinaryNumber;
                        break;

                    case DisplayFormatMode.Decimal:
                        this.DataContainer.ConversionMode = Common.Automation.Enums.ValueConversionModeConstants.DecimalNumber;
                        break;
                }
            }
        }

        /// <summary>
        /// Value conversion mode changed to binary source value.
        /// </summary>
        protected override void OnValueConversionModeSourceBin()
        {
            DataContainer dataContainer = this.DataContainer;

            if (dataContainer != null)
            {
                dataContainer.ConversionMode = Common.Automation.Enums.ValueConversionModeConstants.BinaryNumber;
            }
        }

        /// <summary>
        /// Value conversion mode changed to decimal source value.
        /// </summary>
        protected override void OnValueConversionModeSourceDec()
        {
            DataContainer dataContainer = this.DataContainer;

            if (dataContainer != null)
            {
                dataContainer.ConversionMode = Common.Automation.Enums.ValueConversionModeConstants.DecimalNumber;
            }
        }

        /// <summary>
        /// Value conversion mode changed to hexadecimal source value.
        /// </summary>
        protected override void OnValueConversionModeSourceHex()
        {
            DataContainer dataContainer = this.DataContainer;

            if (dataContainer != null)
            {
                dataContainer.ConversionMode = Common.Automation.Enums.ValueConversionModeConstants.HexadecimalNumber;
            }
        }

        /// <summary>
        /// This instrument offers no additional write connections.
        /// </summary>
        protected override bool SupportsAdditionalWriteConnections()
        {
            return false;
        }

        /// <summary>
        /// Returns true if all tested variables are supported by the relating connection object.
        /// </summary>
        /// <param name="keyState">The state of the key.</param>
        /// <param name="x">The x position of the mouse cursor.</param>
        /// <param name="y">The y position of the mouse cursor.</param>
        /// <param name="variables">The variables to test.</param>
        protected override bool VariablesAreSupported(int keyState, int x, int y, torneTec.Common.VariableAccessLib.IVaVariableInfos variables)
        {
            // Also records the part under the cursor in instrumentHitPart. ConnectWithVariables,
            // HighlightSensitiveRegions and ShowConnectAxisContextMenu later rely on that value.
            // An empty collection or a missing instrument gives false.
            if (variables != null && variables.Count > 0 && this.Instrument != null)
            {
                this.instrumentHitPart = this.Instrument.GetInstrumentPart(new Point(x, y));

                if (this.instrumentHitPart == InstrumentPart.Tab)
                {
                    // Over a tab, the page under the mouse is checked; if no page is found there,
                    // the selected page is checked instead.
                    DataContainer dataContainer = this.Instrument.PageManager.GetDataContainerByMouse(new Point(x, y));

                    if (dataContainer != null)
                    {
                        return variables.ToEnumerable().All(variable => this.IsConnectableWithDragAndDrop(variable, instrumentHitPart, dataContainer));
                    }
                }

                return variables.ToEnumerable().All(variable => this.IsConnectableWithDragAndDrop(variable, instrumentHitPart, this.DataContainer));
            }
            else
            {
                return false;
            }
        }
        #endregion PROTECTED METHODS

        #region PRIVATE METHODS

        /// <summary>
        /// Used for mapping conversion. It accepts every axis kind except normal, by-breakpoints
        /// and specified-breakpoints, which are exactly the kinds SupportsAxisKind accepts.
        /// </summary>
        private bool AxisKindSupported(VaAxisKindConstants axisKind)
        {
            return axisKind != VaAxisKindConstants.vaAxisKindSpecifiedBreakpoints
                && axisKind != VaAxisKindConstants.vaAxisKindByBreakpoints
                && axisKind != VaAxisKindConstants.vaAxisKindNormal;
        }

        /// <summary>
        /// A null info gives a null kind, which equals none of the constants, so the result is
        /// false.
        /// </summary>
        private static bool SupportsAxisKind(IVaAxisVariableInfo variableInfo)
        {
            VaAxisKindConstants? axisKind = variableInfo?.AxisKind;

            return axisKind == VaAxisKindConstants.vaAxisKindNormal ||
                   axisKind == VaAxisKindConstants.vaAxisKindByBreakpoints ||
                   axisKind == VaAxisKindConstants.vaAxisKindSpecifiedBreakpoints;
        }

        /// <summary>
        /// The menu tag holds three entries: variables, part and container. Each non-null variable
        /// gets its own new page and connects as that page's function values.
        /// </summary>
        private void AppendVariableMenuEntry_Click(object sender, EventArgs eventArgs)
        {
            object[] arguments = ((ToolStripMenuItem)sender).Tag as Array as object[];

            if (arguments != null && arguments.Length == 3)
            {
                IVaVariableInfos variables = arguments[0] as IVaVariableInfos;

                if (variables != null)
                {
                    for (int i = 0; i < variables.Count; i++)
                    {
                        IVaVariableInfo variableInfo = variables.Item(i);

                        if (variableInfo != null)
                        {
                            this.Instrument?.Pages?.Add();

                            // Read after Add so the connection goes to the page that is selected
                            // after adding.
                            DataContainer dataContainer = this.DataContainer;

                            if (dataContainer != null)
                            {
                                this.Connect(dataContainer.FunctionValues, variableInfo);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Connects an existing accessor instead of a variable info. Unlike the info overload, it
        /// skips the IsConnectable check and the structure- and size-based page clearing, and it
        /// leaves Z axes alone.
        /// </summary>
        private void Connect(VariableManagerTableEditor variableManager, IVaVariableAccessor variable, bool connectToHackEvents = true)
        {
            if (variableManager != null && variable != null && this.VarAccessManager != null && this.ConnectionAllowedByProcessControl)
            {
                DataContainer dataContainer = variableManager.DataContainer;

                if (dataContainer != null)
                {
                    // Prevent redundant connecting, e.g. due to usage of advanced drag and drop mode
                    if (this.ConnectionChangesTriggeredByInternals || !variableManager.IsSameVariable(variable.VariableInfo))
                    {
                        bool deleteConnections = false;
                        bool multiConnectionCompatible = false;

                        // The page counts as multi-connection when any axis or input quantity has
                        // that mode enabled. If none does, the same replace-or-keep rules as the
                        // info overload apply.
                        if (!(dataContainer.XAxis.MultiConnectionModeEnabled || dataContainer.YAxis.MultiConnectionModeEnabled || dataContainer.XInputQuantity.MultiConnectionModeEnabled || dataContainer.YInputQuantity.MultiConnectionModeEnabled))
                        {
                            //if a first axis variable is added as second variable
                            if (variableManager.GetType() == typeof(VariableManagerFunctionValuess))
                            {
                                deleteConnections = true;
                                this.isDeletingConnections = true;
                            }
                            else if (dataContainer.FunctionValues.IsMultiConnectionCompatible)
                            {
                                multiConnectionCompatible = true;
                            }
                            else
                            {
                                deleteConnections = true;
                                this.isDeletingConnections = true;
                            }
                        }

                        {
                            this.OnConnectionsChanging();

                            Page page = dataContainer.Page;
                            string variableManagerString = variableManager.InstrumentPart == InstrumentPart.FunctionValues ? "MainVariable" : "Variable";
                            CancellableConnectionChangedEventArgs args = new CancellableConnectionChangedEventArgs(
                                page.AutomationObject,
                                variableManagerString,
                                variable.VariableInfo.AutomationObject
                                );


                            // Here the page's automation object must exist, because it is not
                            // null-checked.
                            page.AutomationObject.OnConnectionAdding(page.AutomationObject, variableManagerString, variable.VariableInfo.AutomationObject, args);

                            if (!args.Cancel)
                            {
                                // Connect to tableeditor hack events only if cancel is false
                                if (connectToHackEvents)
                                {
                                    this.ConnectToHackEvent(dataContainer, variable);
                                }

                                // Clearing passes false to every part and, unlike the info
                                // overload, sends no automation events for the removed variables.
                                if (deleteConnections)
                                {
                                    dataContainer.XAxis.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                    dataContainer.YAxis.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);

                                    dataContainer.FunctionValues.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);

                                    dataContainer.XInputQuantity.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                    dataContainer.YInputQuantity.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                }
                                else if (multiConnectionCompatible)
                                {
                                    dataContainer.FunctionValues.ConnectMainVariable(dataContainer.FunctionValues.MainVariableAccessor, this.VarAccessManager, true, this.ConnectionChangesTriggeredByInternals);
                                }

                                variableManager.ConnectMainVariable(variable, this.VarAccessManager, true, this.ConnectionChangesTriggeredByInternals);

                                // Structured accessors also drive the axes; map structures feed
                                // both directions, curve structures only X.
                                if (variable.VariableInfo?.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap)
                                {
                                    dataContainer.XAxis.ConnectMainVariable(variable, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                    dataContainer.YAxis.ConnectMainVariable(variable, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);

                                    dataContainer.XInputQuantity.ConnectMainVariable(variable, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                    dataContainer.YInputQuantity.ConnectMainVariable(variable, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                }
                                else if (variable.VariableInfo?.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve)
                                {
                                    dataContainer.XAxis.ConnectMainVariable(variable, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);

                                    dataContainer.XInputQuantity.ConnectMainVariable(variable, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                                }

                                if (connectToHackEvents)
                                {
                                    this.DisconnectFromHackEvent();
                                }

                                dataContainer.UpdateAxes();

                                if (!this.raiseConnectionsChangedOnEndCreating)
                                {
                                    this.OnConnectionsChanged();
                                }

                                page.AutomationObject.OnConnectionAdded(page.AutomationObject, variableManagerString, variable.VariableInfo?.AutomationObject);
                            }
                        }
                    }
                }
            }
        }

        private void ConnectAndAppendVariableMenuEntry_Click(object sender, EventArgs eventArgs)
        {
            // Tag with three entries as built by GetConnectAndAppendVariableEntry; runs the same
            // multi-variable connect as the public overload.
            object[] arguments = ((ToolStripMenuItem)sender).Tag as Array as object[];

            if (arguments != null && arguments.Length == 3)
            {
                IVaVariableInfos variables = arguments[0] as IVaVariableInfos;

                if (variables != null)
                {
                    this.ConnectWithVariables(variables);
                }
            }
        }

        private void ConnectAsInputQuantityX_Click(object sender, EventArgs e)
        {
            // Connects the variable kept from the drop as the X input quantity of the selected
            // page, then forgets it so a later menu cannot reuse it.
            this.Instrument.PageManager.LockUpdates();
            this.Connect(this.DataContainer.XInputQuantity, this.draggedVariable);
            this.draggedVariable = null;
            this.Instrument.PageManager.UnlockUpdates();
        }

        private void ConnectAsInputQuantityY_Click(object sender, EventArgs e)
        {
            // Same as the X handler, for the Y input quantity.
            this.Instrument.PageManager.LockUpdates();
            this.Connect(this.DataContainer.YInputQuantity, this.draggedVariable);
            this.draggedVariable = null;
            this.Instrument.PageManager.UnlockUpdates();
        }

        private void ConnectAsInputQuantityZ_Click(object sender, EventArgs e)
        {
            // The stored Z index is checked against the current Z axis count, because the page may
            // have changed since the menu opened. Both stored values are reset whether or not
            // anything was connected.
            if (this.targetZAxisIndex >= 0 && this.targetZAxisIndex < this.DataContainer.ZAxes.Count)
            {
                this.Instrument.PageManager.LockUpdates();
                this.Connect(this.DataContainer.ZAxes[this.targetZAxisIndex].InputQuantity, this.draggedVariable);
                this.Instrument.PageManager.UnlockUpdates();
            }

            this.targetZAxisIndex = -1;
            this.draggedVariable = null;
        }

        private void ConnectAsXAxis_Click(object sender, EventArgs e)
        {
            // Connects the kept variable as the X axis. The size check was already shown as the
            // enabled state of the menu entry.
            this.Instrument.PageManager.LockUpdates();
            this.Connect(this.DataContainer.XAxis, this.draggedVariable);
            this.draggedVariable = null;
            this.Instrument.PageManager.UnlockUpdates();
        }

        private void ConnectAsYAxis_Click(object sender, EventArgs e)
        {
            // Same as the X axis handler, for the Y axis.
            this.Instrument.PageManager.LockUpdates();
            this.Connect(this.DataContainer.YAxis, this.draggedVariable);
            this.draggedVariable = null;
            this.Instrument.PageManager.UnlockUpdates();
        }

        private void ConnectAsZAxis_Click(object sender, EventArgs e)
        {
            // Same range check and reset as the Z input quantity handler, but for the Z axis
            // itself.
            if (this.targetZAxisIndex >= 0 && this.targetZAxisIndex < this.DataContainer.ZAxes.Count)
            {
                this.Instrument.PageManager.LockUpdates();
                this.Connect(this.DataContainer.ZAxes[this.targetZAxisIndex].Axis, this.draggedVariable);
                this.Instrument.PageManager.UnlockUpdates();
            }

            this.targetZAxisIndex = -1;
            this.draggedVariable = null;
        }

        /// <summary>
        /// Subscribes OnValueChangedFromHackEvent to the new accessor and to read-only accessors
        /// for every variable already on the page. All subscriptions are stored so
        /// DisconnectFromHackEvent can remove them afterwards.
        /// </summary>
        private void ConnectToHackEvent(DataContainer dataContainer, IVaVariableAccessor variable)
        {
            if (variable != null)
            {
                // Accessors that do not implement IVaVariableAccessorEvents are skipped.
                if (variable is IVaVariableAccessorEvents accessorEvents)
                {
                    accessorEvents.OnValueChanged += this.OnValueChangedFromHackEvent;
                    this.accessorHackEvents.Add(accessorEvents);
                }
            }

            IVaVariableInfo varInfoMainVar = dataContainer.FunctionValues.MainVariable?.GetVariableInfo();

            if (varInfoMainVar != null)
            {
                if (this.VarAccessManager.GetVariableAccessor(varInfoMainVar, VaVariableAccessType.vaVariableAccessReadOnly) is IVaVariableAccessorEvents accessorEvents)
                {
                    accessorEvents.OnValueChanged += this.OnValueChangedFromHackEvent;
                    this.accessorHackEvents.Add(accessorEvents);
                }
            }

            IVaVariableInfo varInfoXAxis = dataContainer.XAxis.MainVariable?.GetVariableInfo();

            if (varInfoXAxis != null)
            {
                if (this.VarAccessManager.GetVariableAccessor(varInfoXAxis, VaVariableAccessType.vaVariableAccessReadOnly) is IVaVariableAccessorEvents accessorEvents)
                {
                    accessorEvents.OnValueChanged += this.OnValueChangedFromHackEvent;
                    this.accessorHackEvents.Add(accessorEvents);
                }
            }

            IVaVariableInfo varInfoYAxis = dataContainer.YAxis.MainVariable?.GetVariableInfo();

            if (varInfoYAxis != null)
            {
                if (this.VarAccessManager.GetVariableAccessor(varInfoYAxis, VaVariableAccessType.vaVariableAccessReadOnly) is IVaVariableAccessorEvents accessorEvents)
                {
                    accessorEvents.OnValueChanged += this.OnValueChangedFromHackEvent;
                    this.accessorHackEvents.Add(accessorEvents);
                }
            }

            IVaVariableInfo varInfoXInputQuantity = dataContainer.XInputQuantity.MainVariable?.GetVariableInfo();

            if (varInfoXInputQuantity != null)
            {
                if (this.VarAccessManager.GetVariableAccessor(varInfoXInputQuantity, VaVariableAccessType.vaVariableAccessReadOnly) is IVaVariableAccessorEvents accessorEvents)
                {
                    accessorEvents.OnValueChanged += this.OnValueChangedFromHackEvent;
                    this.accessorHackEvents.Add(accessorEvents);
                }
            }

            IVaVariableInfo varInfoYInputQuantity = dataContainer.YInputQuantity.MainVariable?.GetVariableInfo();

            if (varInfoYInputQuantity != null)
            {
                if (this.VarAccessManager.GetVariableAccessor(varInfoYInputQuantity, VaVariableAccessType.vaVariableAccessReadOnly) is IVaVariableAccessorEvents accessorEvents)
                {
                    accessorEvents.OnValueChanged += this.OnValueChangedFromHackEvent;
                    this.accessorHackEvents.Add(accessorEvents);
                }
            }

            // Each Z axis contributes its axis and its input quantity the same way as the core
            // parts.
            foreach (ZAxis zaxis in dataContainer.ZAxes)
            {
                IVaVariableInfo varInfoZAxis = zaxis.Axis.MainVariable?.GetVariableInfo();

                if (varInfoZAxis != null)
                {
                    if (this.VarAccessManager.GetVariableAccessor(varInfoZAxis, VaVariableAccessType.vaVariableAccessReadOnly) is IVaVariableAccessorEvents accessorEvents)
                    {
                        accessorEvents.OnValueChanged += this.OnValueChangedFromHackEvent;
                        this.accessorHackEvents.Add(accessorEvents);
                    }
                }

                IVaVariableInfo varInfoZInputQuantity = zaxis.InputQuantity.MainVariable?.GetVariableInfo();

                if (varInfoZInputQuantity != null)
                {
                    if (this.VarAccessManager.GetVariableAccessor(varInfoZInputQuantity, VaVariableAccessType.vaVariableAccessReadOnly) is IVaVariableAccessorEvents accessorEvents)
                    {
                        accessorEvents.OnValueChanged += this.OnValueChangedFromHackEvent;
                        this.accessorHackEvents.Add(accessorEvents);
                    }
                }
            }
        }

        private void ConnectVariableMenuEntry_Click(object sender, EventArgs eventArgs)
        {
            // The tag holds four entries: variables, part, container and the Z index taken when
            // the menu was built. A tag of any other shape is ignored, and only single-variable
            // entries act.
            object[] eventTag = ((ToolStripMenuItem)sender).Tag as Array as object[];

            if (eventTag != null && eventTag.Length == 4)
            {
                IVaVariableInfos variables = eventTag[0] as IVaVariableInfos;

                if (variables != null && variables.Count == 1)
                {
                    if (eventTag[1].GetType() == typeof(InstrumentPart))
                    {
                        DataContainer dataContainer = eventTag[2] as DataContainer;

                        if (dataContainer != null)
                        {
                            object zAxisIndex = eventTag[3];

                            if (zAxisIndex is int)
                            {
                                IVaVariableInfo variable = variables.Item(0);

                                switch ((InstrumentPart)eventTag[1])
                                {
                                    case InstrumentPart.Main:
                                    case InstrumentPart.Tab:
                                    case InstrumentPart.FunctionValues:
                                        this.Connect(dataContainer.FunctionValues, variable);
                                        break;
                                    case InstrumentPart.XAxis:
                                        // Plain values dropped on an axis become that axis's input
                                        // quantity; anything else replaces the axis itself.
                                        if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                           variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                                        {
                                            this.Connect(dataContainer.XInputQuantity, variable);
                                        }
                                        else
                                        {
                                            this.Connect(dataContainer.XAxis, variable);
                                        }
                                        break;
                                    case InstrumentPart.YAxis:
                                        if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                           variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                                        {
                                            this.Connect(dataContainer.YInputQuantity, variable);
                                        }
                                        else
                                        {
                                            this.Connect(dataContainer.YAxis, variable);
                                        }
                                        break;
                                    case InstrumentPart.ZAxis:
                                        {
                                            // The index comes from the menu tag, not from the
                                            // current page, so the Z axis picked when the menu
                                            // opened is used.
                                            int index = (int)zAxisIndex;
                                            {
                                                if (index != -1)
                                                {
                                                    if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                                       variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                                                    {
                                                        this.Connect(dataContainer.ZAxes[index].InputQuantity, variable);
                                                    }
                                                    else
                                                    {
                                                        this.Connect(dataContainer.ZAxes[index].Axis, variable);
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    // Working points only take plain values; other variables are
                                    // ignored.
                                    case InstrumentPart.WorkingPointX:
                                        if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                           variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                                        {
                                            this.Connect(dataContainer.XInputQuantity, variable);
                                        }
                                        break;
                                    case InstrumentPart.WorkingPointY:
                                        if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                           variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                                        {
                                            this.Connect(dataContainer.YInputQuantity, variable);
                                        }
                                        break;
                                    case InstrumentPart.WorkingPointZ:
                                        if ((int)zAxisIndex != -1 &&
                                           (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                           variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D))
                                        {
                                            this.Connect(dataContainer.ZAxes[(int)zAxisIndex].InputQuantity, variable);
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void DisconnectFromHackEvent()
        {
            // Removes every subscription made by ConnectToHackEvent and empties the list, so the
            // next clearing starts fresh.
            foreach (IVaVariableAccessorEvents accessorEvents in this.accessorHackEvents)
            {
                accessorEvents.OnValueChanged -= this.OnValueChangedFromHackEvent;
            }

            this.accessorHackEvents.Clear();
        }

        /// <summary>
        /// Quiet variant used while a page is being cleared. It does not check process control,
        /// lock the page manager or raise ConnectionsChanging, and it sends automation events only
        /// when asked to.
        /// </summary>
        private void DisconnectVariableManager(VariableManagerTableEditor variableManager, bool fireAutomationEvents)
        {
            if (variableManager.IsConnected)
            {
                if (fireAutomationEvents)
                {
                    Page page = variableManager.DataContainer.Page;
                    string varManName = variableManager.InstrumentPart == InstrumentPart.FunctionValues ? "MainVariable" : "Variable";
                    object varInfo = variableManager.GetVariableInfo()?.AutomationObject;

                    page.AutomationObject.OnConnectionDeleting(page.AutomationObject, varManName, varInfo);

                    variableManager.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);

                    page.AutomationObject.OnConnectionDeleted(page.AutomationObject, varManName, varInfo);
                }
                else
                {
                    variableManager.ConnectMainVariable(null, this.VarAccessManager, false, this.ConnectionChangesTriggeredByInternals);
                }
            }
        }

        private ToolStripItem GetAppendVariableEntry(torneTec.Common.VariableAccessLib.IVaVariableInfos variables, InstrumentPart instrumentPart, DataContainer dataContainer)
        {
            ToolStripMenuItem toolStripMenuItemAppend = new ToolStripMenuItem();

            // The tag's three-entry layout must match the length check in
            // AppendVariableMenuEntry_Click.
            toolStripMenuItemAppend.Text = Resources.CONTEXTMENU_APPENDVARIABLES;
            toolStripMenuItemAppend.Tag = new object[] { variables, instrumentPart, dataContainer };
            // Entries are enabled only with the full visualization feature set and an active
            // instrument; the same rule applies to all entries below.
            toolStripMenuItemAppend.Enabled = torneTec.Visualization.VisualizationFeatures.Full && this.Instrument.IsActive;

            toolStripMenuItemAppend.Click += this.AppendVariableMenuEntry_Click;
            return toolStripMenuItemAppend;
        }

        private ToolStripItem GetConnectAndAppendVariableEntry(torneTec.Common.VariableAccessLib.IVaVariableInfos variables, InstrumentPart instrumentPart, DataContainer dataContainer)
        {
            ToolStripMenuItem toolStripMenuItemConnectAppend = new ToolStripMenuItem();

            toolStripMenuItemConnectAppend.Text = Resources.CONTEXTMENU_CONNECTANDAPPENDVARIABLES;
            toolStripMenuItemConnectAppend.Tag = new object[] { variables, instrumentPart, dataContainer };
            toolStripMenuItemConnectAppend.Enabled = torneTec.Visualization.VisualizationFeatures.Full && this.Instrument.IsActive;

            toolStripMenuItemConnectAppend.Click += this.ConnectAndAppendVariableMenuEntry_Click;
            return toolStripMenuItemConnectAppend;
        }

        private ToolStripItem GetConnectVariableEntry(torneTec.Common.VariableAccessLib.IVaVariableInfos variables, InstrumentPart instrumentPart, DataContainer dataContainer)
        {
            ToolStripMenuItem toolStripMenuItemConnect = new ToolStripMenuItem();

            toolStripMenuItemConnect.Text = Resources.CONTEXTMENU_CONNECTVARIABLES;
            // The current ZAxisIndex is stored in the tag so the click handler works on the Z axis
            // selected when the menu was built.
            toolStripMenuItemConnect.Tag = new object[] { variables, instrumentPart, dataContainer, this.ZAxisIndex };
            toolStripMenuItemConnect.Enabled = torneTec.Visualization.VisualizationFeatures.Full && this.Instrument.IsActive;

            toolStripMenuItemConnect.Click += this.ConnectVariableMenuEntry_Click;
            return toolStripMenuItemConnect;
        }

        private ToolStripItem GetReplaceVariableEntry(torneTec.Common.VariableAccessLib.IVaVariableInfos variables, InstrumentPart instrumentPart, DataContainer dataContainer)
        {
            // Replacing the function values is always allowed, and so is connecting a plain value
            // to an axis, because it becomes the input quantity. Other replacements must pass the
            // size check.
            bool canReplaceFunctionValues = (instrumentPart == InstrumentPart.Main || instrumentPart == InstrumentPart.FunctionValues);
            bool canReplaceValueTypesInMapAndCurve = (instrumentPart == InstrumentPart.XAxis || instrumentPart == InstrumentPart.YAxis) && (variables.Item(0).VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue || variables.Item(0).VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D);

            bool enabled = canReplaceFunctionValues || canReplaceValueTypesInMapAndCurve || this.DimensionsOk(instrumentPart, variables.Item(0), dataContainer);

            ToolStripMenuItem toolStripMenuItemReplace = new ToolStripMenuItem();

            toolStripMenuItemReplace.Text = Resources.CONTEXTMENU_REPLACEVARIABLES;
            toolStripMenuItemReplace.Tag = new object[] { variables, instrumentPart, dataContainer, this.ZAxisIndex };
            toolStripMenuItemReplace.Enabled = torneTec.Visualization.VisualizationFeatures.Full && this.Instrument.IsActive && enabled;

            toolStripMenuItemReplace.Click += this.ReplaceVariableMenuEntry_Click;
            return toolStripMenuItemReplace;
        }

        /// <summary>
        /// Dynamic import maps the grouped connection infos to pages. With keepInvalidConnections,
        /// pages holding connections that could not be resolved are kept and imported data goes to
        /// new pages in front of them. Without it, all main variables are disconnected and the page
        /// count is matched to the source.
        /// </summary>
        private void ImportConnectionsDynamic(List<ConnectionInfo> connectionInfos, bool keepInvalidConnections)
        {
            // Try to keep relevant current instance
            if (keepInvalidConnections)
            {
                // Pages are walked backwards so that deleting one does not shift the ones still to
                // be visited. A page survives only if at least one of its parts holds an invalid
                // connection.
                for (int pageNum = this.Instrument.Pages.Count - 1; pageNum >= 0; pageNum--)
                {
                    DataContainer dataContainer = this.Instrument.Pages[pageNum].DataContainer;

                    if (!dataContainer.FunctionValues.IsConnectionInvalid && !dataContainer.XAxis.IsConnectionInvalid && !dataContainer.YAxis.IsConnectionInvalid && !dataContainer.XInputQuantity.IsConnectionInvalid && !dataContainer.YInputQuantity.IsConnectionInvalid)
                    {
                        // Despite its name, zAxisValid becomes true when a Z axis or Z input
                        // quantity is invalid, and that keeps the page.
                        bool zAxisValid = false;
                        if (dataContainer.ZAxes.Count > 0)
                        {
                            foreach (ZAxis zAxis in dataContainer.ZAxes)
                            {
                                if (zAxis.Axis.IsConnectionInvalid) { zAxisValid = true; break; }
                                if (zAxis.InputQuantity.IsConnectionInvalid) { zAxisValid = true; break; }
                            }
                        }
                        if (!zAxisValid)
                        {
                            this.Instrument.Pages[pageNum].Delete();
                        }
                    }
                }
            }
            else
            {
                this.DisconnectMainVariables();
            }

            bool pageShouldBeAdded;
            if (connectionInfos != null)
            {
                // One group per source page, keyed by the first key element such as
                // "TableEditor0". Groups keep the order in which their keys first appear.
                List<IGrouping<string, ConnectionInfo>> connectionInfoGrouping = connectionInfos.GroupBy(ci => ci.Key[0]).ToList();

                int pageCountBefore = this.Instrument.Pages.Count;
                int pageCountSource = connectionInfoGrouping.Count;

                if (!keepInvalidConnections)
                {
                    // Without keeping, surplus pages are deleted from the end. The count is read
                    // again after every delete.
                    while (pageCountBefore > pageCountSource)
                    {
                        this.Instrument.Pages[pageCountBefore - 1].Delete();
                        pageCountBefore = this.Instrument.Pages.Count;
                    }
                }

                // Pages are added until there is one for each source group.
                while (pageCountBefore < pageCountSource)
                {
                    this.Instrument.Pages.Add();
                    pageCountBefore = this.Instrument.Pages.Count;
                }

                if (keepInvalidConnections)
                {
                    // New pages for imported data are inserted from this index, after the pages
                    // reserved for the source groups.
                    int startPageNum = pageCountSource;
                    for (int pageNum = 0; pageNum < connectionInfoGrouping.Count; pageNum++)
                    {
                        List<ConnectionInfo> connInfo = new List<ConnectionInfo>();

                        foreach (ConnectionInfo connectionInfoTest in connectionInfoGrouping[pageNum])
                        {
                            // The page key is removed in place, leaving keys such as
                            // "FunctionValues" or "ZAxis_1" for the container.
                            connectionInfoTest.Key.RemoveAt(0);
                            connInfo.Add(connectionInfoTest);
                        }

                        DataContainer dataContainer = this.Instrument.Pages[pageNum].DataContainer;

                        // When the group's first key is just "FunctionValues" and the target page
                        // holds an invalid function values connection that could take the imported
                        // variable, a fresh page is inserted for the import so the invalid page is
                        // kept for inspection.
                        if (connInfo[0].Key != null && connInfo[0].Key.Count == 1 && connInfo[0].Key[0] == "FunctionValues")
                        {
                            if (dataContainer.FunctionValues.IsConnectionInvalid && VariableIsSupported(connInfo[0].MainVariable))
                            {
                                this.Instrument.Pages.Insert(startPageNum, new Page(this.Instrument.PageManager, true));
                                dataContainer = this.Instrument.Pages[startPageNum].DataContainer;
                                startPageNum++;
                            }
                        }
                        else
                        {
                            // For other groups, a new page is inserted when any named part of the
                            // target page is invalid and would accept the imported variable.
                            pageShouldBeAdded = false;
                            foreach (ConnectionInfo connectionInfoTest in connInfo)
                            {
                                if (connectionInfoTest.Key != null && connectionInfoTest.Key.Count == 1)
                                {
                                    if (connectionInfoTest.Key[0] == "FunctionValues" || connectionInfoTest.Key[0] == "XAxis" || connectionInfoTest.Key[0] == "YAxis" || connectionInfoTest.Key[0] == "WorkingPointX" || connectionInfoTest.Key[0] == "WorkingPointY" || connectionInfoTest.Key[0].Contains("WorkingPointZ") || connectionInfoTest.Key[0].Contains("ZAxis"))
                                    {
                                        VariableManagerTableEditor axis = null;
                                        if (connectionInfoTest.Key[0] == "FunctionValues")
                                        {
                                            axis = dataContainer.FunctionValues;
                                        }
                                        else if (connectionInfoTest.Key[0] == "XAxis")
                                        {
                                            axis = dataContainer.XAxis;
                                        }
                                        else if (connectionInfoTest.Key[0] == "YAxis")
                                        {
                                            axis = dataContainer.YAxis;
                                        }
                                        else
                                        {
                                            // "ZAxis_" is six characters long, so "ZAxis_2" gives
                                            // index 2, and Z axes are added until the page has
                                            // three. A suffix that does not parse skips the entry.
                                            if (connectionInfoTest.Key[0].Contains("ZAxis_") && connectionInfoTest.Key[0].Length > 6)
                                            {
                                                try
                                                {
                                                    string zAxisIndexString = connectionInfoTest.Key[0];
                                                    int zAxisIndex = Convert.ToInt32(zAxisIndexString.Substring(6, zAxisIndexString.Length - 6));

                                                    while (dataContainer.ZAxes.Count - 1 < zAxisIndex)
                                                    {
                                                        dataContainer.ZAxes.Add();
                                                    }

                                                    axis = dataContainer.ZAxes[zAxisIndex].Axis;
                                                }
                                                catch (Exception)
                                                {
                                                    continue;
                                                }
                                            }
                                            else if (connectionInfoTest.Key[0] == "WorkingPointX")
                                            {
                                                axis = dataContainer.XInputQuantity;
                                            }
                                            else if (connectionInfoTest.Key[0] == "WorkingPointY")
                                            {
                                                axis = dataContainer.YInputQuantity;
                                            }
                                            else if (connectionInfoTest.Key[0].Contains("WorkingPointZ_") && connectionInfoTest.Key[0].Length > 14)
                                            {
                                                try
                                                {
                                                    string zAxisIndexString = connectionInfoTest.Key[0];
                                                    int zInputQuantityIndex = Convert.ToInt32(zAxisIndexString.Substring(14, zAxisIndexString.Length - 14));

                                                    while (dataContainer.ZAxes.Count - 1 < zInputQuantityIndex)
                                                    {
                                                        dataContainer.ZAxes.Add();
                                                    }

                                                    axis = dataContainer.ZAxes[zInputQuantityIndex].InputQuantity;
                                                }
                                                catch (Exception)
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                        if (axis != null)
                                        {
                                            if (axis.IsConnectionInvalid && axis.VariableIsSupported(connectionInfoTest.MainVariable))
                                            {
                                                // The first invalid part that can take the imported
                                                // variable is enough to decide on a new page.
                                                pageShouldBeAdded = true;
                                                // Stop only when the first supported valid connection is found (We only interested in keeping the old pages if new variables can be connected to them during the instance variable import)
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            if (pageShouldBeAdded)
                            {
                                this.Instrument.Pages.Insert(startPageNum, new Page(this.Instrument.PageManager, true));
                                dataContainer = this.Instrument.Pages[startPageNum].DataContainer;
                                startPageNum++;
                            }
                        }

                        //connects the gathered variables of the interface element
                        dataContainer.ImportConnections(connInfo, ConnectionImportType.Dynamic, true);
                    }

                    // Remove the old instrument instance pages no longer being needed
                    if (this.Instrument.Pages.Count > startPageNum)
                    {
                        for (int pageNum2 = this.Instrument.Pages.Count - 1; pageNum2 >= startPageNum; pageNum2--)
                        {
                            DataContainer dataContainer = this.Instrument.Pages[pageNum2].DataContainer;

                            if (!dataContainer.FunctionValues.IsConnectionInvalid && !dataContainer.XAxis.IsConnectionInvalid && !dataContainer.YAxis.IsConnectionInvalid && !dataContainer.XInputQuantity.IsConnectionInvalid && !dataContainer.YInputQuantity.IsConnectionInvalid)
                            {
                                bool zAxisValid = false;
                                if (dataContainer.ZAxes.Count > 0)
                                {
                                    foreach (ZAxis zAxis in dataContainer.ZAxes)
                                    {
                                        if (zAxis.Axis.IsConnectionInvalid) { zAxisValid = true; break; }
                                        if (zAxis.InputQuantity.IsConnectionInvalid) { zAxisValid = true; break; }
                                    }
                                }
                                if (!zAxisValid)
                                {
                                    this.Instrument.Pages[pageNum2].Delete();
                                }
                            }
                        }
                    }
                }
                else if (pageCountBefore == pageCountSource)
                {
                    for (int pageNum = 0; pageNum < connectionInfoGrouping.Count; pageNum++)
                    {
                        List<ConnectionInfo> connInfo = new List<ConnectionInfo>();

                        foreach (ConnectionInfo connectionInfoTest in connectionInfoGrouping[pageNum])
                        {
                            connectionInfoTest.Key.RemoveAt(0);
                            connInfo.Add(connectionInfoTest);
                        }

                        this.Instrument.Pages[pageNum].DataContainer.ImportConnections(connInfo, ConnectionImportType.Dynamic, false);
                    }
                }
            }
        }

        /// <summary>
        /// Key-based import sends each group to the page whose number follows "TableEditor" in the
        /// key. Groups whose key has no parsable number are skipped without notice.
        /// </summary>
        private void ImportConnectionsKeyBased(List<ConnectionInfo> connectionInfos, bool keepInvalidConnections)
        {
            if (connectionInfos == null || connectionInfos.Count == 0)
            {
                return;
            }

            foreach (IGrouping<string, ConnectionInfo> sortedKeyCollection in connectionInfos.GroupBy(ci => ci.Key[0]))
            {
                int index;
                if (int.TryParse(sortedKeyCollection.Key.Replace("TableEditor", string.Empty), out index))
                {
                    // An index outside the existing pages gives no container and leads to a warning.
                    DataContainer dataContainer = index >= 0 && index < this.Instrument.Pages.Count ? this.Instrument.Pages[index].DataContainer : null;
                    if (dataContainer != null)
                    {
                        List<ConnectionInfo> connInfo = new List<ConnectionInfo>();

                        foreach (ConnectionInfo connectionInfoTest in sortedKeyCollection)
                        {
                            // The page key is removed in place before the container sees the
                            // infos.
                            connectionInfoTest.Key.RemoveAt(0);
                            connInfo.Add(connectionInfoTest);
                        }
                        dataContainer.ImportConnections(connInfo, ConnectionImportType.KeyBased, keepInvalidConnections);
                    }
                    else
                    {
                        MessageHandlerAccess.Instance.SubmitMessage(new WarningConnectionImportWrongParameters(sortedKeyCollection.Key));
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether dropping a variable of the given characteristic on a part would hit a
        /// part that is already connected. An unconnected page gives false, and in single-variable
        /// modes every part counts as connected.
        /// </summary>
        private bool IsInstrumentPartConnected(DataContainer dataContainer, InstrumentPart instrumentPart, VaVariableCharacteristicsConstants variableCharacteristics)
        {
            if (dataContainer.IsConnected)
            {
                if (dataContainer.ConnectionMode == ConnectionMode.MultiConnections || dataContainer.ConnectionMode == ConnectionMode.MultiDimension)
                {
                    switch (instrumentPart)
                    {
                        case InstrumentPart.XAxis:
                            // On an axis, structured or multi-dimensional values check the axis
                            // itself, and plain values check its input quantity. Other
                            // characteristics fall through to false.
                            if (variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D || variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim)
                            {
                                return dataContainer.XAxis.IsConnected;
                            }
                            else if (variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue || variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                            {
                                return dataContainer.XInputQuantity.IsConnected;
                            }
                            break;
                        case InstrumentPart.YAxis:
                            if (variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D || variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim)
                            {
                                return dataContainer.YAxis.IsConnected;
                            }
                            else if (variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue || variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                            {
                                return dataContainer.YInputQuantity.IsConnected;
                            }
                            break;
                        case InstrumentPart.ZAxis:
                            // Without a selected Z axis there is nothing to compare against, so
                            // the answer falls through to false.
                            if (this.ZAxisIndex == -1)
                            {
                                break;
                            }
                            else if (variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D || variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim)
                            {
                                return dataContainer.ZAxes[this.ZAxisIndex].Axis.IsConnected;
                            }
                            else if (variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue || variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                            {
                                return dataContainer.ZAxes[this.ZAxisIndex].InputQuantity.IsConnected;
                            }
                            break;
                        case InstrumentPart.WorkingPointX:
                            return (variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue || variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D) && dataContainer.XInputQuantity.IsConnected;
                        case InstrumentPart.WorkingPointY:
                            return (variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue || variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D) && dataContainer.YInputQuantity.IsConnected;
                        case InstrumentPart.WorkingPointZ:
                            if (this.ZAxisIndex == -1)
                            {
                                break;
                            }
                            return ((variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue || variableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D) && dataContainer.ZAxes[this.ZAxisIndex].InputQuantity.IsConnected);
                        case InstrumentPart.FunctionValues:
                            return dataContainer.FunctionValues.IsConnected;
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Decides whether a dropped variable needs a page of its own. Without a selected page the
        /// answer is true; an empty page with no Z axes is reused.
        /// </summary>
        private bool NewTabNeeded(torneTec.Common.VariableAccessLib.IVaVariableInfo variable, InstrumentPart instrumentPart)
        {
            DataContainer dataContainer = this.DataContainer;

            if (dataContainer != null)
            {
                if (dataContainer.IsConnected || dataContainer.ZAxes.Count > 0)
                {
                    if (variable != null)
                    {
                        // Map and curve structures replace a whole page, so any drop target other
                        // than a tab gets a new page.
                        if ((variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureCurve ||
                            variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureMap) && instrumentPart != InstrumentPart.Tab)
                        {
                            return true;
                        }
                        switch (instrumentPart)
                        {
                            // A tab already names its target page, so no new page is made.
                            case InstrumentPart.Tab:
                                return false;
                            case InstrumentPart.Main:
                                if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue ||
                                   variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D ||
                                   variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim)
                                {
                                    return true;
                                }
                                break;
                            case InstrumentPart.XAxis:
                            case InstrumentPart.YAxis:
                            case InstrumentPart.ZAxis:
                                if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue ||
                                   variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsStructureValue1DOr2D ||
                                   variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValueMultiDim)
                                {
                                    // Dropped on an axis, a structured value needs its own page
                                    // only while the page shows a map or curve, whose axes cannot
                                    // be replaced.
                                    if (dataContainer.ConnectionMode == ConnectionMode.Map || dataContainer.ConnectionMode == ConnectionMode.Curve)
                                    {
                                        return true;
                                    }
                                }
                                break;
                        }
                    }
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Raises ConnectionsChanged only if a Changing was raised since the last Changed, so every
        /// Changed has a matching Changing. When a page clearing was in progress, it also closes
        /// the modification block OnConnectionsChanging opened, unless the change was internal.
        /// </summary>
        private void OnConnectionsChanged()
        {
            if (this.connectionsChangingEventRaised)
            {
                this.connectionsChangingEventRaised = false;
                this.ConnectionsChanged?.Invoke(this, EventArgs.Empty);
            }
            if (this.isDeletingConnections)
            {
                if (!this.ConnectionChangesTriggeredByInternals && this.Owner != null)
                {
                    this.OnEndConnectionModification(ConnectionModificationType.SwitchVariables);
                }
                this.isDeletingConnections = false;
            }
        }

        /// <summary>
        /// Opens a SwitchVariables modification block only for user-triggered clearings.
        /// ConnectionsChanging fires once per change cycle, no matter how many nested calls arrive
        /// before ConnectionsChanged.
        /// </summary>
        private void OnConnectionsChanging()
        {
            if (!this.ConnectionChangesTriggeredByInternals && this.isDeletingConnections)
            {
                if (this.Owner != null)
                {
                    this.OnStartConnectionModification(ConnectionModificationType.SwitchVariables);
                }
            }
            if (!this.connectionsChangingEventRaised)
            {
                this.connectionsChangingEventRaised = true;
                this.ConnectionsChanging?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Value in the instrument changed via program code and not via user interface (type A) => update instrument navigator
        /// The value has already is captured in the variable by the actual host provider and does not have to be written from here.
        /// </summary>
        /// <param name="pageId">Id of the page in ControlDesk's Page Detection Module queue. </param>
        private void OnValueChangedFromHackEvent(VaPageIDConstants pageId)
        {
        }

        /// <summary>
        /// When a manager's wrapped variable is deleted, the manager is disconnected through the
        /// full path with its checks, events and automation notifications.
        /// </summary>
        private void OnWrappedVariableDeleted(object sender, EventArgs e)
        {
            VariableManagerTableEditor vm = sender as VariableManagerTableEditor;
            if (vm != null)
            {
                this.DisconnectVariableManager(vm);
            }
        }

        /// <summary>
        /// Replace works like connect, except that replacing the function values first empties the
        /// whole page. Everything, including invalid tags with the right length, runs inside one
        /// SwitchVariables modification block.
        /// </summary>
        private void ReplaceVariableMenuEntry_Click(object sender, EventArgs eventArgs)
        {
            object[] eventTag = ((ToolStripMenuItem)sender).Tag as Array as object[];

            if (eventTag != null && eventTag.Length == 4)
            {
                this.OnStartConnectionModification(ConnectionModificationType.SwitchVariables);
                IVaVariableInfos variables = eventTag[0] as IVaVariableInfos;

                if (variables != null && variables.Count == 1)
                {
                    object instrumentPart = eventTag[1];

                    if (instrumentPart is InstrumentPart)
                    {
                        DataContainer dataContainer = eventTag[2] as DataContainer;

                        if (dataContainer != null)
                        {
                            object zAxisIndex = eventTag[3];

                            if (zAxisIndex is int)
                            {
                                IVaVariableInfo variable = variables.Item(0);

                                switch ((InstrumentPart)instrumentPart)
                                {
                                    case InstrumentPart.Main:
                                    case InstrumentPart.Tab:
                                    case InstrumentPart.FunctionValues:
                                        // Emptying the page first lets a variable of a different
                                        // size or kind take over without meeting the old axes in
                                        // the size check.
                                        this.DisconnectSelectedVariables(dataContainer);
                                        this.Connect(dataContainer.FunctionValues, variable);
                                        break;
                                    case InstrumentPart.XAxis:
                                        if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                        variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                                        {
                                            this.Connect(dataContainer.XInputQuantity, variable);
                                        }
                                        else
                                        {
                                            this.Connect(dataContainer.XAxis, variable);
                                        }
                                        break;
                                    case InstrumentPart.YAxis:
                                        if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                        variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                                        {
                                            this.Connect(dataContainer.YInputQuantity, variable);
                                        }
                                        else
                                        {
                                            this.Connect(dataContainer.YAxis, variable);
                                        }
                                        break;
                                    case InstrumentPart.ZAxis:
                                        {
                                            int index = (int)zAxisIndex;
                                            {
                                                if (index != -1)
                                                {
                                                    if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                                       variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                                                    {
                                                        this.Connect(dataContainer.ZAxes[index].InputQuantity, variable);
                                                    }
                                                    else
                                                    {
                                                        this.Connect(dataContainer.ZAxes[index].Axis, variable);
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    case InstrumentPart.WorkingPointX:
                                        if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                           variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                                        {
                                            this.Connect(dataContainer.XInputQuantity, variable);
                                        }
                                        break;
                                    case InstrumentPart.WorkingPointY:
                                        if (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                           variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D)
                                        {
                                            this.Connect(dataContainer.YInputQuantity, variable);
                                        }
                                        break;
                                    case InstrumentPart.WorkingPointZ:
                                        if ((int)zAxisIndex != -1 &&
                                           (variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue ||
                                           variable.VariableCharacteristics == VaVariableCharacteristicsConstants.vaVariableCharacteristicsValue1DOr2D))
                                        {
                                            this.Connect(dataContainer.ZAxes[(int)zAxisIndex].InputQuantity, variable);
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
                this.OnEndConnectionModification(ConnectionModificationType.SwitchVariables);
            }
        }

        /// <summary>
        /// Builds a two-entry menu for the part recorded as instrumentHitPart. For X and Y the axis
        /// entry is enabled only if the dragged variable's size fits, and the input quantity entry
        /// is always enabled. For Z both entries stay enabled and use the X icons.
        /// </summary>
        private void ShowConnectAxisContextMenu(Point position)
        {
            if (this.instrumentHitPart == InstrumentPart.XAxis)
            {
                // create context menu
                ContextMenuStrip contextMenu = new ContextMenuStrip();

                // The X axis entry is enabled only when DimensionsOk accepts draggedVariable on
                // the selected page.
                ToolStripMenuItem connectAsXAxis = new ToolStripMenuItem()
                {
                    Text = Resources.CONTEXTMENU_CONNECT_AS_XAXIS,
                    Image = Resources.XAxis,
                    Enabled = this.DimensionsOk(InstrumentPart.XAxis, this.draggedVariable, this.DataContainer),
                };
                connectAsXAxis.Click += this.ConnectAsXAxis_Click;
                _ = contextMenu.Items.Add(connectAsXAxis);

                ToolStripMenuItem connectAsInputQuantity = new ToolStripMenuItem()
                {
                    Text = Resources.CONTEXTMENU_CONNECT_AS_XINPUTQUANTITY,
                    Image = Resources.inputQuantity_X,
                };
                connectAsInputQuantity.Click += this.ConnectAsInputQuantityX_Click;
                _ = contextMenu.Items.Add(connectAsInputQuantity);

                contextMenu.Show(position);
            }
            else if (this.instrumentHitPart == InstrumentPart.YAxis)
            {
                // create context menu
                ContextMenuStrip contextMenu = new ContextMenuStrip();

                // Same as the X axis entry, but checked for the Y axis.
                ToolStripMenuItem connectAsYAxis = new ToolStripMenuItem()
                {
                    Text = Resources.CONTEXTMENU_CONNECT_AS_YAXIS,
                    Image = Resources.YAxis,
                    Enabled = this.DimensionsOk(InstrumentPart.YAxis, this.draggedVariable, this.DataContainer),
                };
                connectAsYAxis.Click += this.ConnectAsYAxis_Click;
                _ = contextMenu.Items.Add(connectAsYAxis);

                ToolStripMenuItem connectAsInputQuantity = new ToolStripMenuItem()
                {
                    Text = Resources.CONTEXTMENU_CONNECT_AS_YINPUTQUANTITY,
                    Image = Resources.inputQuantity_Y,
                };
                connectAsInputQuantity.Click += this.ConnectAsInputQuantityY_Click;
                _ = contextMenu.Items.Add(connectAsInputQuantity);

                contextMenu.Show(position);
            }
            else if (this.instrumentHitPart == InstrumentPart.ZAxis)
            {
                // create context menu
                ContextMenuStrip contextMenu = new ContextMenuStrip();

                // No size check here; ConnectAsZAxis_Click only checks that the stored index still
                // exists.
                ToolStripMenuItem connectAsZAxis = new ToolStripMenuItem()
                {
                    Text = Resources.CONTEXTMENU_CONNECT_AS_ZAXIS,
                    Image = Resources.XAxis,
                };
                connectAsZAxis.Click += this.ConnectAsZAxis_Click;
                _ = contextMenu.Items.Add(connectAsZAxis);

                ToolStripMenuItem connectAsInputQuantity = new ToolStripMenuItem()
                {
                    Text = Resources.CONTEXTMENU_CONNECT_AS_ZINPUTQUANTITY,
                    Image = Resources.inputQuantity_X,
                };
                connectAsInputQuantity.Click += this.ConnectAsInputQuantityZ_Click;
                _ = contextMenu.Items.Add(connectAsInputQuantity);

                contextMenu.Show(position);
            }
        }
        #endregion PRIVATE METHODS

        #region VARIABLES

        /// <summary>
        /// Cache for TableEditorAttribute. It is static, so all instances share it.
        /// </summary>
        private static InstrumentAttributes tableEditorAttribute;
        /// <summary>
        /// Accessors subscribed during a page clearing. ConnectToHackEvent fills the list and
        /// DisconnectFromHackEvent empties it.
        /// </summary>
        private readonly List<IVaVariableAccessorEvents> accessorHackEvents = new List<IVaVariableAccessorEvents>();
        /// <summary>
        /// Serializes Dispose.
        /// </summary>
        private readonly object lockObject = new object();
        /// <summary>
        /// True between a raised ConnectionsChanging and its matching ConnectionsChanged.
        /// </summary>
        private bool connectionsChangingEventRaised;
        /// <summary>
        /// Variable kept from a drop until the user picks an entry in the axis choice menu; the
        /// handlers reset it to null.
        /// </summary>
        private torneTec.Common.VariableAccessLib.IVaVariableInfo draggedVariable;
        /// <summary>
        /// Instrument part under the cursor at the last VariablesAreSupported call; drop routing
        /// and highlighting use it.
        /// </summary>
        private InstrumentPart instrumentHitPart;
        /// <summary>
        /// Marks a change that clears connections. It makes OnConnectionsChanging open, and
        /// OnConnectionsChanged close, a SwitchVariables modification block.
        /// </summary>
        private bool isDeletingConnections;
        /// <summary>
        /// Set while loading so that ConnectionsChanged waits for OnEndCreating.
        /// </summary>
        private bool raiseConnectionsChangedOnEndCreating;
        /// <summary>
        /// Z axis chosen at drop time for the Z menu handlers; -1 means none.
        /// </summary>
        private int targetZAxisIndex = -1;

        #endregion VARIABLES

#pragma warning restore CS1591
    }
}
#pragma warning restore CS1591
