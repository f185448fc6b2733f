/*
 * Builds intermediate-language expressions for generated code from RTE port and data-element
 * descriptions. EvalComSignalId picks a COM signal identifier string and returns either a typed
 * numeric literal or a symbol reference. GetComplexSignalPorts flattens nested COM port components
 * into a dictionary keyed by dotted paths. GetMatchingDataElement and the two BuildComponentAccess
 * methods walk dotted paths into chained member-access expressions, and GetMatchingVariable finds
 * a variable by rebuilding its dotted name from its parents. The only shared state is the global
 * environment read through env.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Contains helper methods for the function builders.
    /// </summary>
    internal class FunctionBuilderHelpers
    {
        /// <summary>
        /// Reads the global environment on every access rather than caching it. Here it is used
        /// only for its data dictionary, when a numeric signal ID needs a type.
        /// </summary>
        private static RteViewToTlViewEnvironment env
        {
            get
            {
                return RteViewToTlViewEnvironment.GlobalEnvironment;
            }
        }

        /// <summary>
        /// Returns the sender ID or receiver ID for the COM signal.
        /// </summary>
        /// <param name="comPort"></param>
        /// <returns></returns>
        public static RteILExpression EvalComSignalId(RteComPort comPort)
        {
            // Passing no index means the group ID is used when it is set, and otherwise the first
            // COM ID.
            return EvalComSignalId(comPort, null);
        }

        /// <summary>
        /// Returns the sender ID or receiver ID for the COM signal.
        /// </summary>
        /// <param name="comPort"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static RteILExpression EvalComSignalId(RteComPort comPort, int? index)
        {
            RteILExpression id = null;

            // Create symbol for the sender id.
            string symbol = string.Empty;
            // Without an index, a non-empty ComGroupIDString takes precedence over
            // ComIDStrings[0]. With an index, the group ID is ignored, and ComIDStrings must have
            // an entry at that position or the indexing throws.
            if (!index.HasValue)
            {
                symbol = (!string.IsNullOrEmpty(comPort.ComGroupIDString)) ? comPort.ComGroupIDString : comPort.ComIDStrings[0];
            }
            else
            {
                symbol = comPort.ComIDStrings[index.Value];
            }

            int senderId;
            // Example: the symbol "17" parses, so the result is a literal 17 typed with the COM
            // signal ID type. A symbol that is not an integer becomes a symbol expression,
            // referenced by name in the generated code.
            if (int.TryParse(symbol, out senderId))
            {
                // The data dictionary is consulted only on the numeric path.
                DDTypedefID signalIdType = RteDataTypeServer.DemandComSignalIdType(env.DD);
                id = new RteILLiteralNumber(signalIdType.RteBaseType.Value, null, senderId);
            }
            else
            {
                id = new RteILSymbolExpression(symbol);
            }

            return id;
        }

        /// <summary>
        /// Maps the complex com ports into the dictionary.
        /// </summary>
        /// <param name="parentComPort"></param>
        /// <param name="pathName"></param>
        /// <param name="complexComPorts"></param>
        public static void GetComplexSignalPorts(RteComPort parentComPort, string pathName, ref Dictionary<string, RteComPort> complexComPorts)
        {
            // Recursion is depth-first and stops at components whose Components is null. For
            // example, a component "a" containing "b" adds "a" first and then "a.b".
            // Dictionary.Add throws if two components produce the same path or if the caller's
            // dictionary already holds that key.
            if (parentComPort.Components != null)
            {
                string name;
                foreach (RteComPort component in parentComPort.Components)
                {
                    if (!string.IsNullOrEmpty(pathName))
                    {
                        name = string.Concat(pathName, ".", component.Element.Name);
                    }
                    else
                    {
                        name = component.Element.Name;
                    }

                    // The parent entry is added before its children are visited, so keys arrive in
                    // pre-order.
                    complexComPorts.Add(name, component);

                    GetComplexSignalPorts(component, name, ref complexComPorts);
                }
            }
        }

        /// <summary>
        /// Gets the variable access expression for the complex data arguments of custom expecions.
        /// </summary>
        /// <param name="elementName"></param>
        /// <param name="varAccessExpr"></param>
        /// <param name="accessByPointer"></param>
        /// <param name="elementDescription"></param>
        /// <returns></returns>
        public static RteILExpression GetMatchingDataElement(string elementName,
            RteILExpression varAccessExpr,
            bool accessByPointer,
            RteDataElementBase elementDescription)
        {
            string fullName = elementName;

            // Each dot-separated segment is looked up among the Components of the previous match,
            // starting at elementDescription. At each level the first component with an equal name
            // is taken.
            string[] components = fullName.Split('.');

            RteDataElementBase currentDescription = elementDescription;
            RteILExpression currentExpression = varAccessExpr;

            int numberOfMatchingElements = 0;
            for (int i = 0; i < components.Length; i++)
            {
                string name = components[i];

                foreach (RteDataElementBase component in currentDescription.Components)
                {
                    if (component.Name == name)
                    {
                        // Only the first segment can use pointer access, so with accessByPointer a
                        // path "a.b" becomes var->a.b. Every later segment, or every segment when
                        // accessByPointer is false, uses structure member access.
                        if (i == 0 && accessByPointer != false)
                        {
                            currentExpression = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, varAccessExpr, new RteILSymbolExpression(name));
                        }
                        else
                        {
                            currentExpression = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, currentExpression, new RteILSymbolExpression(name));
                        }

                        currentDescription = component;
                        numberOfMatchingElements++;
                        break;
                    }
                }
            }

            // Braces is set before the match count is checked. If no segment matched at all,
            // currentExpression is still the caller's varAccessExpr, so the flag is set on that
            // object.
            currentExpression.Braces = true;

            // A partially resolved path yields null. Example: for "a.x", where x does not exist
            // under a, one segment matches out of two, so the result is discarded.
            if (numberOfMatchingElements != components.Length)
            {
                currentExpression = null;
            }

            return currentExpression;
        }

        /// <summary>
        /// Gets the matching variable from a list of variables.
        /// </summary>
        /// <param name="fullDataElementName"></param>
        /// <param name="rootElementName"></param>
        /// <param name="rightSideVariables"></param>
        /// <returns></returns>
        public static DDVariableID GetMatchingVariable(string fullDataElementName, string rootElementName, IEnumerable<DDVariableID> rightSideVariables)
        {
            DDVariableID matchingVariable = null;
            string dataElementName = fullDataElementName;

            // The root name and its following separator are removed. Example: "root.a.b" with root
            // "root" gives "a.b". The full name must be longer than the root name, or Substring
            // throws.
            if (!string.IsNullOrEmpty(rootElementName))
            {
                dataElementName = fullDataElementName.Substring(rootElementName.Length + 1);
            }

            foreach (DDVariableID variable in rightSideVariables)
            {
                string varName = variable.GetShortName();

                DDVariableID parent = variable.Parent;

                // The loop stops at the ancestor whose own Parent is null, so the topmost ancestor
                // is left out of the name. Example: c under b, b under a, a without a parent gives
                // "b.c". This lines up with the root name stripped above.
                while (parent != null && parent.Parent != null)
                {
                    varName = parent.GetShortName() + "." + varName;
                    parent = parent.Parent;
                }

                // The first variable whose rebuilt name equals the stripped name is returned. If
                // none matches, the result is null.
                if (dataElementName == varName)
                {
                    matchingVariable = variable;
                    break;
                }
            }

            return matchingVariable;
        }

        /// <summary>
        /// Builds a component access expression by a pointer value.
        /// </summary>
        /// <param name="pointerToStruct"></param>
        /// <param name="compPath"></param>
        /// <returns></returns>
        public static RteILExpression BuildComponentAccessByPointer(RteILExpression pointerToStruct, string compPath)
        {
            while (compPath.StartsWith(".")) compPath = compPath.Substring(1);
            // Leading dots have already been removed, so ".a.b" splits into "a" and "b". An empty
            // path gives one empty segment.
            string[] structComponents = compPath.Split('.');

            RteILExpression accessExpr = pointerToStruct;
            foreach (string component in structComponents)
            {
                // This is a reference comparison. Only the first iteration still holds
                // pointerToStruct, so pointerToStruct with "a.b" becomes p->a.b.
                if (accessExpr == pointerToStruct)
                {
                    accessExpr = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, accessExpr, new RteILSymbolExpression(component));
                }
                else
                {
                    accessExpr = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, accessExpr, new RteILSymbolExpression(component));
                }
            }

            return accessExpr;
        }

        /// <summary>
        /// Builds a component access expression by a struct value.
        /// </summary>
        /// <param name="structVar"></param>
        /// <param name="compPath"></param>
        /// <returns></returns>
        public static RteILExpression BuildComponentAccessByStruct(RteILExpression structVar, string compPath)
        {
            while (compPath.StartsWith(".")) compPath = compPath.Substring(1);
            string[] structComponents = compPath.Split('.');

            RteILExpression accessExpr = structVar;
            foreach (string component in structComponents)
            {
                // Every segment uses structure member access. Example: s with "a.b" gives s.a.b.
                accessExpr = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, accessExpr, new RteILSymbolExpression(component));
            }

            return accessExpr;
        }
    }
}
