/*
 * Navigator command that shows variable information for one part of a table-editor instrument. For
 * an X or Y axis of structured kind, it looks up the axis sub-variable of the part's main variable
 * and shows that sub-variable's info directly: VaAxis for X and VaRimAxis for Y. Every other part
 * or axis kind defers to the base command. If the manager is not a table-editor variable manager,
 * nothing happens.
 */
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Instruments.Navigator.Commands;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Navigator;

namespace torneTec.Visualization.Instruments.TableEditor
{
  public class TableEditorShowVariableInfoCommand : ShowVariableInfoCommand
  {
    internal TableEditorShowVariableInfoCommand(VariableManagerTableEditor variableManager)
      : base(variableManager) { }

    public override void Execute(NavigatorCommandContext context)
    {
      if (VariableManager is VariableManagerTableEditor variableManager)
      {
        if (variableManager.InstrumentPart == InstrumentPart.XAxis)
        {
          if ((variableManager is VariableManagerXAxis xAxis) && (xAxis.AxisKind == VaAxisKindConstants.VaStructuredAxis))
          {
            // A missing sub-variable yields null and the call is skipped. There is no fallback to
            // the base command in that case.
            VariableManagerTableEditor.GetVariableInfo(variableManager.MainVariableAccessor, VaStructureSubVariableConstants.VaAxis)?.ShowVariableInfo();
          }
          else
          {
            base.Execute(context);
          }
        }
        else if (variableManager.InstrumentPart == InstrumentPart.YAxis)
        {
          if ((variableManager is VariableManagerYAxis yAxis) && (yAxis.AxisKind == VaAxisKindConstants.VaStructuredAxis))
          {
            VariableManagerTableEditor.GetVariableInfo(variableManager.MainVariableAccessor, VaStructureSubVariableConstants.VaRimAxis)?.ShowVariableInfo();
          }
          else
          {
            base.Execute(context);
          }
        }
        else
        {
          base.Execute(context);
        }
      }
    }
  }
}
