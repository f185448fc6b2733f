// Stand-in for the layout host's navigator support for instruments (torneTec.Visualization.Instruments.Navigator):
// the navigator item of a connectable instrument and the variable commands of a connected instrument part.
using System.Windows.Forms;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Layouter;
using torneTec.Visualization.Navigator;

namespace torneTec.Visualization.Instruments.Navigator
{
    /// <summary>The navigator item of an instrument: it shows the instrument's name and takes dropped variables.</summary>
    public abstract partial class ConnectableInstrumentNavigatorInfo : NavigatorInfoBase
    {
        public virtual void UpdateChildren() { }

        protected ConnectableInstrumentNavigatorInfo(ConnectableInstrument instrument)
        {
            Instrument = instrument;
        }

        public ConnectableInstrument Instrument { get; }

        public override string Text => Instrument?.Name ?? string.Empty;

        public override void OnDragDrop(DragEventArgs e) => Instrument?.ConnectionObject?.OnDragDrop(e);
    }
}

namespace torneTec.Visualization.Instruments.Navigator.Commands
{
    /// <summary>A navigator command that works on the variable of one variable manager.</summary>
    public abstract partial class VariableCommandBase : NavigatorCommandBase
    {

        protected VariableCommandBase(VariableManagerBase variableManager)
        {
            VariableManager = variableManager;
        }

        protected VariableManagerBase VariableManager { get; }
    }

    public abstract partial class VariableAddCommand : VariableCommandBase
    {
        protected VariableAddCommand(VariableManagerBase variableManager) : base(variableManager) { }
    }

    /// <summary>Copies the connected variables to the clipboard.</summary>
    public abstract partial class VariableCopyCommand : VariableCommandBase
    {
        protected VariableCopyCommand(VariableManagerBase variableManager) : base(variableManager) { }

        protected virtual IVaVariableInfos ConnectedVariableInfos => null;

        public override void Execute(NavigatorCommandContext context)
        {
            IVaVariableInfos variables = ConnectedVariableInfos;
            if (variables != null)
            {
                Clipboard.SetData(typeof(IVaVariableInfos).FullName, variables);
            }
        }
    }

    /// <summary>Copies the connected variables to the clipboard and disconnects them.</summary>
    public abstract partial class VariableCutCommand : VariableCopyCommand
    {
        protected VariableCutCommand(VariableManagerBase variableManager) : base(variableManager) { }

        protected virtual void VariableDelete() { }

        public override void Execute(NavigatorCommandContext context)
        {
            base.Execute(context);
            VariableDelete();
        }
    }

    public abstract partial class VariableDeleteCommand : VariableCommandBase
    {
        protected VariableDeleteCommand(VariableManagerBase variableManager) : base(variableManager) { }

        protected virtual void VariableDelete() { }

        public override void Execute(NavigatorCommandContext context) => VariableDelete();
    }

    public abstract partial class VariablePasteCommand : VariableCommandBase
    {
        protected VariablePasteCommand(VariableManagerBase variableManager) : base(variableManager) { }

        protected virtual void VariablePaste() { }

        public override void Execute(NavigatorCommandContext context) => VariablePaste();
    }

    public abstract partial class SelectInVariableBrowserCommand : VariableCommandBase
    {
        protected SelectInVariableBrowserCommand(VariableManagerBase variableManager) : base(variableManager) { }
    }

    public abstract partial class ShowVariableInfoCommand : VariableCommandBase
    {
        protected ShowVariableInfoCommand(VariableManagerBase variableManager) : base(variableManager) { }
    }
}
