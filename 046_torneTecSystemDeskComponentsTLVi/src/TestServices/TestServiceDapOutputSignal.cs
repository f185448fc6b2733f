/*
 * Generates IL code that writes a test-point value out through a DAP function. GenerateCode
 * inspects the test point's data element and decides from it whether scaling, array handling and
 * struct-component access apply. It then picks the call argument and, when an auxiliary variable
 * is needed, emits an assignment that copies (and, if required, scales) the value into it before
 * appending the call. The array index variable and the array-update-end condition come from the
 * shared TestService instance ts, so several signals of one service reuse them. If scaling is
 * needed but the DAP base type is not floating point, it submits an error message and returns
 * failure.
 */
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;


namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices
{
  /// <summary>
  ///   Implements a test service an output DAP value.
  /// </summary>
  internal class TestServiceDapOutputSignal : TestServiceDapSignal, ITestServiceOutputSignal
  {
    /// <summary>
    ///   Initializes a new instance of the <see cref="TestServiceDapOutputSignal" /> class.
    /// </summary>
    /// <param name="testSignal">The test signal.</param>
    /// <param name="ts">The test service.</param>
    public TestServiceDapOutputSignal( IRteDapSignal testSignal, TestService ts ) : base( testSignal, ts ) { }

    /// <summary>
    ///   Generates the code.
    /// </summary>
    /// <param name="codeBlock">The code block.</param>
    /// <returns></returns>
    public bool GenerateCode( RteILCodeBlock codeBlock )
    {
      // Stays true unless the non-float scaling error is hit, which returns early.
      bool retVal = true;

      RteILSymbolExpression fcnCallSymbExpr = new RteILSymbolExpression( DapFunctionName );
      RteILExpression[] fcnCallArgs = new RteILExpression[ 1 ];

      RteDataElementBase dataElement;
      // The returned element supplies the array size and LSB/offset. The out element is the one
      // checked for a complex type and passed with it when a struct component is resolved.
      RteDataElementBase actualDataElement = GetTestPointDataElement( out dataElement );

      // These defaults mean scaling is a no-op when the test point has no actual data element.
      double lsbInBits = 1;
      double offsetInBits = 0;

      bool hasComplexType = false;
      bool hasLSBandOffset = false;
      bool scalingNoOp = true;
      uint? arrayIndexHigh = null;


      if ( actualDataElement != null )
      {
        hasComplexType = RteDataTypeServer.HasComplexType( dataElement );
        hasLSBandOffset = GetLsbAndOffset( actualDataElement, out lsbInBits, out offsetInBits );
        // Scaling is skipped when no LSB/offset exists or it is the identity, for example lsb 1
        // and offset 0.
        scalingNoOp = ( !hasLSBandOffset || ( lsbInBits == 1.0 && offsetInBits == 0.0 ) );

        arrayIndexHigh = RteDataTypeServer.GetArraySize( actualDataElement );
      }

      RteILScalarVarDefStatement arrayIndexDef = null;
      DDTypedefID typedef = null;
      RteILVarDefStatement ptrVarDef = null;
      RteBaseTypeEnum baseType = getDapSignalBaseType();
      typedef = RteDataTypeServer.CreateBaseType( baseType );

      // Only non-complex arrays need the shared index variable, which is later used to address the
      // aux array element.
      if ( !hasComplexType && arrayIndexHigh != null )
      {
        arrayIndexDef = ts.DemandArrayIndex( codeBlock, arrayIndexHigh.Value );
      }

      if ( !scalingNoOp )
      {
        // Scaling produces fractional results, so the DAP signal's own base type must be double or
        // float. The error is reported before any statement has been added to the code block.
        if ( baseType != RteBaseTypeEnum.DoubleType && baseType != RteBaseTypeEnum.FloatType )
        {
          // wrong type
          string encodedLink = MessageService.EncodeParameterLinkInfo( this.SystemDeskEntity );
          string linkName = MessageService.GetLinkObjectName( encodedLink );
          TlViewInvalidDapSignalTypeErrMessage msg = new TlViewInvalidDapSignalTypeErrMessage( linkName, encodedLink );
          MessageService.Submit( msg );
          retVal = MessageService.SuccessFalse;
          return retVal;
        }

        // With scaling, the DAP function receives an aux variable holding the scaled value. An
        // array aux is passed directly as its start, and a scalar aux is passed by address.
        if ( hasComplexType )
        {
          if ( arrayIndexHigh != null )
          {
            ptrVarDef = codeBlock.DemandLocalStaticArrayAuxVar( typedef, new RteILSimpleTypeIdent( typedef ), arrayIndexHigh.Value );
            fcnCallArgs[ 0 ] = ptrVarDef.Symbol;
          }
          else
          {
            ptrVarDef = codeBlock.DemandLocalScalarAuxVar( typedef, new RteILSimpleTypeIdent( typedef ) );
            fcnCallArgs[ 0 ] = new RteILOpUnaryExpr( RteILUnaryOpType.ADDRESS_OF, ptrVarDef.Symbol );
          }
        }
        else // base type
        {
          if ( arrayIndexHigh != null )
          {
            ptrVarDef = codeBlock.DemandLocalStaticArrayAuxVar( typedef, new RteILSimpleTypeIdent( typedef ), arrayIndexHigh.Value );
            fcnCallArgs[ 0 ] = ptrVarDef.Symbol;
          }
          else
          {
            ptrVarDef = codeBlock.DemandLocalScalarAuxVar( typedef, new RteILSimpleTypeIdent( typedef ) );
            fcnCallArgs[ 0 ] = new RteILOpUnaryExpr( RteILUnaryOpType.ADDRESS_OF, ptrVarDef.Symbol );
          }
        }
      }
      else // scalingNoOp
      {
        // Without scaling, a struct element is passed as a pointer to its component, so no aux
        // variable or assignment is generated.
        if ( hasComplexType )
        {
          fcnCallArgs[ 0 ] = GetP2StructComponent( dataElement, actualDataElement, typedef );
        }
        else // base type
        {
          if ( arrayIndexHigh != null )
          {
            ptrVarDef = codeBlock.DemandLocalStaticArrayAuxVar( typedef, new RteILSimpleTypeIdent( typedef ), arrayIndexHigh.Value );
            fcnCallArgs[ 0 ] = ptrVarDef.Symbol;
          }
          else
          {
            // A scalar base-type value is forwarded directly as the test-point argument, cast to a
            // pointer of the DAP base type.
            RteILPointerTypeIdent varTp = new RteILPointerTypeIdent( false, new RteILSimpleTypeIdent( typedef ) );
            fcnCallArgs[ 0 ] = new RteILCastExpression( varTp, new RteILSymbolExpression( TestServiceNames.ArgTpValueName ) );
          }
        }
      }

      RteILCommentStatement commentStmt = new RteILCommentStatement( Properties.RteCodeComments.CodeCommentWriteExternalSignal );
      codeBlock.AddStatement( commentStmt );

      // An aux variable exists only when scaling is needed or a non-complex array is written. In
      // both cases the actual data element is non-null, which the dereference below relies on.
      if ( ptrVarDef != null )
      {
        RteILOpIndexExpr arrayHighIndex = null;
        RteILOpIndexExpr arrayComponentIndex = null;
        RteILExpression exprToAssign = null;
        RteILExpression lhs = null;

        if ( hasComplexType )
        {
          lhs = ptrVarDef.Symbol;
          exprToAssign = GetP2StructComponent( dataElement, actualDataElement, null );

          if ( arrayIndexHigh != null )
          {
            // For struct arrays, the component access becomes an index expression whose index part
            // is an empty string expression. It is passed to WriteArraySignal as the component
            // index.
            arrayComponentIndex = new RteILOpIndexExpr( exprToAssign, new RteILStringExpr( "" ) );
            exprToAssign = arrayComponentIndex;
          }

        }
        else // base type
        {
          if ( arrayIndexHigh != null )
          {
            exprToAssign = new RteILSymbolExpression( TestServiceNames.ArgTpValueName );
            lhs = new RteILOpIndexExpr( ptrVarDef.Symbol, arrayIndexDef.Symbol );
          }
          else
          {
            exprToAssign = new RteILSymbolExpression( TestServiceNames.ArgTpValueName );
            lhs = ptrVarDef.Symbol;
          }
        }

        // deref pointer
        DDTypedefID ptrBaseTypeDef = RteDataTypeServer.CreateBaseType( actualDataElement );
        // The right-hand side is read through a pointer of the actual element's base type, giving
        // *( (T*) expr ).
        RteILTypeIdent derefType = new RteILSimpleTypeIdent( ptrBaseTypeDef );
        RteILPointerTypeIdent varType = new RteILPointerTypeIdent( false, derefType );
        exprToAssign = new RteILCastExpression( varType, exprToAssign );
        exprToAssign.Braces = true;
        exprToAssign = new RteILOpUnaryExpr( RteILUnaryOpType.INDIRECTION_VIA_POINTER, exprToAssign );

        if ( !scalingNoOp )
        {
          // Builds (type)((value * lsb) + offset). For example, lsb 0.5 and offset 10 turn a raw 4
          // into 4 * 0.5 + 10 = 12.
          RteILOpBinaryExpr multipleExpr = new RteILOpBinaryExpr( RteILBinaryOpType.MUL, exprToAssign, new RteILLiteralNumber( RteBaseTypeEnum.FloatType, null, lsbInBits ) );
          multipleExpr.Braces = true;
          RteILOpBinaryExpr plusExpr = new RteILOpBinaryExpr( RteILBinaryOpType.PLUS, multipleExpr, new RteILLiteralNumber( RteBaseTypeEnum.FloatType, null, offsetInBits ) );
          plusExpr.Braces = true;
          exprToAssign = new RteILCastExpression( new RteILSimpleTypeIdent( typedef ), plusExpr );
        }

        if ( hasComplexType && arrayIndexHigh != null )
        {
          // arrayHighIndex is still null here. The array copy for struct elements is delegated to
          // WriteArraySignal.
          RteILCodePatterns.WriteArraySignal( codeBlock, lhs, exprToAssign, arrayIndexHigh.Value, arrayHighIndex, arrayComponentIndex );
        }
        else
        {
          RteILOpBinaryExpr assignmentExpr = new RteILOpBinaryExpr( RteILBinaryOpType.ASSIGNMENT, lhs, exprToAssign );
          codeBlock.AddAsCmdLineExpStatement( assignmentExpr );
        }
      }


      // For non-complex arrays, the DAP call is placed inside the if statement returned by
      // ts.DemandArrayUpdateEnd rather than run on every invocation.
      if ( !hasComplexType && arrayIndexHigh != null )
      {
        RteILIfStatement arrayCopyIfStmt = ts.DemandArrayUpdateEnd( codeBlock, arrayIndexHigh.Value );
        RteILFcnCallExpr fcnCallExpr = new RteILFcnCallExpr( fcnCallSymbExpr, fcnCallArgs );
        arrayCopyIfStmt.IfCodeBlock.AddAsCmdLineExpStatement( fcnCallExpr );
      }
      else
      {
        RteILFcnCallExpr fcnCallExpr = new RteILFcnCallExpr( fcnCallSymbExpr, fcnCallArgs );
        codeBlock.AddAsCmdLineExpStatement( fcnCallExpr );
      }

      return retVal;
    }
  }
}
