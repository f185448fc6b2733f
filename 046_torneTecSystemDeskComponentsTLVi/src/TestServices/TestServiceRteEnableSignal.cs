using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices
{
  /// <summary>
  ///   Implements a test service for sender receiver (input) signals.
  /// </summary>
  internal class TestServiceRteEnableSignal : TestServiceEnableSignal, ITestServiceInputSignal
  {
    /// <summary>
    ///   Gets or sets the type of the access.
    /// </summary>
    /// <value>The type of the access.</value>
    private RteAccessType AccessType { get; set; }
    /// <summary>
    ///   Gets or sets the name of the port.
    /// </summary>
    /// <value>The name of the port.</value>
    private string PortName { get; set; }
    /// <summary>
    ///   Gets or sets the name of the element.
    /// </summary>
    /// <value>The name of the element.</value>
    private string ElementName { get; set; }

    /// <summary>
    ///   Initializes a new instance of the <see cref="TestServiceRteEnableSignal" /> class.
    /// </summary>
    /// <param name="portName">Name of the port.</param>
    /// <param name="elementName">Name of the element.</param>
    /// <param name="ts">The test service.</param>
    public TestServiceRteEnableSignal( string portName, string elementName, TestService ts ) : base(ts)
    {
      // The names build the generated function name Rte_Read_<port>_<element>, so they must match
      // the RTE API names exactly.
      PortName = portName;
      ElementName = elementName;
      // The access mode is fixed to read here, so the error branch below cannot be reached unless
      // AccessType is changed elsewhere in the class.
      AccessType = RteAccessType.RteRead;
    }

    /// <summary>
    /// Generates the code.
    /// </summary>
    /// <param name="codeBlock">The code block.</param>
    /// <returns></returns>
    public bool GenerateCode( RteILCodeBlock codeBlock )
    {
      // The base code runs first so that the local enable variable exists before its address is
      // passed to the read call, even when an error is reported later.
      bool retVal = GenerateBaseCode( codeBlock );

      if ( AccessType == RteAccessType.RteRead )
      {
        string fcnName = "Rte_Read_" + PortName + "_" + ElementName;
        RteILSymbolExpression fcnCallSymbExpr = new RteILSymbolExpression( fcnName );
        RteILExpression[] fcnCallArgs = new RteILExpression[ 1 ];
        // The RTE read call writes through its argument, so the enable variable is passed by
        // address.
        fcnCallArgs[ 0 ] = new RteILOpUnaryExpr( RteILUnaryOpType.ADDRESS_OF, LocalEnableVariable );

        codeBlock.AddStatement( new RteILCommentStatement( Properties.RteCodeComments.CodeCommentDataElementRead ) );

        RteILFcnCallExpr fcnCallExpr = new RteILFcnCallExpr( fcnCallSymbExpr, fcnCallArgs );
        codeBlock.AddAsCmdLineExpStatement( fcnCallExpr );
      }
      else
      {
        // wrong data access
        TlViewTestServiceInvalidDataAccessErrMessage message = new TlViewTestServiceInvalidDataAccessErrMessage();
        MessageService.Submit( message );
        retVal = MessageService.SuccessFalse;
        return retVal;
      }

      return retVal;
    }
  }
}
