/*
 * Four clipboard-style commands (copy, cut, delete and paste) that act on the single variable
 * connected to one table-editor part. Copy and cut give the base commands a fresh collection that
 * holds just the manager's variable info, built through the variable access manager. Cut and
 * delete remove the variable by disconnecting the manager. All Enabled checks require the full
 * feature set and an active instrument; cut, delete and paste also require an unlocked layout.
 * Paste accepts exactly one clipboard variable and connects it only when the connection object
 * reports it as connectable to this part.
 */
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Instruments.Navigator.Commands;
using torneTec.Visualization.Instruments.TableEditor.Properties;
using torneTec.Visualization.Navigator;


namespace torneTec.Visualization.Instruments.TableEditor
{
  internal class TableEditorVariableCopyCommand : VariableCopyCommand
  {
    internal TableEditorVariableCopyCommand(VariableManagerTableEditor variableManager)
      : base(variableManager)
    {
    }

    public override bool Enabled
    {
      get
      {
        if (VariableManager is VariableManagerTableEditor variableManager && (VisualizationFeatures.Full))
        {
          ConnectableInstrument instrument = Instrument;
          if ((instrument != null) && instrument.IsActive)
          {
            if (VariableManager is VariableManagerAxis axisManager)
            {
              // Copy is refused for functional and vector axes even when they are connected. Other
              // axis kinds, and parts that are not axes, only need a connected variable.
              return (axisManager.AxisKind != VaAxisKindConstants.VaFunctionalAxis) && (axisManager.AxisKind != VaAxisKindConstants.VaVectorAxis) && variableManager.IsConnected;
            }
            else
            {
              return variableManager.IsConnected;
            }
          }
        }
        return false;
      }
    }

    /// <summary>
    /// Returns a new collection holding this manager's variable info, or null when none can be created.
    /// </summary>
    protected override IVaVariableInfos ConnectedVariableInfos
    {
      get
      {
        IVaVariableAccessManager manager = VariableAccessManager;
        if ((VariableManager is VariableManagerTableEditor variableManager) && (manager != null))
        {
          // A new collection is created on each read, so it holds only the current variable. If
          // the created instance is not an IVaVariableInfos, the result is null.
          IVaVariableInfos infos = manager.CreateInstance(typeof(IVaVariableInfos).GUID) as IVaVariableInfos;
          infos?.Add(variableManager.GetVariableInfo());
          return infos;
        }
        return null;
      }
    }
  }

  internal class TableEditorVariableCutCommand : VariableCutCommand
  {
    internal TableEditorVariableCutCommand(VariableManagerTableEditor variableManager)
      : base(variableManager)
    {
    }

    public override bool Enabled
    {
      get
      {
        // Cut needs a connected, disconnectable variable and an unlocked layout, because its
        // removal step disconnects the part.
        if (VariableManager is VariableManagerTableEditor variableManager && (VariableManager.IsConnected) && (VisualizationFeatures.Full))
        {
          ConnectableInstrument instrument = Instrument;
          if ((instrument != null) && instrument.IsActive && (!instrument.IsLayoutLocked))
          {
            return variableManager.IsDisconnectable;
          }
        }
        return false;
      }
    }

    /// <summary>
    /// Built the same way as in the copy command: one info taken from the manager, or null when
    /// there is no access manager.
    /// </summary>
    protected override IVaVariableInfos ConnectedVariableInfos
    {
      get
      {
        IVaVariableAccessManager manager = VariableAccessManager;
        if ((VariableManager is VariableManagerTableEditor variableManager) && (manager != null))
        {
          IVaVariableInfos infos = manager.CreateInstance(typeof(IVaVariableInfos).GUID) as IVaVariableInfos;
          infos?.Add(variableManager.GetVariableInfo());
          return infos;
        }
        return null;
      }
    }

    /// <summary>
    /// Removal means disconnecting this part's variable. A manager of another type makes this a
    /// no-op.
    /// </summary>
    protected override void VariableDelete()
    {
      (VariableManager as VariableManagerTableEditor)?.Disconnect();
    }
  }

  internal class TableEditorVariableDeleteCommand : VariableDeleteCommand
  {
    internal TableEditorVariableDeleteCommand(VariableManagerTableEditor variableManager)
      : base(variableManager)
    {
    }

    public override bool Enabled
    {
      get
      {
        // Same availability rule as cut: connected, disconnectable, active instrument, unlocked
        // layout.
        if (VariableManager is VariableManagerTableEditor variableManager && (VariableManager.IsConnected) && (VisualizationFeatures.Full))
        {
          ConnectableInstrument instrument = Instrument;
          if ((instrument != null) && instrument.IsActive && (!instrument.IsLayoutLocked))
          {
            return variableManager.IsDisconnectable;
          }
        }
        return false;
      }
    }

    protected override void VariableDelete()
    {
      (VariableManager as VariableManagerTableEditor)?.Disconnect();
    }
  }

  internal class TableEditorVariablePasteCommand : VariablePasteCommand
  {
    internal TableEditorVariablePasteCommand(VariableManagerTableEditor variableManager)
      : base(variableManager)
    {
    }

    public override bool Enabled
    {
      get
      {
        // Exactly one clipboard variable is accepted. An empty clipboard, or one holding several
        // variables, disables paste.
        if ((VariableInfosFromClipboard != null) && (VariableInfosFromClipboard.Count == 1) && (VisualizationFeatures.Full))
        {
          ConnectableInstrument instrument = Instrument;
          if ((instrument != null) && instrument.IsActive && (!instrument.IsLayoutLocked))
          {
            if (ConnectionObject is ConnectionObjectTableEditor connectionObject)
            {
              if (VariableManager is VariableManagerTableEditor variableManager)
              {
                // Z axes pass their own index to the connectability check and every other part
                // passes -1, the same as in the add command.
                if (VariableManager is VariableManagerZAxis variableManager2)
                {
                  return (connectionObject.IsInstrumentNavigatorConnectable(variableManager.DataContainer, VariableInfosFromClipboard.Item(0),
                    variableManager.InstrumentPart, variableManager2.Index));
                }
                else
                {
                  return (connectionObject.IsInstrumentNavigatorConnectable(variableManager.DataContainer, VariableInfosFromClipboard.Item(0),
                    variableManager.InstrumentPart, -1));
                }
              }
            }
          }
        }
        return false;
      }
    }

    protected override void VariablePaste()
    {
      if ((VariableInfosFromClipboard != null) && (VariableInfosFromClipboard.Count == 1) && (VariableManager is VariableManagerTableEditor variableManager))
      {
        // Page-manager updates are locked before connecting and unlocked afterwards. If any link
        // in the container, instrument or page-manager chain is null, both calls are skipped.
        variableManager.DataContainer?.Instrument?.PageManager?.LockUpdates();
        variableManager.Connect(VariableInfosFromClipboard.Item(0));
        variableManager.DataContainer?.Instrument?.PageManager?.UnlockUpdates();
      }
    }
  }
}
