/*
 * Navigator command that connects chosen variables to one part of a table-editor instrument. The
 * constructor limits the acceptable variables to the characteristics the variable manager reports.
 * Enabled decides availability from the navigator node, the instrument's state and the data
 * container's connection mode. Execute connects either a single variable, after a connectability
 * check, or a whole collection, through the connection object. The VariableManager property
 * re-exposes the base manager as the table-editor type.
 */
using torneTec.Visualization.Instruments.Navigator.Commands;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Navigator;


namespace torneTec.Visualization.Instruments.TableEditor
{
  public class TableEditorVariableAddCommand : VariableAddCommand
  {
    internal TableEditorVariableAddCommand(VariableManagerTableEditor variableManager)
      : base(variableManager)
    {
      // Custom mode makes the base command use CustomVariableCharacteristics. That value is read
      // once here from the manager; a null manager leaves it null.
      this.SupportedVariableCharacteristicsMode = Navigator.Commands.SupportedVariableCharacteristicsMode.Custom;
      this.CustomVariableCharacteristics = this.VariableManager?.SupportedVariableCharacteristics;
    }

    public override bool Enabled
    {
      get
      {
        NavigatorInfoBase navigatorInfo = NavigatorInfo;
        if ((navigatorInfo != null) && navigatorInfo.IsActive && VisualizationFeatures.Full)
        {
          ConnectableInstrument instrument = Instrument;
          // A locked layout disables adding, just like an inactive navigator node or instrument.
          if ((instrument != null) && instrument.IsActive && (!instrument.IsLayoutLocked))
          {
            VariableManagerTableEditor variableManager = VariableManager;
            if (variableManager != null)
            {
              // Unspecified mode disables the command. Automatic, Manual, Global and Local enable
              // it for every part. With any other mode, only the function-values part is enabled,
              // and every other part ends up returning false.
              ConnectionMode connectionMode = variableManager.DataContainer.ConnectionMode;
              if (connectionMode == ConnectionMode.Unspecified)
              {
                return false;
              }
              if ((connectionMode == ConnectionMode.Automatic) || (connectionMode == ConnectionMode.Manual)
                || (connectionMode == ConnectionMode.Global) || (connectionMode == ConnectionMode.Local))
              {
                return true;
              }
              if (variableManager.InstrumentPart == InstrumentPart.FunctionValues)
              {
                return true;
              }
              if ((variableManager.InstrumentPart == InstrumentPart.XAxis) ||
                (variableManager.InstrumentPart == InstrumentPart.YAxis) ||
                (variableManager.InstrumentPart == InstrumentPart.WorkingPointX) ||
                (variableManager.InstrumentPart == InstrumentPart.WorkingPointY) ||
                (variableManager.InstrumentPart == InstrumentPart.ZAxis) ||
                (variableManager.InstrumentPart == InstrumentPart.WorkingPointZ))
              {
                return ((connectionMode == ConnectionMode.Manual) || (connectionMode == ConnectionMode.Local));
              }
            }
          }
        }
        return false;
      }
    }

    /// <summary>
    /// The base property is hidden by a cast. A manager of another type throws
    /// InvalidCastException, while null passes through as null.
    /// </summary>
    public new VariableManagerTableEditor VariableManager
    {
      get
      {
        return (VariableManagerTableEditor)base.VariableManager;
      }
    }

    public override void Execute(NavigatorCommandContext context)
    {
      if (VariableInfos != null)
      {
        // A single variable goes through a connectability check against the target part. Several
        // variables are handed to the connection object together through ConnectWithVariables.
        if ((VariableInfos.Count == 1) && (VariableManager != null))
        {
          if (ConnectionObject is ConnectionObjectTableEditor connectionObject)
          {
            // Function values connect without a connectability check.
            if (VariableManager is VariableManagerFunctionValuess)
            {
              connectionObject.Connect(VariableManager, VariableInfos.Item(0));
            }
            else if (VariableManager is VariableManagerZAxis variableManager)
            {
              // Z axes pass their own index so the check targets that particular Z axis. Other
              // parts pass -1.
              if (connectionObject.IsInstrumentNavigatorConnectable(variableManager.DataContainer, VariableInfos.Item(0),
                variableManager.InstrumentPart, variableManager.Index))
              {
                connectionObject.Connect(VariableManager, VariableInfos.Item(0));
              }
            }
            else if (connectionObject.IsInstrumentNavigatorConnectable(VariableManager.DataContainer, VariableInfos.Item(0),
              VariableManager.InstrumentPart, -1))
            {
              connectionObject.Connect(VariableManager, VariableInfos.Item(0));
            }
          }
        }
        else
        {
          ConnectionObject?.ConnectWithVariables(VariableInfos);
        }
      }
    }
  }
}
