// Stand-in for the layout host's navigator commands for connected instrument parts
// (torneTec.Visualization.Instruments.Navigator.Commands): the state the commands work on — the
// variables offered by the host (variable browser selection, clipboard) and the instrument they act on.
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Layouter;
using torneTec.Visualization.Navigator;

namespace torneTec.Visualization.Instruments.Navigator
{
    /// <summary>Which connections a variable add command makes.</summary>
    public enum SupportsMultiConnection
    {
        None,
        Variables,
    }
}

namespace torneTec.Visualization.Instruments.Navigator.Commands
{
    public abstract partial class VariableCommandBase
    {
        /// <summary>The navigator item the command belongs to.</summary>
        public NavigatorInfoBase NavigatorInfo { get; set; }

        public SupportsMultiConnection SupportsMultiConnection { get; set; }

        public SupportedVariableCharacteristicsMode SupportedVariableCharacteristicsMode { get; set; }

        public List<VaVariableCharacteristicsConstants> CustomVariableCharacteristics { get; set; }

        /// <summary>The variables the host offers the command (the variable browser's selection).</summary>
        public IVaVariableInfos VariableInfos { get; set; }

        /// <summary>The variables a copy or cut command put on the clipboard.</summary>
        protected IVaVariableInfos VariableInfosFromClipboard => Clipboard.GetData(typeof(IVaVariableInfos).FullName) as IVaVariableInfos;

        /// <summary>The variable the command's manager is connected to, as a collection.</summary>
        protected IVaVariableInfos SelectedVariableInfos
        {
            get
            {
                IVaVariableInfo info = VariableManager?.GetVariableInfo();
                if (info == null)
                {
                    return null;
                }
                var infos = new VaVariableInfos();
                infos.Add(info);
                return infos;
            }
        }

        protected ConnectableInstrument Instrument => VariableManager?.Instrument as ConnectableInstrument;

        protected ConnectionObject ConnectionObject => VariableManager?.ConnectionObject;

        protected IVaVariableAccessManager VariableAccessManager => ConnectionObject?.VarAccessManager;
    }
}
