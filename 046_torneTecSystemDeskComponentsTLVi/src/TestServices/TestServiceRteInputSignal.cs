using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Properties;


namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices
{
  /// <summary>
  ///   Implements a test service for sender receiver (input) signals.
  /// </summary>
  internal class TestServiceRteInputSignal : TestServiceSignal, ITestServiceInputSignal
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
    ///   Initializes a new instance of the <see cref="TestServiceRteInputSignal" /> class.
    /// </summary>
    /// <param name="portName">Name of the port.</param>
    /// <param name="elementName">Name of the element.</param>
    /// <param name="ts">The test service.</param>
    public TestServiceRteInputSignal( string portName, string elementName, TestService ts ) : base( ts )
    {
      PortName = portName;
      ElementName = elementName;
      // Only read access is supported, so this value decides which branch GenerateCode takes.
      AccessType = RteAccessType.RteRead;
    }

    /// <summary>
    ///   Generates the code.
    /// </summary>
    /// <param name="codeBlock">The code block.</param>
    /// <returns></returns>
    public bool GenerateCode( RteILCodeBlock codeBlock )
    {
      bool retVal = true;

      // The comment is emitted before the access check, so it remains in the block even when the
      // error path is taken.
      RteILCommentStatement commentStmt = new RteILCommentStatement( RteCodeComments.CodeCommentReadServicePort );
      codeBlock.AddStatement( commentStmt );

      if ( AccessType == RteAccessType.RteRead )
      {
        RteILVarDefStatement idxVarDef = null;
        RteILVarDefStatement arrayStrtPtrVarDef = null;
        string normalizedServicePortName = "Rte_Read_" + PortName + "_" + ElementName;

        RteILSymbolExpression fcnCallSymbExpr = new RteILSymbolExpression( normalizedServicePortName );
        RteILExpression[] fcnCallArgs = new RteILExpression[ 1 ];

        // The type comes from the first test point only, which assumes at least one test point
        // exists and that its element is a data element.
        RteDataElementBase dataElement = ts.TestPointIds[ 0 ].Port.Element as RteDataElementBase;
        DDTypedefID typedef = RteDataTypeServer.CreateBaseType( dataElement );
        RteILPointerTypeIdent ptrVarTp = new RteILPointerTypeIdent( false, new RteILSimpleTypeIdent( typedef ) );

        uint? arrayIndexHigh = RteDataTypeServer.GetArraySize( dataElement );
        // An array signal is read once into a static buffer, and then one element per call is
        // returned through the shared index.
        if ( arrayIndexHigh != null )
        {
          idxVarDef = ts.DemandArrayIndex( codeBlock, arrayIndexHigh.Value );
          arrayStrtPtrVarDef = codeBlock.DemandLocalStaticArrayAuxVar( typedef, new RteILSimpleTypeIdent( typedef ), arrayIndexHigh.Value );

          // The RTE read runs only when the array-update-start condition holds, so a single read
          // serves every index step of the array.
          RteILIfStatement arrayCopyIfStmt = ts.DemandArrayUpdateStart( codeBlock, arrayIndexHigh.Value );

          fcnCallArgs[ 0 ] = arrayStrtPtrVarDef.Symbol;
          RteILFcnCallExpr fcnCallExpr = new RteILFcnCallExpr( fcnCallSymbExpr, fcnCallArgs );
          arrayCopyIfStmt.IfCodeBlock.AddAsCmdLineExpStatement( fcnCallExpr );

          RteILExpression convert = new RteILCastExpression( ptrVarTp, new RteILSymbolExpression( TestServiceNames.ArgTpValueName ) );
          convert.Braces = true;
          RteILExpression arrayElement = new RteILOpIndexExpr( arrayStrtPtrVarDef.Symbol, idxVarDef.Symbol );
          // This dereferences the caller's value argument, cast to a pointer of the element type,
          // so the current array element is stored there.
          convert = new RteILOpUnaryExpr( RteILUnaryOpType.INDIRECTION_VIA_POINTER, convert );
          RteILOpBinaryExpr assignmentExpr = new RteILOpBinaryExpr( RteILBinaryOpType.ASSIGNMENT, convert, arrayElement );

          codeBlock.AddAsCmdLineExpStatement( assignmentExpr );
        }
        else
        {
          RteILSymbolExpression arg = new RteILSymbolExpression( TestServiceNames.ArgTpValueName );
          // A scalar is read directly into the caller's value storage, cast to the element pointer
          // type, without any intermediate copy.
          fcnCallArgs[ 0 ] = new RteILCastExpression( ptrVarTp, arg );

          RteILFcnCallExpr fcnCallExpr = new RteILFcnCallExpr( fcnCallSymbExpr, fcnCallArgs );
          codeBlock.AddAsCmdLineExpStatement( fcnCallExpr );
        }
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
