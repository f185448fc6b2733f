// Stand-in for the host's online variable access (the variable access manager of the layout host,
// backed by the value-store COM objects): a layout's variables kept in memory by path, each holding
// its value in a value store, handed to instruments as variable infos and accessors.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.Common.VariableAccessLib;
using torneTec.ValueStoreKernelLib3;

namespace torneTec.Visualization.Layouter
{
    /// <summary>The variables the layout's instruments can connect to, found by path.</summary>
    public partial class VariableAccess : IVaVariableAccessManager, IVaVariableSelection
    {
        private readonly Dictionary<string, Variable> m_Variables = new Dictionary<string, Variable>(StringComparer.Ordinal);

        /// <summary>The variables last selected in the variable browser.</summary>
        public IVaVariableInfos SelectedVariables { get; private set; } = new VaVariableInfos();

        public Variable Add(Variable variable)
        {
            m_Variables[variable.Path] = variable;
            return variable;
        }

        public IVaVariableInfo GetVariableInfo(object variable) => variable is string path && m_Variables.TryGetValue(path, out Variable found) ? found : variable as IVaVariableInfo;

        public IVaVariableAccessor GetVariableAccessor(IVaVariableInfo variableInfo) => GetVariableAccessor(variableInfo, VaVariableAccessType.vaVariableAccessReadWrite);

        public IVaVariableAccessor GetVariableAccessor(IVaVariableInfo variableInfo, VaVariableAccessType accessType) => variableInfo != null && m_Variables.TryGetValue(variableInfo.Path, out Variable found) ? found : null;

        public object CreateInstance(Guid interfaceId) => VariableAccessManager.CreateInstance(interfaceId);

        public IVaVariableDataObject GetVariableDataObject(object data) => new VariableDataObject((data as IDataObject)?.GetData(torneTecDragDropFormat.torneTecVariableInfo) as IVaVariableInfos ?? data as IVaVariableInfos);

        public IVaVariableSelection VariableSelection => this;

        public void ClearGUISelection() => SelectedVariables = new VaVariableInfos();

        public void SelectVariables(IVaVariableInfos variables) => SelectedVariables = variables;

        private sealed class VariableDataObject : IVaVariableDataObject
        {
            public VariableDataObject(IVaVariableInfos variables)
            {
                VariableInfos = variables;
            }

            public bool Valid => VariableInfos != null && VariableInfos.Count > 0;

            public IVaVariableInfos VariableInfos { get; }
        }
    }

    /// <summary>
    /// One variable: its path, characteristic and dimensions, and its value as a value store
    /// (values column by column: X index first). It is its own accessor. A map or curve is a
    /// structure: its value holds its parts, the function values (FNC_VALUES) and the axis points
    /// (AXIS_PTS_X, a map's AXIS_PTS_Y; here 1, 2, ...), each a variable info of its own.
    /// </summary>
    public partial class Variable : IVaVariableInfo, IVaVariableAccessor, IVaDimensions, IVaStructureVariableInfo, IVaAxisVariableInfo
    {
        private readonly int[] m_Dimensions;

        private readonly Dictionary<VaStructureSubVariableConstants, Variable> m_Parts = new Dictionary<VaStructureSubVariableConstants, Variable>();

        public Variable(string path, VaVariableCharacteristicsConstants characteristics, double[] values, params int[] dimensions)
        {
            Path = path;
            VariableCharacteristics = characteristics;
            m_Dimensions = dimensions;
            var store = new ValueStoreClass();
            store.Configure(5, values.Length, 1);
            store.SetDimensions(dimensions.Length > 0 ? dimensions[0] : 1, dimensions.Length > 1 ? dimensions[1] : 0, 0);
            store.Put8ByteArray(values.Length, values, 5);
            Value = store;
            if (characteristics == VaVariableCharacteristicsConstants.CharMap || characteristics == VaVariableCharacteristicsConstants.CharCurve)
            {
                m_Parts[VaStructureSubVariableConstants.vaStructureSubVariableTypeMap] = new Variable(path + "/FNC_VALUES", VaVariableCharacteristicsConstants.ValueBlock, values, dimensions);
                for (int axis = 0; axis < dimensions.Length; axis++)
                {
                    double[] points = new double[dimensions[axis]];
                    for (int i = 0; i < points.Length; i++)
                    {
                        points[i] = i + 1;
                    }
                    m_Parts[axis == 0 ? VaStructureSubVariableConstants.vaStructureSubVariableTypeXAxis : VaStructureSubVariableConstants.vaStructureSubVariableTypeYAxis] =
                        new Variable(path + (axis == 0 ? "/AXIS_PTS_X" : "/AXIS_PTS_Y"), VaVariableCharacteristicsConstants.AxisPoints, points, points.Length);
                }
                var structure = new ValueStoreClass();
                foreach (Variable part in m_Parts.Values)
                {
                    ((IValueStores)structure.ValueStores).Add(part.VariableName, part.Value);
                }
                Value = structure;
            }
        }

        public string Path { get; }

        public string VariableName => Path.Substring(Path.LastIndexOfAny(new[] { '/', '.', '\\' }) + 1);

        public object AutomationObject => this;

        public IVaDimensions Dimensions => this;

        public VaVariableCharacteristicsConstants VariableCharacteristics { get; }

        public VaDataTypeConstants DataType => VaDataTypeConstants.VaDataTypeFloat;

        public bool IsBitVariable => false;

        public object OriginalElement => this;

        public IVaVariableInfo VariableInfo => this;

        /// <summary>The variable's current value.</summary>
        public IValueStore Value { get; }

        int ILongs.Count => m_Dimensions.Length;

        int ILongs.Item(int index) => m_Dimensions[index];

        public void ShowVariableInfo()
        {
        }

        /// <summary>A part of a map or curve; <c>null</c> for any other part or variable.</summary>
        public IVaVariableInfo GetVariableInfo(VaStructureSubVariableConstants subVariable) => m_Parts.TryGetValue(subVariable, out Variable part) ? part : null;

        public bool IsCommon => false;

        public VaAxisKindConstants AxisKind => VaAxisKindConstants.vaAxisKindNormal;

        public bool IsResizeable => false;

        /// <summary>Writes a block of values (its dimensions and start indices say where) into the value.</summary>
        public void Write(IValueStore block) => Write((ValueStoreClass)Value, (ValueStoreClass)block);

        /// <summary>A block without values of its own holds blocks for the structure's parts, under their names.</summary>
        private static void Write(ValueStoreClass target, ValueStoreClass source)
        {
            if (source.NumberOfBaseValuesInItem == 0)
            {
                foreach (ValueStoreClass part in (IValueStores)source.ValueStores)
                {
                    if (((IValueStores)target.ValueStores)[part.Key] is ValueStoreClass targetPart)
                    {
                        Write(targetPart, part);
                    }
                }
                return;
            }
            var values = new double[target.NumberOfBaseValuesInItem];
            target.Fill8ByteArray(values.Length, values, 5, 0);
            var written = new double[source.NumberOfBaseValuesInItem];
            source.Fill8ByteArray(written.Length, written, 5, 0);
            int width = Math.Max(1, source.XDimension);
            for (int i = 0; i < written.Length; i++)
            {
                values[source.XStartIndex + i % width + target.XDimension * (source.YStartIndex + i / width)] = written[i];
            }
            target.Put8ByteArray(values.Length, values, 5);
        }
    }
}
