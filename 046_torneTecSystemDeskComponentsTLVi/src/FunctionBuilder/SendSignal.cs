/*
 * Bundles an id, an array of TLSubsystem instances and one SubsystemInput, set once in the
 * constructor and exposed only through read-only properties.
 */
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
  public class SendSignal
  {
    /// <summary>
    /// The array reference is kept as passed, so Subsystems returns that same array.
    /// </summary>
    private TLSubsystem[] subsystems;
    private SubsystemInput signalInput;
    private string id;

    public SendSignal(string id, TLSubsystem[] subsystems,  SubsystemInput signalInput )
    {
      this.subsystems = subsystems;
      this.signalInput = signalInput;
      this.id = id;
    }

    public TLSubsystem[] Subsystems
    {
      get
      {
        return subsystems;
      }
    }

    public SubsystemInput Signal
    {
      get
      {
        return signalInput;
      }
    }

    public string Id
    {
      get
      {
        return id;
      }
    }

  }
}
