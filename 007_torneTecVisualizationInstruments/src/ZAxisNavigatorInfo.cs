/*
 * Navigator node for one Z axis of the table editor, labelled with that axis's index and listing
 * its input quantity as a child. It stores the index and overrides drag-enter so that a dragged
 * variable is accepted only when it can connect to this particular Z axis.
 */
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
  internal class ZAxisNavigatorInfo : AxisNavigatorInfo
  {
    private readonly int index;

    public override void OnDragEnter(DragEventArgs e)
    {
      // Drops are considered only when the instrument exists, is active and allows connecting, and
      // connection assignment is off. Otherwise the earlier drag state and effect are left as they
      // are.
      if (Instrument != null && !DataContainer.IsConnectionAssignmentEnabled && Instrument.IsConnectingAllowed && Instrument.IsActive)
      {
        // Both are reset first, so a rejected drag keeps no variable from an earlier drag and
        // shows no drop effect.
        DraggedVariableInfo = null;
        e.Effect = DragDropEffects.None;
        if (Instrument.IsConnectingAllowed)
        {
          IVaVariableDataObject variableDataObject = ConnectionObject?.VarAccessManager?.GetVariableDataObject(e.Data);
          // Only a valid data object holding exactly one variable, which the connection object
          // accepts for this part and this Z index, is taken. That variable is kept in
          // DraggedVariableInfo and the effect becomes Copy.
          if ((variableDataObject != null) && variableDataObject.Valid && (variableDataObject.VariableInfos.Count == 1) &&
            (VariableManager is VariableManagerTableEditor variableManager) &&
            (ConnectionObject.IsInstrumentNavigatorConnectable(variableManager.DataContainer, variableDataObject.VariableInfos.Item(0), variableManager.InstrumentPart, index)))
          {
            DraggedVariableInfo = variableDataObject.VariableInfos.Item(0);
            e.Effect = DragDropEffects.Copy;
          }
        }
      }
    }

    internal ZAxisNavigatorInfo(ZAxis zaxis) :
      base(zaxis.Axis, "Z-Axis " + zaxis.Index.ToString(), Resources.XAxis)
    {
      this.Children = new InputQuantityNavigatorInfos(zaxis.InputQuantity, "Input Quantity", Resources.inputQuantity_X);
      this.index = zaxis.Index;
    }
  }
}
