/*
 * Builds initialization values for RTE intermediate-language code, either as literal constants or
 * as symbols that point at generated init constants and macros. Values come from data dictionary
 * variables (by ID or raw handle), from RTE data elements with their own init values, or from
 * event elements using only the scaling default. Structures recurse into their components,
 * one-dimensional arrays give one scalar literal per element, and widths with more than one
 * dimension throw. Boot must run before DemandInitValue for ports, because that method caches
 * macro definitions in a static dictionary; CreateAppHeaderInitValues later reads that cache and
 * adds the macros, grouped by SWC module, to the module headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Properties;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
	public class InitValueServer
	{
		static Dictionary<DDVariableID, DDVariableID> scalarInitValues;
		static Dictionary<RteDataType, DDVariableID> invalidValues;
		/// <summary>
		/// Cache of port data element init macros, keyed by "&lt;owner
		/// SWC&gt;\Rte_InitValue_&lt;port&gt;_&lt;element&gt;", keeping the SWC of the port that
		/// first requested it so the header step can find its module.
		/// </summary>
		static Dictionary<string, KeyValuePair<RteSwc, RteILMacroDef>> portDataElementInitValues;

		/// <summary>
		/// Shorthand for the global conversion environment; its DD is passed wherever a new
		/// constant or scaling ID is created.
		/// </summary>
		static RteViewToTlViewEnvironment env
		{
			get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
		}

		/// <summary>
		/// Creates empty caches and always returns true.
		/// </summary>
		internal static bool Boot()
		{
			bool ok = true;

			scalarInitValues = new Dictionary<DDVariableID, DDVariableID>();
			invalidValues = new Dictionary<RteDataType, DDVariableID>();
			portDataElementInitValues = new Dictionary<string, KeyValuePair<RteSwc, RteILMacroDef>>();

			return ok;
		}

		internal static bool Shutdown()
		{
			bool ok = true;

			scalarInitValues = null;
			portDataElementInitValues = null;

			return ok;
		}

		//**************************************************************************
		//
		//  Methods to demand init values
		//
		//*************************************************************************

		public static RteILExpression DemandVectorInitValue(DDVariableID variable)
		{
			// Scans the values to decide whether one literal can stand for the whole vector. For
			// example, [2.0, 2.0, 2.0] gives the literal 2.0, while [1.0, 3.0] stops at the second
			// value and gives a symbol that refers to a generated array constant.
			double[] initValues = DDVariableServer.GetInitialValues(variable);
			bool uniformValues = true;
			double? uniformValue = null;

			//Check if init values differ
			foreach (double value in initValues)
			{
				double doubleValue = (double)value;

				if (uniformValue == null)
				{
					uniformValue = doubleValue; //Store fist value
				}
				else
				{
					if (doubleValue != uniformValue || uniformValue == null) //Check if values after the first are different
					{
						uniformValues = false;
						break;
					}
				}
			}

			RteILExpression initValue = null;

			// An empty initValues array keeps uniformValues true with uniformValue null, so the
			// scaling's default init value is used as the uniform value.
			if (uniformValues)
			{
				RteBaseType baseType = RteDataTypeServer.GetBaseType(variable.Type);
				initValue = new RteILLiteralNumber(baseType.TypeKind, variable.Scaling, uniformValue ?? variable.Scaling.DefaultInitValue);
			}
			else
			{
				//Non uniform init values
				DDVariableID hInitVariable = RteVariableServer.DemandInitConstForArraySignal(env.DD, variable, initValues);
				initValue = new RteILSymbolExpression(hInitVariable);
			}

			return initValue;
		}

		public static DDVariableID DemandInitValue(DDVariableID signal)
		{
			DDVariableID initValue = null;

			// A signal with children is treated as a structure, and its init constant is built
			// from the signal itself without a separate value array.
			if (signal.Children != null && signal.Children.Count >0) //Has children, meaning that it's a structure signal
			{
				initValue = RteVariableServer.DemandInitConstForStructSignal(env.DD, null, signal);
			}
			else
			{
				// The width is read from the root variable's handle, not the signal's own. A null
				// or empty width means scalar.
				uint[] width = DDVariableServer.GetWidth(signal.Root.DdHandle);
				if (width != null && width.Length == 1) //Array signal
				{
					double[] initValues = DDVariableServer.GetInitialValues(signal);
					initValue = RteVariableServer.DemandInitConstForArraySignal(env.DD, signal, initValues);
				}
				else if (width != null && width.Length > 1) //Matrix signals are not supported, so the width has to be 0 or 1.
				{
					throw new TlViewInternalException();
				}
				else //Scalar signal
				{
					double[] initValues = DDVariableServer.GetInitialValues(signal);
					// Only the first value is used; an empty array falls back to the scaling's
					// default init value.
					initValue = RteVariableServer.DemandInitConstForScalarSignal(env.DD, signal,
						(initValues != null && initValues.Length > 0) ? initValues[0] : signal.Scaling.DefaultInitValue);
				}
			}
			return initValue;
		}

		/// <summary>
		/// Returns the symbol of a per-port, per-element init macro, creating and caching the macro
		/// on first request. Returns null when the port, its SWC or the element is null.
		/// </summary>
		public static RteILSymbolExpression DemandInitValue(RteSenderReceiverPort port, RteDataElement dataElement)
		{
			RteILMacroDef initValue = null;

			if (dataElement != null && port != null && port.Swc != null)
			{
				RteSwc swc = port.Swc;
				// For a port "P1" and element "Speed", the macro is named
				// "Rte_InitValue_P1_Speed".
				string initValueName = "Rte_InitValue_" + port.Name + "_" + dataElement.Name;
				string initValueKey = dataElement.Owner.Swc + @"\" + initValueName; 

				KeyValuePair<RteSwc, RteILMacroDef> macroDef;
				// Repeated calls with the same key reuse the first macro, so its expression is
				// built only once.
				if (!portDataElementInitValues.TryGetValue(initValueKey, out macroDef))
				{
					RteILExpression initValueExpression = GetInitValueExpression(dataElement);
					RteILSymbolExpression initValueIdentifier = new RteILSymbolExpression(initValueName);
					initValue = new RteILMacroDef(initValueIdentifier, initValueExpression);
					macroDef = new KeyValuePair<RteSwc, RteILMacroDef>(swc, initValue);
					portDataElementInitValues.Add(initValueKey, macroDef);
				}
				else
					initValue = macroDef.Value;
			}

			return initValue == null ? null : initValue.Symbol;
		}

		/// <summary>
		/// Returns initialization expression based on current ValueSpec.
		/// </summary>
		public static RteILExpression GetInitValueExpression(uint hDDVariable)
		{
			RteILConstExpression constExpression = null;

			List<uint> components = DDVariableServer.GetComponents(hDDVariable);
			uint[] width = DDVariableServer.GetWidth(hDDVariable);

			//See if structure
			if (components != null && components.Count > 0)
			{
				List<RteILExpression> expressions = new List<RteILExpression>();
				// Each component's expression gets a comment with its name so the generated
				// initializer shows which field each value belongs to.
				foreach (uint hDDComponent in components)
				{
					RteILExpression expression = GetInitValueExpression(hDDComponent);
					string name = DDVariableServer.GetName(hDDComponent);
					expression.CookedComment = " /* " + name + "*/";
					expressions.Add(expression);
				}
				constExpression = new RteILStrunionConst(true, expressions);
			}
			else if (width != null && width.Length == 1) //Array signal
			{
				double[] initValues = DDVariableServer.GetInitialValues(hDDVariable);

				List<RteILExpression> expressions = new List<RteILExpression>();

				// The scaling ID is created with an empty name and then pointed at the variable's
				// scaling handle; the base type is converted from the DD kind to the RTE kind used
				// by the literal.
				DDScalingID scalingID = new DDScalingID(env.DD, "");
				scalingID.DdHandle = DDVariableServer.GetScaling(hDDVariable);
				var baseType = DDVariableServer.GetBaseType(hDDVariable);
				var rteBaseType = RteDataTypeServer.GetRteBaseTypeFromDDBaseType(baseType);

				// Missing trailing values fall back to the scaling default. The vector object is
				// rebuilt over the same list on every pass, so the one returned holds all
				// elements. With a width of 0 no vector is built and null is returned.
				for (int i = 0; i < (int)width[0]; i++)
				{
					double? initValue = null;
					if (initValues != null && i < initValues.Length)
						initValue = initValues[i];

					if (initValue == null)
						initValue = scalingID.DefaultInitValue;

					expressions.Add(GetScalarInitValueExpression(rteBaseType.Value, scalingID, (double)initValue));
					constExpression = new RteILVectorConst(true, expressions);
				}
			}
			else if (width != null && width.Length > 1) //Matrix signals are not supported, so the width has to be 0 or 1.
			{
				throw new TlViewInternalException();
			}
			else
			{
				DDScalingID scalingID = new DDScalingID(env.DD, "");
				scalingID.DdHandle = DDVariableServer.GetScaling(hDDVariable);
				var baseType = DDVariableServer.GetBaseType(hDDVariable);
				var rteBaseType = RteDataTypeServer.GetRteBaseTypeFromDDBaseType(baseType);

				double[] initValues = DDVariableServer.GetInitialValues(hDDVariable);
				double? initValue = null;

				// A scalar uses its stored value only when exactly one is present. An empty array
				// or one with several values gives 0.0, not the scaling default.
				if (initValues != null && initValues.Length == 1)
					initValue = initValues[0];

				if (initValue == null)
					initValue = 0.0;

				constExpression = GetScalarInitValueExpression(rteBaseType.Value, scalingID, initValue.Value);
			}
			return constExpression;
		}


		/// <summary>
		/// Mirrors the handle-based overload, but reads widths, scaling and init values from the
		/// RTE data element. Missing values default to 0.0 in both the array and primitive cases.
		/// </summary>
		public static RteILExpression GetInitValueExpression(RteDataElementBase dataElement)
		{
			RteILConstExpression constExpression = null;

			if (dataElement.Components.Count > 0) //Has children, meaning that it's a structure signal
			{
				List<RteILExpression> expressions = new List<RteILExpression>();
				foreach (RteDataElementBase structElement in dataElement.Components)
					expressions.Add(GetInitValueExpression(structElement));
				constExpression = new RteILStrunionConst(true, expressions);
			}
			else if (dataElement.Width != null || dataElement.DataType.Width != null) //Array signal
			{
				List<RteILExpression> expressions = new List<RteILExpression>();

				DDScalingID scalingId = RteScalingServer.CreateScaling(dataElement);
				// The data type's width takes precedence over the element's own width when both
				// are set.
				uint width = (uint)((dataElement.DataType.Width != null) ?
				                            dataElement.DataType.Width.Value :
											dataElement.Width.Value);  

				for (int i = 0; i < (int)width; i++)
				{
					double? initValue = null;

					// Only elements of the with-init-values subtype carry values. For others, and
					// for indices past the list, each entry is 0.0. For example, width 4 with
					// values [1, 2] gives 1, 2, 0, 0.
					RteDataElementBaseWithInitValues elementsWithInitValues = dataElement as RteDataElementBaseWithInitValues;
					if (elementsWithInitValues != null && elementsWithInitValues.InitValue != null
						&& elementsWithInitValues.InitValue.Values != null && i < elementsWithInitValues.InitValue.Values.Count)
						initValue = elementsWithInitValues.InitValue.Values[i];

					if (initValue == null)
						initValue = 0.0;

					expressions.Add(GetScalarInitValueExpression(dataElement.DataType.BaseType.TypeKind, scalingId, (double)initValue));
				}
				constExpression = new RteILVectorConst(true, expressions);
			}
			else //Primitive signal
			{
				DDScalingID scalingId = RteScalingServer.CreateScaling(dataElement);

				RteDataElementBaseWithInitValues elementsWithInitValues = dataElement as RteDataElementBaseWithInitValues;
				double? initValue = null;
				if (elementsWithInitValues != null && elementsWithInitValues.InitValue != null
						&& elementsWithInitValues.InitValue.Values != null && elementsWithInitValues.InitValue.Values.Count > 0)
					initValue = elementsWithInitValues.InitValue.Values[0];
				
				if (initValue == null)
					initValue = 0.0;

				constExpression = GetScalarInitValueExpression(dataElement.DataType.BaseType.TypeKind, scalingId, (double)initValue);
			}
			return constExpression;
		}

		/// <summary>
		/// Returns initialization expression. Initialization value taken from the
		/// scaling's default init value.
		/// </summary>
		public static RteILExpression GetInitDefaultValueExpression(RteEventElement eventElement)
		{
			// Same recursion as for data elements, except every scalar comes from the scaling's
			// default init value and no stored values are read.
			RteILConstExpression constExpression = null;

			if (eventElement.Components.Count > 0) //Has children, meaning that it's a structure signal
			{
				List<RteILExpression> expressions = new List<RteILExpression>();
				foreach (RteEventElement structElement in eventElement.Components)
					expressions.Add(GetInitDefaultValueExpression(structElement));
				constExpression = new RteILStrunionConst(true, expressions);
			}
			else if (eventElement.Width != null || eventElement.DataType.Width != null) //Array signal
			{
				List<RteILExpression> expressions = new List<RteILExpression>();

				DDScalingID scalingId = RteScalingServer.CreateScaling(eventElement);
				uint width = (uint)((eventElement.DataType.Width != null) ?
											eventElement.DataType.Width.Value :
											eventElement.Width.Value);

				for (int i = 0; i < (int)width; i++)
				{
					double initValue = scalingId.DefaultInitValue;

					expressions.Add(GetScalarInitValueExpression(eventElement.DataType.BaseType.TypeKind, scalingId, (double)initValue));
				}
				constExpression = new RteILVectorConst(true, expressions);
			}
			else //Primitive signal
			{
				DDScalingID scalingId = RteScalingServer.CreateScaling(eventElement);

				double initValue = scalingId.DefaultInitValue;

				constExpression = GetScalarInitValueExpression(eventElement.DataType.BaseType.TypeKind, scalingId, (double)initValue);
			}
			return constExpression;
		}

		/// <summary>
		/// Wraps a physical value with its base type and scaling in a literal number node.
		/// </summary>
		public static RteILConstExpression GetScalarInitValueExpression(RteBaseTypeEnum rteBaseType, DDScalingID scaling, double physicalValue)
		{
			RteILConstExpression expression = null;

			expression = new RteILLiteralNumber(rteBaseType, scaling, physicalValue);

			return expression;
		}

		/// <summary>
		/// Publishes every cached port init macro into the header of the SWC module it belongs to.
		/// Always returns true.
		/// </summary>
		public static bool CreateAppHeaderInitValues()
		{
			bool ok = true;
			Dictionary<RteModule, List<RteILMacroDef>> appHeaderInitVal = new Dictionary<RteModule, List<RteILMacroDef>>();

			foreach (KeyValuePair<RteSwc, RteILMacroDef> elementInitVal in portDataElementInitValues.Values)
			{
				// Several SWCs may map to one module, so entries are grouped per module. The
				// Contains check keeps a macro object from being added to the same module twice.
				RteSwcModule SwcModule = RteModuleServer.DemandRteSwcModule(elementInitVal.Key);
				if (!appHeaderInitVal.ContainsKey(SwcModule))
					appHeaderInitVal.Add(SwcModule, new List<RteILMacroDef>());
				if (!appHeaderInitVal[SwcModule].Contains(elementInitVal.Value)) // Sorts out duplicates!
					appHeaderInitVal[SwcModule].Add(elementInitVal.Value);
			}

			foreach (RteModule module in appHeaderInitVal.Keys)
			{
				RteILPreProcDirective preProc1 = null;
				preProc1 = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, new RteILSymbolExpression("RTE_C")); //#ifndef
				RteILPreProcDirective preProc2 = null;
				// The second guard symbol is the upper-cased module name plus "_C", so a module
				// "MySwc" gives "MYSWC_C". The macros sit inside this guard, which is nested in
				// the RTE_C guard.
				preProc2 = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, new RteILSymbolExpression(module.ModuleName.ToUpper() + "_C")); // #ifndef
			   
				//InitValue comments
				RteILCommentStatement dataComment = new RteILCommentStatement(RteCodeComments.CodeCommentInitValues);
				preProc2.Statements.Add(dataComment);

				foreach (RteILMacroDef initValue in appHeaderInitVal[module])
				{
					preProc2.Statements.Add(initValue);
				}
				RteILPreProcDirective preProc3 = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF); //#endif
				RteILPreProcDirective preProc4 = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF); //#endif

				// The four directives are passed as opening guard, inner guard with content, then
				// the two closing #endif directives.
				module.AddDefineHeader(preProc1, preProc2, preProc4, preProc3);

			}
			return ok;

		}

   }

}
