/*
 * Navigator command that selects, in the variable browser, the variables behind one part of a
 * table-editor instrument. It runs in three steps that share one static collection. Executing
 * creates the collection through the variable access manager. Execute adds the variable infos for
 * this part. Executed clears the browser's current selection, selects the collected variables, and
 * resets the collection to null. Because the field is static, every instance writes into the same
 * collection until Executed clears it.
 */
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Instruments.Navigator.Commands;
using torneTec.Visualization.Instruments.Navigator;
using torneTec.Visualization.Navigator;

namespace torneTec.Visualization.Instruments.TableEditor
{
  public class TableEditorSelectInVariableBrowserCommand : SelectInVariableBrowserCommand
  {
    private static IVaVariableInfos variableInfos;

    internal TableEditorSelectInVariableBrowserCommand(VariableManagerTableEditor variableManager)
      : base(variableManager) { }

    public override void Execute(NavigatorCommandContext context)
    {
      if (VariableAccessManager == null)
      {
        return;
      }
      // The collection is also created here, for the case where Execute runs without a preceding
      // Executing or after Executed has reset it to null.
      if (variableInfos == null)
      {
        variableInfos = VariableAccessManager.CreateInstance(typeof(IVaVariableInfos).GUID) as IVaVariableInfos;
      }
      if (VariableManager is VariableManagerTableEditor variableManager)
      {
        // For a structured axis, the axis sub-variable of the main variable is added instead of
        // the selected infos: X uses VaAxis and Y uses VaRimAxis. A lookup that returns null adds
        // nothing.
        if (variableManager.InstrumentPart == InstrumentPart.XAxis)
        {
          if ((variableManager is VariableManagerXAxis xAxis) && (xAxis.AxisKind == VaAxisKindConstants.VaStructuredAxis))
          {
            IVaVariableInfo axisVariableInfo = VariableManagerTableEditor.GetVariableInfo(variableManager.MainVariableAccessor, VaStructureSubVariableConstants.VaAxis);
            if (axisVariableInfo != null)
            {
              variableInfos.Add(axisVariableInfo);
            }
          }
          else
          {
            foreach (IVaVariableInfo variableInfo in SelectedVariableInfos)
            {
              variableInfos.Add(variableInfo);
            }
          }
        }
        else if (variableManager.InstrumentPart == InstrumentPart.YAxis)
        {
          if ((variableManager is VariableManagerYAxis yAxis) && (yAxis.AxisKind == VaAxisKindConstants.VaStructuredAxis))
          {
            IVaVariableInfo axisVariableInfo = VariableManagerTableEditor.GetVariableInfo(variableManager.MainVariableAccessor, VaStructureSubVariableConstants.VaRimAxis);
            if (axisVariableInfo != null)
            {
              variableInfos.Add(axisVariableInfo);
            }
          }
          else
          {
            foreach (IVaVariableInfo variableInfo in SelectedVariableInfos)
            {
              variableInfos.Add(variableInfo);
            }
          }
        }
        else
        {
          // Every other instrument part, like non-structured axes, uses the base class's selected
          // variable infos.
          foreach (IVaVariableInfo variableInfo in SelectedVariableInfos)
          {
            variableInfos.Add(variableInfo);
          }
        }
      }
    }

    public override void Executed(NavigatorCommandContext context)
    {
      IVaVariableSelection variableSelection = VariableAccessManager?.VariableSelection;
      if (variableSelection != null)
      {
        // Clearing first makes the browser show only the variables collected in this run instead
        // of adding them to an earlier selection.
        variableSelection.ClearGUISelection();
        variableSelection.SelectVariables(variableInfos);
      }
      // The collection is reset even when no selection service exists, so the next run starts with
      // a fresh one.
      variableInfos = null;
    }

    public override void Executing(NavigatorCommandContext context)
    {
      // The base behaviour runs first. Without an access manager the collection stays null, and
      // Execute then returns early.
      base.Executing(context);
      if (VariableAccessManager == null)
      {
        return;
      }
      if (variableInfos == null)
      {
        variableInfos = VariableAccessManager.CreateInstance(typeof(IVaVariableInfos).GUID) as IVaVariableInfos;
      }
    }
  }
}
