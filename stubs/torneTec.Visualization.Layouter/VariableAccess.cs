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
    /// (values column by column: X index first). It is its own accessor.
    /// </summary>
    public partial class Variable : IVaVariableInfo, IVaVariableAccessor, IVaDimensions
    {
        private readonly int[] m_Dimensions;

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

        /// <summary>Writes a block of values (its dimensions and start indices say where) into the value.</summary>
        public void Write(IValueStore block)
        {
            var source = (ValueStoreClass)block;
            var target = (ValueStoreClass)Value;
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
