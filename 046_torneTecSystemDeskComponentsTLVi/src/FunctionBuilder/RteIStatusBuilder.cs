namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
	using torneTec.SystemDesk.Components.RteView.RteViewEntities;
	using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
	using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
	using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
	using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
	using torneTec.SystemDesk.Components.TLView.Properties;
	using System.Collections.Generic;

	/// <summary>
	/// RTE IStatus Builder class
	/// </summary>
	internal class RteIStatusBuilder : RteCustomCodeApiFunctionBuilder
	{
		/// <summary>
		/// Base name for the function: Rte_IStatus_<swcPortId>
		/// </summary>
		private string swcPortId;

		/// <summary>
		/// The SWC component to be connected
		/// </summary>
		private RteSwc rteSwc;

		/// <summary>
		/// The receive port element
		/// </summary>
		private RteRequireSenderReceiverPort dataReadAccess;

		/// <summary>
		/// Flag, if the IStatusBuilder object overrides always
		/// </summary>
		private bool inlineAlways;

		/// <summary>
		/// The data connector of the receive port
		/// </summary>
		private DataConnector connector;

        /// <summary>
        /// Gets the flag that BuilderServer must ignore the CreateByDemand flag and write this function, always
        /// </summary>
        public override bool InlineAlways { get { return this.inlineAlways; } }

        /// <summary>
        /// Gets the API comment (RTE feature, error codes, ...)
        /// </summary>
        public override string GetApiComment()
        {
            string comment = RteFcnHeaderComment.RteIStatusFcnHeaderComment;

            return comment;
        }

        /// <summary>
        /// Gets the function name to be created.
        /// </summary>
        public override string GetApiName()
        {
            return "Rte_IStatus_" + this.swcPortId;
        }

        /// <summary>
        /// Gets the swc component for which the code should be built.
        /// </summary>
        public override RteSwc GetSwcComponent()
        {
            return this.rteSwc;
        }

        /// <summary>
        /// Gets the return type for this IStatus API
        /// Standard return type is return Std_ReturnType;
        /// </summary>
        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCStdReturnType();
        }

		/// <summary>
		/// Gets the function arguments depending whether the swc component are single or multi instantiation
		/// </summary>
		public override RteILFormalArgument[] GetFunctionArguments()
		{
			List<RteILFormalArgument> args = new List<RteILFormalArgument>();
			if (this.rteSwc.SupportsMultipleInstantiation)
			{
				args.Add(InstanceServer.GetFormalInstArgument(this.rteSwc));
			}
			return args.ToArray();
		}

		/// <summary>
		/// Constructor of the <see cref="RteIStatusBuilder"/>
		/// </summary>
		/// <param name="swcPortId">Unique swc port name</param>
		/// <param name="connector">Data connector object</param>
		/// <param name="rteSwc">SWC to be created for</param>
		/// <param name="dataReadAccess">Current receive port to be read</param>
		public RteIStatusBuilder(string swcPortId, DataConnector connector, RteSwc rteSwc, RteRequireSenderReceiverPort dataReadAccess)
		{
            this.connector = connector;
			this.rteSwc = rteSwc;
			this.swcPortId = swcPortId;
			this.dataReadAccess = dataReadAccess;
		}

        #region Implementation of IRteIStatusFunctionBuilder

        /// <summary>
        /// Create the IStatus function
        /// </summary>
		public bool Create()
		{
			bool retValue = true;
			RteILIfStatement ifStatement;
			RteILOpBinaryExpr orExpr;

			RteILSymbolExpression statusVar = null;
			RteILCodeBlock codeBlock = new RteILCodeBlock(false);
			codeBlock.AddStatement(RteILCodePatterns.CreateLocalStatusVarDefInitWithOk(out statusVar));

			RteILIfStatement ifDataReceivedErr = null;
			// The order of the checks matters: never-received comes first, so a signal that was
			// never received is not also reported as invalid.
			if (this.connector.HandleNeverReceived)
			{
				// Create the data received check
				codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentCheckDataElementNeverReceived));
				ifDataReceivedErr = new RteILIfStatement(this.connector.CreateIsNotDataReceived());

				// Create the Is_Not_Received statements
				ifDataReceivedErr.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(statusVar, STD_RETURN_VARIABLES.RTE_E_NEVER_RECEIVED));

				codeBlock.AddStatement(ifDataReceivedErr);
			}

			RteILIfStatement ifInvalidateErr = null;
			// The invalid status is only reported when the receiver keeps invalid values and the
			// connector can provide an invalidate check. With other handling modes, the receiver
			// never sees an invalid status.
			if (this.connector.HandleInvalidate && this.dataReadAccess.HandleInvalid == RteInvalidHandlingEnum.KEEP && this.connector.CreateIsInvalidate() != null)
			{
				// Create the invalidation check
				codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentCheckDataElementInvalidation));
				ifInvalidateErr = new RteILIfStatement(this.connector.CreateIsInvalidate());

				// Create the Is_Invalidate statements
				ifInvalidateErr.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(statusVar, STD_RETURN_VARIABLES.RTE_E_INVALID));

				// Add the if in the else block of never received, if never received check is defined, too.
				if (ifDataReceivedErr != null)
				{
					// Nesting the check in the else block keeps never-received and invalid
					// mutually exclusive, because each assigns the status instead of OR-ing it.
					ifDataReceivedErr.ElseCodeBlock.AddStatement(ifInvalidateErr);
				}
				else
				{
					codeBlock.AddStatement(ifInvalidateErr);
				}
			}

			if (this.connector.HandleAliveTimeout)
			{
				// Create the alive timeout check
				codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentCheckDataElementAliveTimeout));
				ifStatement = new RteILIfStatement(this.connector.CreateIsAliveTimeout());
				// The timeout is OR-ed into the status rather than assigned, so it can combine
				// with never-received or invalid. For example, an invalid and timed-out signal
				// returns RTE_E_INVALID with the max-age bit added.
				orExpr = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_OR_ASSIGNMENT, statusVar, RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_MAX_AGE_EXCEEDED));
				ifStatement.IfCodeBlock.AddAsCmdLineExpStatement(orExpr);
				codeBlock.AddStatement(ifStatement);
			}

			// Create the testpoints and include them into the code.
			// This must be done AFTER the check functions or a status returning function have been created
			// because the "returned" names must be encoded.
			RteILExpression testPointExpression = RteTestPointServer.DemandStatusTestPoint(this.dataReadAccess, statusVar, this.GetApiName());
			RteILReturnExpression returnStatusExp = new RteILReturnExpression(testPointExpression);
			codeBlock.AddAsCmdLineExpStatement(returnStatusExp);

			// Create the IStatus function.
			retValue &= base.Create(codeBlock.GetAllBlockStatements());

			return retValue;
		}

        /// <summary>
        /// Create the IStatus function
        /// </summary>
        public bool Create(LocalCopySenderReceiverVariable rteLocalCopySignal)
        {
            bool retValue = true;
            var codeBlock = new RteILCodeBlock(false);

            // The stored local-copy status is returned only if it exists and at least one status
            // check is configured. Otherwise the function always reports RTE_E_OK.
            if (rteLocalCopySignal.Status != null &&
                (this.connector.HandleAliveTimeout || this.connector.HandleInvalidateKeep || this.connector.HandleNeverReceived))
            {
                //  Create the testpoints and include them into the code.
                RteILExpression testPointExpression = RteTestPointServer.DemandStatusTestPoint(this.dataReadAccess, new RteILSymbolExpression(rteLocalCopySignal.Status), this.GetApiName());
                RteILReturnExpression returnStatusExp = new RteILReturnExpression(testPointExpression);
                codeBlock.AddAsCmdLineExpStatement(returnStatusExp);
            }
            else
            {
                //  Fastpath is not define initialize with RTE_E_OK
                RteILSymbolExpression returnOk = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);

                //  Create the testpoints and include them into the code.
                RteILExpression testPointExpression = RteTestPointServer.DemandStatusTestPoint(this.dataReadAccess, returnOk, this.GetApiName());

                RteILReturnExpression returnStatusExp = new RteILReturnExpression(testPointExpression);
                codeBlock.AddAsCmdLineExpStatement(returnStatusExp);
            }

            //  Create the IStatus function.
            retValue &= base.Create(codeBlock.GetAllBlockStatements());

            return retValue;
        }

        /// <summary>
        /// Create LocalCopy IStatus Function
        /// </summary>
        public bool Create(RteDataHandleEntry dataHandle)
        {
            bool retValue = true;
            // This overload forces the function to be written even when it would otherwise only be
            // created on demand.
            this.inlineAlways = true;

            RteILCodeBlock codeBlock = new RteILCodeBlock(false);

            //  Create the testpoints and include them into the code.
            RteILExpression testPointExpression = RteTestPointServer.DemandStatusTestPoint(this.dataReadAccess, dataHandle.Status, this.GetApiName());
            RteILReturnExpression returnStatusExp = new RteILReturnExpression(testPointExpression);
            codeBlock.AddAsCmdLineExpStatement(returnStatusExp);

            //  Create the IStatus function.
            retValue &= base.Create(codeBlock.GetAllBlockStatements());

            return retValue;
        }
        #endregion
    }
}
