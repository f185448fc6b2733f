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
    public static class VariableCharacteristicsImageProvider
    {
        public static Bitmap GetBitmap(object variableManager) => new Bitmap(16, 16);
    }

    /// <summary>Registers files an instrument refers to with the layout's file manager, which may move them.</summary>
    public static class InstrumentRelatedFileManagerAccess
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

    public class CancellableConnectionChangedEventArgs : EventArgs
    {

        public bool Cancel { get; set; }

    }

    public class ConnectableInstrumentProcessControl
    {
        public bool ConnectingAllowed { get; set; }

    }

    public class ConnectionModificationEventArgs : EventArgs
    {

    }

    public class DeleteCommand
    {

    }

    public class DisplayFormatManagerConverted
    {











    }

    public class DisplayFormatManagerSource
    {

    }

    public class DisplayFormatsAccessor : global::torneTec.Visualization.Automation.IViDisplayFormats
    {

    }

    public class DragDataMergerVariables : global::torneTec.Visualization.DragAndDrop.IDragDataMerger
    {
        void IDragDataMerger.Append(object data) { }
        private string m_IDragDataMerger_Format;
        string IDragDataMerger.Format { get => m_IDragDataMerger_Format; }
        void IDragDataMerger.MergeIntoDataObject(System.Windows.Forms.DataObject target) { }



    }

    public interface IAutomationInfoProvider
    {

    }

    public interface IBorder
    {
        bool Visible { get; }
        int Width { get; }









        bool Enabled { get; }
        BevelStyleConstants BevelInnerStyle { get; }
        BevelStyleConstants BevelOuterStyle { get; }

    }

    public interface IChartElement
    {










    }

    public interface ICurve
    {

    }

    public interface IDimensionColumn
    {











    }

    public interface IDimensionRow
    {

    }

    public interface IEventHandlerSerializationHelper
    {

    }

    public interface IInstrumentCoreInternal
    {







        void Delete();
        void Deselect();
        void Redraw();
        void SelectMulti();

    }

    public interface IInstrumentRelatedFileManager
    {
    }

    public interface ILine
    {

    }

    public interface ILongs
    {
        int Count { get; }

    }

    public interface IPoint2D
    {











    }

    /// <summary>Reads the user's settings.</summary>
    public interface IReadSettings
    {
        int ReadInt32(string key, string name, int defaultValue);
    }

    public interface ISupportsBorderInternal
    {

    }

    public interface ISupportsCustomColorInternal
    {

    }

    public interface ISupportsCustomFontInternal
    {

    }

    public interface IVaDeviceVariableInfo
    {

    }

    public interface IVaRecordedVariableInfo
    {

    }

    public interface IVaStructureVariableInfo
    {

    }

    public interface IVaVariableConversionInfo
    {
        VaVariableConversionTypeConstants ConversionType { get; }

    }

    public interface IVaVariableDataObject
    {
        bool Valid { get; }

    }

    public interface IVaVariableInfoDataStructureInformation
    {

    }

    public interface IVaVariableSelection
    {
        void ClearGUISelection();

    }

    public interface IValueWriteContextMenuProvider
    {
    }

    public interface IVariableAdapter
    {
    }

    public interface IViewPort
    {

    }

    public interface IWorkingPoint2D
    {

    }

    public interface IWorkingPoint3D
    {

    }

    public interface IZOrderInternal
    {
        void MoveDown();
        void MoveToBottom();
        void MoveToTop();
        void MoveUp();

    }


    public class KeyboardContextImpl : global::torneTec.Visualization.Layouter.IKeyboardContext
    {
        private string m_IKeyboardContext_Name;
        string IKeyboardContext.Name { get => m_IKeyboardContext_Name; }
        private IKeyboardContext m_IKeyboardContext_Parent;
        IKeyboardContext IKeyboardContext.Parent { get => m_IKeyboardContext_Parent; }



    }

    public delegate void MainConnectionChangeEventHandler(VariableManagerBase sender, ConnectionChangeEventArgs e);

    /// <summary>Enumerates the items of a navigator info list by index (<c>Count</c> and the indexer).</summary>
    public class NavigatorInfoEnumerator : IEnumerator<INavigatorInfo>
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


    public class SerializableEventHandlerSerializationInformation
    {
    }

    public class ValuePairListItem
    {
        public string ConvertedItem { get; set; }
        public double SourceItem { get; set; }

    }

    public class VariableAdapter
    {
        public bool VariableIsSupported { get; set; }

    }


    public class WarningConnectionImportFailed
    {

    }

    public class WarningConnectionImportWrongParameters
    {

    }
}
