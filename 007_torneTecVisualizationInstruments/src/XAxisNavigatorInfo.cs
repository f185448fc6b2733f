/*
 * Navigator node for the table editor's X axis, labelled X-Axis, whose child lists the data
 * container's X input quantity.
 */
using torneTec.Visualization.Instruments.TableEditor.Properties;

namespace torneTec.Visualization.Instruments.TableEditor
{
  internal class XAxisNavigatorInfo : AxisNavigatorInfo
  {
    internal XAxisNavigatorInfo(VariableManagerXAxis variableManager) :
      base(variableManager, "X-Axis", Resources.XAxis)
    {
      this.Children = new InputQuantityNavigatorInfos(variableManager.DataContainer.XInputQuantity, "Input Quantity", Resources.inputQuantity_X);
    }
  }
}
