// Stand-in for further types of the layout host's instrument framework (torneTec.Visualization).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Common.Automation;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;
using torneTec.Visualization.DragAndDrop;
using torneTec.Visualization.Layouter;
using torneTec.Visualization.Navigator;

namespace torneTec.Visualization
{
    /// <summary>The icon of a variable's characteristic (scalar, curve, map ...) in the navigator and property panel.</summary>
    public static partial class VariableCharacteristicsImageProvider
    {
        public static Bitmap GetBitmap(object variableManager) => new Bitmap(16, 16);
    }

    /// <summary>Registers files an instrument refers to with the layout's file manager, which may move them.</summary>
    public static partial class InstrumentRelatedFileManagerAccess
    {
        /// <summary>Makes <paramref name="path"/> relative to the file manager's directory when it lies below it.</summary>
        public static void Register(ref string path, IInstrumentRelatedFileManager fileManager)
        {
            string directory = fileManager?.Directory;
            if (!string.IsNullOrEmpty(directory) && path != null && path.StartsWith(directory, StringComparison.OrdinalIgnoreCase))
            {
                path = path.Substring(directory.Length).TrimStart('\\', '/');
            }
        }
    }

    /// <summary>Why the connections of an instrument change.</summary>
    public enum ConnectionModificationType
    {
        CreateInstrument,
        SwitchVariables,
    }

    /// <summary>A connection about to be added, which automation clients may cancel.</summary>
    public partial class CancellableConnectionChangedEventArgs : EventArgs, global::torneTec.Visualization.Automation.IViConnectionAddingEventArgs
    {
        public CancellableConnectionChangedEventArgs(object connectionObject, string propertyName, object variable)
        {
            ConnectionObject = connectionObject;
            PropertyName = propertyName;
            Variable = variable;
        }

        public object ConnectionObject { get; }

        public string PropertyName { get; }

        public object Variable { get; }

        public bool Cancel { get; set; }
    }

    public partial class ConnectableInstrumentProcessControl
    {
        public bool ConnectingAllowed { get; set; }

    }

    public partial class ConnectionModificationEventArgs : EventArgs
    {

    }

    public partial class DeleteCommand : global::torneTec.Visualization.Navigator.NavigatorCommandBase
    {
        public DeleteCommand(global::torneTec.Visualization.Navigator.INavigatorInfo navigatorInfo)
        {
            NavigatorInfo = navigatorInfo;
        }

        public global::torneTec.Visualization.Navigator.INavigatorInfo NavigatorInfo { get; }
    }

    public partial class DisplayFormatManagerConverted : DisplayFormat
    {

    }

    public partial class DisplayFormatManagerSource : DisplayFormat
    {

    }

    public partial class DisplayFormatsAccessor : global::torneTec.Visualization.Automation.IViDisplayFormats
    {
        public DisplayFormatsAccessor(VariableManagerBase variableManager)
        {
            VariableManager = variableManager;
        }

        public VariableManagerBase VariableManager { get; }
    }

    /// <summary>Collects dragged variables (variable info collections) into one drag data object.</summary>
    public partial class DragDataMergerVariables : global::torneTec.Visualization.DragAndDrop.IDragDataMerger
    {
        private readonly VaVariableInfos m_Variables = new VaVariableInfos();

        public DragDataMergerVariables(string format)
        {
            Format = format;
        }

        public DragDataMergerVariables(IVaVariableAccessManager variableAccessManager)
            : this(torneTecDragDropFormat.torneTecVariableInfo)
        {
        }

        public string Format { get; }

        public void Append(object data)
        {
            if (data is IVaVariableInfos infos)
            {
                foreach (IVaVariableInfo info in infos.ToEnumerable())
                {
                    m_Variables.Add(info);
                }
            }
            else if (data is IVaVariableInfo info)
            {
                m_Variables.Add(info);
            }
        }

        public void MergeIntoDataObject(System.Windows.Forms.DataObject target) => target.SetData(Format, m_Variables);
    }

    public partial interface IAutomationInfoProvider
    {
        string GetPythonReference(object automationObject);
    }

    public partial interface IBorder
    {
        bool Visible { get; }
        int Width { get; }









        bool Enabled { get; }
        BevelStyleConstants BevelInnerStyle { get; }
        BevelStyleConstants BevelOuterStyle { get; }

    }





    public partial interface IEventHandlerSerializationHelper
    {
        System.Collections.Generic.IEnumerable<IEventHandlerSerializationInformation> GetEventHandlers(object automationObject);

        void CreateEventHandler(object automationObject, string name, string[] parameterNames, string body, bool enabled, string context);
    }

    public partial interface IInstrumentCoreInternal
    {







        void Delete();
        void Deselect();
        void Redraw();
        void SelectMulti();

    }

    /// <summary>Keeps the files an instrument refers to (pictures) with the layout.</summary>
    public partial interface IInstrumentRelatedFileManager
    {
        string Directory { get; }
    }




    /// <summary>Reads the user's settings.</summary>
    public partial interface IReadSettings
    {
        int ReadInt32(string key, string name, int defaultValue);
    }

    public partial interface ISupportsBorderInternal
    {

    }

    public partial interface ISupportsCustomColorInternal
    {

    }

    public partial interface ISupportsCustomFontInternal
    {

    }

    public partial interface IVaDeviceVariableInfo
    {
        string Path { get; }
    }

    public partial interface IVaRecordedVariableInfo
    {
        string FileName { get; }
    }

    public partial interface IVaStructureVariableInfo
    {
        IVaVariableInfo GetVariableInfo(VaStructureSubVariableConstants subVariable);
    }

    public partial interface IVaVariableConversionInfo
    {
        VaVariableConversionTypeConstants ConversionType { get; }

    }


    public partial interface IVaVariableInfoDataStructureInformation
    {
        bool IsRowOriented { get; }
    }


    public partial interface IValueWriteContextMenuProvider
    {
        ContextMenuStrip GetMenu();
    }




    public partial interface IZOrderInternal
    {
        void MoveDown();
        void MoveToBottom();
        void MoveToTop();
        void MoveUp();

    }


    /// <summary>A keyboard context of the host's shortcut handling, layered on its parent context.</summary>
    public partial class KeyboardContextImpl : global::torneTec.Common.Keyboard.IKeyboardContext
    {
        public KeyboardContextImpl(string name, global::torneTec.Common.Keyboard.IKeyboardContext parent)
        {
            Name = name;
            Parent = parent;
        }

        public string Name { get; }

        public global::torneTec.Common.Keyboard.IKeyboardContext Parent { get; }
    }

    public delegate void MainConnectionChangeEventHandler(VariableManagerBase sender, ConnectionChangeEventArgs e);

    /// <summary>Enumerates the items of a navigator info list by index (<c>Count</c> and the indexer).</summary>
    public partial class NavigatorInfoEnumerator : IEnumerator<INavigatorInfo>
    {
        private int m_Index = -1;

        private readonly INavigatorInfos m_Items;

        public NavigatorInfoEnumerator(INavigatorInfos items)
        {
            m_Items = items;
        }

        public INavigatorInfo Current => (INavigatorInfo)m_Items[m_Index];

        object System.Collections.IEnumerator.Current => Current;

        public bool MoveNext() => ++m_Index < m_Items.Count;

        public void Reset() => m_Index = -1;

        public void Dispose() { }
    }


    /// <summary>A serializable copy of a script event handler's information.</summary>
    [Serializable]
    public partial class SerializableEventHandlerSerializationInformation : IEventHandlerSerializationInformation
    {
        public SerializableEventHandlerSerializationInformation(IEventHandlerSerializationInformation source)
        {
            Name = source.Name;
            ParameterNames = source.ParameterNames;
            Body = source.Body;
            Enabled = source.Enabled;
            Context = source.Context;
        }

        public string Name { get; }
        public string[] ParameterNames { get; }
        public string Body { get; }
        public bool Enabled { get; }
        public string Context { get; }
    }



    public partial class VariableAdapter
    {
        public bool VariableIsSupported { get; set; }

    }


    /// <summary>A connection of an imported layout could not be made (instrument, variable path).</summary>
    public partial class WarningConnectionImportFailed : global::torneTec.Common.MessageHandler.BaseMessage
    {
        public WarningConnectionImportFailed(string instrumentName, string variablePath)
            : base(global::torneTec.Common.MessageHandler.Severity.Warning)
        {
            ModuleName = "Visualization";
            MessageCode = 201;
            AddParameter(instrumentName);
            AddParameter(variablePath);
        }
    }

    /// <summary>The connections handed to an instrument's import do not fit it (instrument).</summary>
    public partial class WarningConnectionImportWrongParameters : global::torneTec.Common.MessageHandler.BaseMessage
    {
        public WarningConnectionImportWrongParameters(string instrumentName)
            : base(global::torneTec.Common.MessageHandler.Severity.Warning)
        {
            ModuleName = "Visualization";
            MessageCode = 202;
            AddParameter(instrumentName);
        }
    }
}
