/*
 * Generates intermediate-language statements that copy a value read from a sender-receiver data
 * element into the output argument fcnArgument, choosing the copy shape from the element's type.
 * UpdateFcnArgument first adds a comment statement to the code block, then takes one of three
 * paths. Arrays go to the array read pattern. Structured types are assigned whole, reinterpreted
 * through a pointer cast when their layouts match, or copied member by member by name. Any other
 * element is dereferenced and assigned as a scalar. The layout match relies on
 * getDataElementIdString, which flattens a type tree into a comparable string.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Properties;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    internal class RteReadReceiveBuilder
    {
       /// <summary>
        /// Updates the function argument.
        /// </summary>
        /// <param name="codeblock">The codeblock.</param>
        /// <param name="dataAccess">The data access.</param>
        /// <param name="fcnArgument">The fcn argument.</param>
        /// <param name="rightSideVariable">The right side variable.</param>
        /// <param name="rightSideDataElement">The right side data element.</param>
        /// <param name="commentKind">Kind of the comment.</param>
        /// <param name="variantPtr2ArrayBaseType">if set to <c>true</c> [variant PTR2 array base type].</param>
        /// <returns></returns>
        internal static bool UpdateFcnArgument(RteILCodeBlock codeblock, RteRequireSenderReceiverPort dataAccess, RteILSymbolExpression fcnArgument, RteILSymbolExpression rightSideVariable, RteDataElementBase rightSideDataElement, UpdateComment commentKind, bool variantPtr2ArrayBaseType)
        {
            // result is never changed, so every path that completes returns true.
            bool result = true;

            // Any commentKind other than READ gets the invalid-value substitution comment, not
            // only one specific other kind.
            if (commentKind == UpdateComment.READ)
            {
                codeblock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentDataElementRead));
            }
            else
            {
                codeblock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentSubstitudeInvalidValue));
            }
            // The array test comes first, so an element that passes it takes this branch before
            // the complex-type test is consulted.
            if (RteDataTypeServer.HasArrayType(dataAccess))
            {
                uint num = 0U;
                RteILExpression left = fcnArgument;
                uint? width = dataAccess.Element.DataType.Width;
                // When the data type carries the width, fcnArgument is wrapped in a dereference
                // with Braces set, unless variantPtr2ArrayBaseType is true, in which case it is
                // passed as is.
                if (width != null)
                {
                    num = dataAccess.Element.DataType.Width.Value;
                    if (!variantPtr2ArrayBaseType)
                    {
                        left = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, left);
                        left.Braces = true;
                    }
                }
                else
                {
                    // Otherwise the width comes from the element itself and the argument is not
                    // dereferenced. If neither width is set, num stays 0 and the array pattern
                    // receives a width of 0.
                    uint? width2 = dataAccess.Element.Width;
                    if (width2 != null)
                    {
                        num = dataAccess.Element.Width.Value;
                    }
                }
                RteILCodePatterns.ReadArraySignalWithTestPoint(codeblock, left, rightSideVariable, num, dataAccess);
            }
            else if (RteDataTypeServer.HasComplexType(dataAccess))
            {
                RteDataElementBase dataElementBase = dataAccess.Element;
                // Matching type names give a single whole-value assignment of rightSideVariable
                // through the dereferenced argument.
                if (rightSideDataElement.DataType.Name == dataElementBase.DataType.Name)
                {
                    RteILOpUnaryExpr fctArgument = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, fcnArgument);
                    RteILCodePatterns.ReadScalarSignalWithTestPoint(codeblock, fctArgument, rightSideVariable, dataAccess, null, null, null);
                }
                else if (hasCompatibleTypes(dataElementBase, rightSideDataElement))
                {
                    // Differently named types with identical layout strings are copied in one
                    // assignment. The right side is reinterpreted as *(T*)&rightSideVariable,
                    // where T is built from the left element.
                    RteILOpUnaryExpr left2 = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, fcnArgument);
                    RteILSimpleTypeIdent valueType = new RteILSimpleTypeIdent(dataElementBase);
                    RteILPointerTypeIdent typeIdent = new RteILPointerTypeIdent(false, valueType);
                    RteILOpUnaryExpr expr = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, rightSideVariable);
                    RteILCastExpression rightSide = new RteILCastExpression(typeIdent, expr);
                    rightSide.Braces = true;
                    RteILOpUnaryExpr rteILOpUnaryExpr3 = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, rightSide);
                    // CreateType is given the left element, the one whose type the cast names,
                    // before the read is emitted.
                    RteDataTypeServer.CreateType(dataElementBase);
                    RteILCodePatterns.ReadScalarSignalWithTestPoint(codeblock, left2, rteILOpUnaryExpr3, dataAccess, null, null, null);
                }
                else
                {
                    // Otherwise both types are flattened into name-keyed maps of sub-elements and
                    // members are matched by name. A left member with no same-named right member
                    // is skipped, and no statement is emitted for it.
                    Dictionary<string, RteDataElementBase> refSubComponents = new Dictionary<string, RteDataElementBase>();
                    VariableDescriptionServer.GetDataElementsWithName(rightSideDataElement, true, ref refSubComponents);
                    Dictionary<string,RteDataElementBase> subComponents = new Dictionary<string, RteDataElementBase>();
                    VariableDescriptionServer.GetDataElementsWithName(dataElementBase, true, ref subComponents);

                    RteILExpression leftBase = fcnArgument;
                    RteILExpression rightBase = rightSideVariable;

                    foreach (KeyValuePair<string, RteDataElementBase> item in subComponents)
                    {
                        RteDataElementBase refSubComponent = null;
                        if (refSubComponents.TryGetValue(item.Key, out refSubComponent))
                        {
                            string name = item.Key;
                            // Left members are reached through the pointer argument and right
                            // members directly on the variable, matching how the two sides are
                            // passed.
                            RteILExpression leftSide = FunctionBuilderHelpers.BuildComponentAccessByPointer(leftBase, name);
                            RteILExpression rightSideComponent = FunctionBuilderHelpers.BuildComponentAccessByStruct(rightBase, name);
                            if (RteDataTypeServer.HasArrayType(item.Value))
                            {
                                uint? componentWidth = null;
                                // The width is taken from the member's data type first and from
                                // the member itself otherwise, the same priority as in the
                                // top-level array branch.
                                if (item.Value.DataType.Width != null)
                                {
                                    componentWidth = item.Value.DataType.Width.Value;
                                }
                                else
                                {
                                    componentWidth = item.Value.Width.Value;
                                }
                                RteILCodePatterns.ReadArraySignalWithTestPoint(codeblock, leftSide, rightSideComponent, componentWidth.Value, dataAccess);
                            }
                            else
                            {
                                // The member element is passed as the extra argument here, where
                                // the other scalar reads pass null.
                                RteILCodePatterns.ReadScalarSignalWithTestPoint(codeblock, leftSide, rightSideComponent, dataAccess, item.Value, null, null);
                            }
                        }
                    }
                }
            }
            else
            {
                // Plain scalar: emits an assignment of rightSideVariable through the dereferenced
                // argument, after creating the element's data type.
                var rteILOpUnaryExpr = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, fcnArgument);
                // Only RteDataElement and RteEventElement get CreateType; any other element kind
                // is read without it.
                if (dataAccess.Element is RteDataElement)
                {
                    RteDataElement rteDataElement = dataAccess.Element as RteDataElement;
                    if (rteDataElement != null)
                    {
                        RteDataTypeServer.CreateType(rteDataElement.DataType);
                    }
                }
                else if (dataAccess.Element is RteEventElement)
                {
                    RteEventElement rteEventElement = dataAccess.Element as RteEventElement;
                    if (rteEventElement != null)
                    {
                        RteDataTypeServer.CreateType(rteEventElement.DataType);
                    }
                }
                RteILCodePatterns.ReadScalarSignalWithTestPoint(codeblock, rteILOpUnaryExpr, rightSideVariable, dataAccess, null, null, null);
            }
            return result;

        }

        /// <summary>
        /// Determines whether rightSideDataElement has compatible types with leftSideDataElement - means: unionized elements.
        /// </summary>
        /// <param name="leftSideDataElement">The left side data element.</param>
        /// <param name="rightSideDataElement">The right side data element.</param>
        /// <returns>
        ///   <c>true</c> if [has compatible types] [the specified left side data element]; otherwise, <c>false</c>.
        /// </returns>
        private static bool hasCompatibleTypes(RteDataElementBase leftSideDataElement, RteDataElementBase rightSideDataElement)
        {
            // Two elements count as compatible exactly when their flattened strings are equal.
            // Member kinds, widths, names and order must all agree, while the names of the two
            // top-level elements are not compared.
            return getDataElementIdString(leftSideDataElement) == getDataElementIdString(rightSideDataElement);
        }

        /// <summary>
        /// Gets the data element identifier string.
        /// </summary>
        /// <param name="baseElement">The base element.</param>
        /// <returns></returns>
        private static string getDataElementIdString(RteDataElementBase baseElement)
        {
            string idString = string.Empty;
            // Each level is framed by bars: the base type kind, an optional [width], then each
            // component's own string followed by its name.
            idString = "|" + baseElement.DataType.BaseType.TypeKind;
            if (baseElement.DataType.Width != null)
            {
                // As elsewhere, a width on the data type takes priority over a width on the
                // element.
                idString = idString + "[" + baseElement.DataType.Width.Value + "]";
            }
            else if (baseElement.Width != null)
            {
                idString = idString + "[" + baseElement.Width.Value + "]";
            }

            // Example: a struct of kind S with member a of kind U and member b of kind V with
            // data-type width 4 gives "|S", then "|U|" plus "a", then "|V[4]|" plus "b", then the
            // closing bar, yielding |S|U|a|V[4]|b|.
            foreach (RteDataElementBase component in baseElement.Components)
            {
                idString = idString + getDataElementIdString(component) + component.Name;
            }

            idString = idString + "|";
            return idString;
        }
    }
}
