using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Properties;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
  /// <summary>
  /// Creator class for RteSwitchAck Function in TLModel
  /// </summary>
  internal class RteSwitchAckBuilder : RteCustomCodeApiFunctionBuilder
  {
    /// <summary>
    /// ModeConnector for this FunctionParameter
    /// </summary>
    private ModeConnector modeConnector;

    /// <summary>
    /// Provide Id
    /// </summary>
    private string swcPortId;

    /// <summary>
    /// Corresponding to RteSwc
    /// </summary>
    private RteSwc rteSwc;

    /// <summary>
    /// Referenced ports
    /// </summary>
    private List<RteProvideModePort> rtePorts;

    /// <summary>
    /// Gets the referenced RTE SWC.
    /// </summary>
    /// <returns>RTE SWC</returns>
    public override RteSwc GetSwcComponent()
    {
      return this.rteSwc;
    }

    /// <summary>
    /// returns the api comment
    /// </summary>
    /// <returns>api comment</returns>
    public override string GetApiComment()
    {
      return RteFcnHeaderComment.RteSwitchAckFcnHeaderComment;
    }

    /// <summary>
    /// returns the name of api
    /// </summary>
    /// <returns>The name of the RTE function</returns>
    public override string GetApiName()
    {
      // Each provide port yields its own function, named by appending the port id to the fixed
      // prefix.
      return "Rte_SwitchAck_" + this.swcPortId;
    }

    /// <summary>
    /// returns ReturnType RTE_E
    /// </summary>
    /// <returns>Value of the RteReturn</returns>
    public override RteILTypeIdent GetReturnType()
    {
      return RteDataTypeServer.DemandCCStdReturnType();
    }

    /// <summary>
    /// Gets the list of P-Ports the RTE function references.
    /// </summary>
    public List<RteProvideModePort> RtePorts
    {
      get
      {
        return this.rtePorts;
      }
    }

    /// <summary>
    /// Constructor of RteSwitchAckBuilder.
    /// </summary>
    /// <param name="swcPortId">id of provide port</param>
    /// <param name="modeConnector">ModeConnector which corresponds to Function</param>
    /// <param name="rteSwc">Corresponds with RteSwc</param>
    public RteSwitchAckBuilder(string swcPortId, ModeConnector modeConnector, RteSwc rteSwc)
      : base()
    {
      this.swcPortId = swcPortId;
      this.rteSwc = rteSwc;
      this.modeConnector = modeConnector;
      // Capacity 1, since a builder serves a single provide port.
      this.rtePorts = new List<RteProvideModePort>(1);
    }

    /// <summary>
    /// Create RTE SwitchAck from modeDeclaration.
    /// </summary>
    /// <param name="waitPoint">WaitPoint of ModeSwitchPoint</param>
    /// <param name="modeSwitchAckStatus">
    /// Holds the modeswitch ack status variable if ModeSwitchPoint is implicit
    /// or null if explicit
    /// </param>
    /// <param name="timeoutAlarm">
    /// Holds the Timeout Alarm for the ModeSwitchPoint if existing. null otherwise.
    /// </param>
    /// <returns>result of the base function creation</returns>
    public bool Create(TlViewWaitPoint waitPoint, DDVariableID modeSwitchAckStatus, DDAlarmID timeoutAlarm)
    {
      RteILSymbolExpression varExp = null;
      RteILCodeBlock methodBodyBlock = new RteILCodeBlock(false);

      RteILReturnExpression returnExp;
      // Null status marks an explicit mode switch point, so the result comes from a locally
      // declared status variable instead of a shared one.
      if ((object)modeSwitchAckStatus == null)
      {       
        // The local status variable is defined and initialised from the transmit acknowledgment in
        // one statement, and varExp receives its symbol for the return.
        methodBodyBlock.AddStatement(
          RteILCodePatterns.CreateLocalStatusVarDefInitWithTransmitAck(out varExp));
        returnExp = new RteILReturnExpression(varExp);
      }
      else
      {
        // cancel the timeout 
        if ((object)timeoutAlarm != null)
        {
          methodBodyBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentCancelTimeout));
          methodBodyBlock.AddStatement(RteOsBuilder.CreateCancelAlarm(timeoutAlarm));
        }

        // if waitPoint is set, then append wait code
        if (waitPoint != null)
        {
          // The event is looked up in both branches but passed only to the untimed wait; the timed
          // variant resolves its wait from waitPoint.
          DDEventID ackWaitEvent = RteOsBuilder.GetEventForWaitPoint(waitPoint);
          // Only a strictly positive timeout takes the timed wait; zero or a negative value falls
          // through to an unbounded wait on the event.
          if (waitPoint.Timeout > 0.0)
          {
            methodBodyBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentWaitpointWithTimeout));

            RteILCodeBlock thenBlock = null, tmInitEexprBlock = null;
            // The timed wait appends its statements to methodBodyBlock itself, with RTE_E_NO_DATA
            // passed as the status on timeout. The returned then and init blocks are not used
            // here.
            RteOsBuilder.CreateCustomCodeWaitEventWithTimeout(methodBodyBlock, waitPoint, null, STD_RETURN_VARIABLES.RTE_E_NO_DATA,
              false, out thenBlock, out tmInitEexprBlock);
          }
          else
          {
            methodBodyBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentWaitpointWithoutTimeOut));
            methodBodyBlock.AddStatement(RteOsBuilder.CreateCustomCodeWaitAndClearEvent(ackWaitEvent));
          }
        }

        // For an implicit switch point the current value of the shared ack status variable is
        // returned, read after any cancel and wait statements.
        RteILSymbolExpression statusRef =
          new RteILSymbolExpression(modeSwitchAckStatus);
        returnExp = new RteILReturnExpression(statusRef);
      }

      // The return is added last so that every statement above precedes it in the generated body.
      methodBodyBlock.AddAsCmdLineExpStatement(returnExp);

      return base.Create(methodBodyBlock.GetAllBlockStatements());
    }
  }
}
