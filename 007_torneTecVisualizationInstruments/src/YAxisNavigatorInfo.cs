/*
 * Navigator node for the table editor's Y axis, labelled Y-Axis, whose child lists the data
 * container's Y input quantity.
 */
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
  internal class YAxisNavigatorInfo : AxisNavigatorInfo
  {
    internal YAxisNavigatorInfo(VariableManagerYAxis variableManager) :
      base(variableManager, "Y-Axis", Resources.YAxis)
    {
      this.Children = new InputQuantityNavigatorInfos(variableManager.DataContainer.YInputQuantity, "Input Quantity", Resources.inputQuantity_Y);
    }
  }
}
