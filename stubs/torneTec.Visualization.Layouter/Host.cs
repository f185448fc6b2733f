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
        public static void Register(ref string path, IInstrumentRelatedFileManager fileManager)
        {
        }
    }

    /// <summary>Why the connections of an instrument change.</summary>
    public enum ConnectionModificationType
    {
        CreateInstrument,
        SwitchVariables,
    }

    public partial class CancellableConnectionChangedEventArgs : EventArgs
    {

        public bool Cancel { get; set; }

    }

    public partial class ConnectableInstrumentProcessControl
    {
        public bool ConnectingAllowed { get; set; }

    }

    public partial class ConnectionModificationEventArgs : EventArgs
    {

    }

    public partial class DeleteCommand
    {

    }

    public partial class DisplayFormatManagerConverted
    {











    }

    public partial class DisplayFormatManagerSource
    {

    }

    public partial class DisplayFormatsAccessor : global::torneTec.Visualization.Automation.IViDisplayFormats
    {

    }

    public partial class DragDataMergerVariables : global::torneTec.Visualization.DragAndDrop.IDragDataMerger
    {
        void IDragDataMerger.Append(object data) { }
        private string m_IDragDataMerger_Format;
        string IDragDataMerger.Format { get => m_IDragDataMerger_Format; }
        void IDragDataMerger.MergeIntoDataObject(System.Windows.Forms.DataObject target) { }



    }

    public partial interface IAutomationInfoProvider
    {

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

    }

    public partial interface IInstrumentCoreInternal
    {







        void Delete();
        void Deselect();
        void Redraw();
        void SelectMulti();

    }

    public partial interface IInstrumentRelatedFileManager
    {
    }


    public partial interface ILongs
    {
        int Count { get; }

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

    }

    public partial interface IVaRecordedVariableInfo
    {

    }

    public partial interface IVaStructureVariableInfo
    {

    }

    public partial interface IVaVariableConversionInfo
    {
        VaVariableConversionTypeConstants ConversionType { get; }

    }


    public partial interface IVaVariableInfoDataStructureInformation
    {

    }

    public partial interface IVaVariableSelection
    {
        void ClearGUISelection();

    }

    public partial interface IValueWriteContextMenuProvider
    {
    }

    public partial interface IVariableAdapter
    {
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


    public partial class SerializableEventHandlerSerializationInformation
    {
    }



    public partial class VariableAdapter
    {
        public bool VariableIsSupported { get; set; }

    }


    public partial class WarningConnectionImportFailed
    {

    }

    public partial class WarningConnectionImportWrongParameters
    {

    }
}
