using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
	using torneTec.SystemDesk.Components.RteView.RteViewEntities;
	using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
	using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
	using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
	using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
	using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
	using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
	using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
	using torneTec.SystemDesk.Components.TLView.Properties;

	/// <summary>
	/// RTE invalidate builder class
	/// This builder can call more than one port element.
	/// </summary>
	internal class RteInvalidateBuilder : RteInvalidateBaseBuilder
	{
		private string swcPortId;
		private RteSwc rteSwc;
		private List<RteProvideSenderReceiverPort> pPorts;

		private List<DataConnector> connectors;

		/// <summary>
		/// Add a port element, that has to called by the rte invalidate function.
		/// </summary>
		/// <param name="pPort">port element</param>
		public void AddPort(RteProvideSenderReceiverPort pPort)
		{
			// Duplicates are ignored, so a port registered by several connectors appears once in
			// the generated function.
			if (!this.pPorts.Contains(pPort))
			{
				this.pPorts.Add(pPort);
			}
		}

		/// <summary>
		/// Gets all port elements which are connected 1:n with this 
		/// rte invalidate function.
		/// </summary>
		/// <returns>List of port elements</returns>
		public override RtePort[] GetPorts()
		{
			return this.pPorts.ToArray();
		}

		/// <summary>
		/// Add a data connector that uses a common RTE invalidate function
		/// </summary>
		/// <param name="connector">DataConnectore object</param>
		public void AddConnector(DataConnector connector)
		{
			// Each connector adds one set-invalid block, so a duplicate would emit the
			// invalidation code twice.
			if (!this.connectors.Contains(connector))
			{
				this.connectors.Add(connector);
			}
		}

		/// <summary>
		/// Constructor of the <see cref="RteInvalidateBuilder"/>
		/// </summary>
		/// <param name="swcPortId">Id for the swc port</param>
		/// <param name="rteSwc">Swc component to well be connected</param>
		public RteInvalidateBuilder(string swcPortId, RteSwc rteSwc)
		{
			// Capacity 1 because most invalidate functions serve a single connector and port; the
			// lists still grow if more are added.
			this.connectors = new List<DataConnector>(1);
			this.pPorts = new List<RteProvideSenderReceiverPort>(1);
			this.rteSwc = rteSwc;
			this.swcPortId = swcPortId;
		}

		#region Implementation of IRteInvalidateFunctionBuilder

		/// <summary>
		/// Gets the function name to be created.
		/// </summary>
		public override string GetApiName()
		{
			return "Rte_Invalidate_" + this.swcPortId;
		}

		/// <summary>
		/// Gets the swc component for which the code should be built.
		/// </summary>
		public override RteSwc GetSwcComponent()
		{
			return this.rteSwc;
		}

		/// <summary>
		/// Gets the API comment (RTE feature, error codes, ...)
		/// </summary>
		public override string GetApiComment()
		{
			return RteFcnHeaderComment.RteInvalidateFcnHeadComment;
		}

		/// <summary>
		/// Gets the return type for this RTE validate function API.
		/// Standard return type is return Std_ReturnType;
		/// </summary>
		/// <returns></returns>
		public override RteILTypeIdent GetReturnType()
		{
			return RteDataTypeServer.DemandCCStdReturnType();
		}

		/// <summary>
		/// creates all sub function instances of the sender 
		/// and provides / starts receiver runnables
		/// </summary>
		public bool Create()
		{
			RteILCodeBlock codeBlock = new RteILCodeBlock(false);
			RteILSymbolExpression statusVar;
			codeBlock.AddStatement(RteILCodePatterns.CreateLocalStatusVarDefInitWithOk(out statusVar));

			// no sophisticated validation in target, simply set the local variables to the invalid value
			// that reduces the amount of additional code in the target clearly
			// Most often the final validation in the target project would be pass through to the currently received values
			// except for HandleNeverReceived = true configurations ... but this results in compile time errors ... so NEVER MIND!
			if (CgOptions.RteTlStubGenerationMode)
			{
				// In stub mode only the signal variables are overwritten with invalid values; no
				// receiver runnables are triggered.
				codeBlock.AddCodeBlock(SetInvalidValues());
			}
			else
			{
				codeBlock.AddCodeBlock(CreateInvalidateSignal(this.connectors, statusVar));
			}

			// Create the testpoints and include them into the code.
			// This must be done AFTER the check functions or a status returning function have been created
			// because the "returned" names must be encoded.
			RteILExpression testPointExpression = RteTestPointServer.DemandStatusTestPoint(this.pPorts[0], statusVar, this.GetApiName());
			RteILReturnExpression returnStatusExp = new RteILReturnExpression(testPointExpression);
			codeBlock.AddAsCmdLineExpStatement(returnStatusExp);

			return base.Create(codeBlock.GetAllBlockStatements());
		}
        #endregion

		/// <summary>
		/// Create the RTE invalidate code
		/// </summary>
		public static RteILCodeBlock CreateInvalidateSignal(List<DataConnector> connectors, RteILSymbolExpression rteStatus)
		{
			var codeBlock = new RteILCodeBlock(false);
			RtePrioBaseActionList prioActionList = new RtePrioBaseActionList();

			// Process all connected data connectors to this rte invalidate function
			foreach (var connector in connectors)
			{
				// Every connector writes its own invalid flag and reports through the shared
				// status variable.
				codeBlock.AddCodeBlock(connector.CreateSetInvalidate(rteStatus));
				// Error runnables are only collected here and emitted once after the loop, so they
				// run after every connector has been invalidated.
				prioActionList.AddStartOnEventRunnable(connector.StartOnDataReceivedErrorRunnables);
            }

			codeBlock.AddStatement(prioActionList.GetActionStatements());
			return codeBlock;
		}

		public RteILCodeBlock SetInvalidValues()
		{
			RteILCodeBlock codeBlock = new RteILCodeBlock(false);

			// The first port's data element is used for all connectors, which assumes they all
			// share the same element layout.
			RteProvideSenderReceiverPort port = this.pPorts[0];
			RteDataElementBase dataElement = port.Element as RteDataElementBase;

			foreach (var connector in connectors)
			{
				var signal = connector.Signal;
				if (signal != null)
				{
					SetInvalidValue(codeBlock, signal, dataElement);
				}
			}
			return codeBlock;
		}

		public void SetInvalidValue(RteILCodeBlock codeBlock, DDVariableID signalVariable, RteDataElementBase dataElement)
		{
			if (signalVariable != null)
			{
				DDVariableID invalidValueVariable;
				// Signal is a structure consisting of different variables, that must be handled separately.
				if (signalVariable.Children != null && signalVariable.Children.Count > 0)
				{
					foreach (var childVariable in signalVariable.Children)
					{
						foreach (var childDataElement in dataElement.Components)
						{
							// Sadly: The child variable contains only ID string without data element reference.
							if (childDataElement.Name == childVariable.GetShortName())
							{
								SetInvalidValue(codeBlock, childVariable, childDataElement);
								break;
							}
						}
					}
				}
				// Signal variable is a single elementary variable
				else
				{
					// A missing invalid value for the element's data type is treated as an
					// internal error; a message is submitted before throwing so the user sees
					// which element and type are affected.
					invalidValueVariable = RteVariableServer.DemandInvalidValue(dataElement.DataType);
					if (invalidValueVariable == null)
					{
						// Internal error
						string dataElementLinkInfo = MessageService.EncodeParameterLinkInfo(dataElement.SystemDeskEntity);
						string dataTypeLinkInfo = MessageService.EncodeParameterLinkInfo(dataElement.DataType.SystemDeskEntity);
						var message = new InvalidValueIsMissingErrMessage(dataElement.Name, dataElementLinkInfo, dataElement.DataType.Name, dataTypeLinkInfo);
						MessageService.Submit(message);
						throw new Exceptions.TlViewException();
					}

					RteILExpression signalExpression = new RteILSymbolExpression(signalVariable);
					// Builds the access path from the leaf outward, wrapping each parent as a
					// struct member access, so a leaf c inside b inside a becomes a.b.c.
					while (signalVariable.Parent != null)
					{
						signalVariable = signalVariable.Parent;
						signalExpression = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, new RteILSymbolExpression(signalVariable), signalExpression);
					}

					RteILCodePatterns.UpdateScalarSignal(codeBlock, signalExpression, new RteILSymbolExpression(invalidValueVariable));
				}
			}
		}
    }
}
