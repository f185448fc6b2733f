/*
 * Describes one test point of an RTE view element and turns it into intermediate-language
 * expressions for test service calls. The element is identified by whichever of the variable, data
 * element, operation argument, port or typedef properties is set, and each query checks them in
 * its own fixed priority order. Struct types are flattened into member-access expressions, one per
 * leaf, and leaf widths are summed to find how many test point slots lie up to a given component.
 * TestPointCallExpression combines these: it offsets the test point symbol by that count and
 * builds a read, write or status call whose name and argument list depend on TestPointKind and on
 * whether an index is given.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices
{
    using System;
    using System.Collections.Generic;
    using Internal.RteViewToTlView.ILCode;
    using Internal.RteViewToTlView.Server;
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

    /// <summary>
    /// Property bag filled in by callers; the methods below treat a null property as absent and
    /// take the first non-null one in their own order.
    /// </summary>
    internal class TestPointID : TestServiceNames
    {

        /// <summary>
        /// Base number of the test point; TestPointCallExpression adds a component offset to this
        /// expression rather than changing it.
        /// </summary>
        public RteILSymbolExpression TestPointSymbol { get; set; }

        /// <summary>
        /// Chooses the call built in TestPointCallExpression, and makes STATUS and FEEDBACK_STATUS
        /// count as exactly one element.
        /// </summary>
        public TestPointKind TestPointKind { get; set; }

        public TestService TestPointService { get; set; }
        public List<string> StatusSymbolNames { get; set; }
        public RtePort Port { get; set; }
        public RteArgument OpArgument { get; set; }
        public RteDataElementBase DataElement { get; set; }
        public DDVariableID RteVariable { get; set; }
        public DDTypedefID RteType { get; set; }

        public uint Id { get; set; }

        public TestPointID()
        {

        }

        /// <summary>
        /// Both flags are outputs passed by ref and are reset first; the first non-null source in
        /// the order variable, data element, argument, port decides them, and with none set both
        /// stay false.
        /// </summary>
        public void HasComplexOrArryType(ref bool isComplex, ref bool isArray)
        {
            isComplex = false;
            isArray = false;
            if (RteVariable != null)
            {
                // The typedef actually inspected is RteVariable.Type, so RteType has no effect on
                // the result.
                DDTypedefID ddType = this.RteType;
                ddType = RteVariable.Type;
                isComplex = DDTypedefServer.IsStructType(ddType);
                isArray = DDTypedefServer.IsArrayType(ddType);
            }
            else if (DataElement != null)
            {
                isComplex = RteDataTypeServer.HasComplexType(DataElement);
                isArray = RteDataTypeServer.HasArrayType(DataElement);
            }
            else if (OpArgument != null)
            {
                isComplex = RteDataTypeServer.HasComplexType(OpArgument);
                isArray = RteDataTypeServer.HasArrayType(OpArgument);
            }
            else if (Port != null)
            {
                isComplex = RteDataTypeServer.HasComplexType(Port);
                isArray = RteDataTypeServer.HasArrayType(Port);
            }
        }

        /// <summary>
        /// Type name passed as a string to read and write calls. The order here is variable,
        /// argument, data element, typedef, which differs from HasComplexOrArryType when both an
        /// argument and a data element are set; with none set the name is empty.
        /// </summary>
        public string ReturnTypeName
        {
            get
            {
                string name = string.Empty;
                if (RteVariable != null)
                {
                    // A null base type on the variable's typedef falls back to the typedef's own
                    // short name, the same as a struct.
                    if (RteVariable.Type.RteBaseType != null)
                    {
                        if (RteVariable.Type.RteBaseType != RteBaseTypeEnum.STRUCT)
                        {
                            // Non-struct kinds are named through a newly created base type, so the
                            // name is the base type's short name, not the typedef's.
                            name = RteDataTypeServer.CreateBaseType(RteVariable.Type.RteBaseType.Value).GetShortName();
                        }
                        else
                        {
                            name = RteVariable.Type.GetShortName();
                        }
                    }
                    else
                    {
                        name = RteVariable.Type.GetShortName();
                    }
                }
                else if (OpArgument != null)
                {
                    // Arguments and data elements follow the same rule: struct types keep their
                    // data type name, and any other kind uses the short name of the base type
                    // built from that kind.
                    if (OpArgument.DataType.BaseType.TypeKind != RteBaseTypeEnum.STRUCT)
                    {
                        name = RteDataTypeServer.CreateBaseType(OpArgument.DataType.BaseType.TypeKind).GetShortName();
                    }
                    else
                    {
                        name = OpArgument.DataType.Name;
                    }
                }
                else if (DataElement != null)
                {
                    if (DataElement.DataType.BaseType.TypeKind != RteBaseTypeEnum.STRUCT)
                    {
                        name = RteDataTypeServer.CreateBaseType(DataElement.DataType.BaseType.TypeKind).GetShortName();
                    }
                    else
                    {
                        name = DataElement.DataType.Name;
                    }
                }
                else if (RteType != null)
                {
                    name = RteType.GetShortName();
                }
                return name;
            }
        }

        /// <summary>
        /// Returns one expression per leaf member of the struct under parent, each tagged with its
        /// leaf type in TranslationInfo. For struct S { a; b { c; } } and parent p, the list is p.a
        /// then p.b.c; a non-struct type yields just parent itself. Port and RteType are not
        /// consulted, so with only those set the list is empty.
        /// </summary>
        public List<RteILExpression>GetComponents(RteILExpression parent)
        {
            List<RteILExpression> components = new List<RteILExpression>();
            if (RteVariable != null)
            {
                // Uses the type of the variable's root rather than the variable's own type.
                this.getStructComponents(parent, RteVariable.Root.Type, ref components);
            }
            else if (DataElement != null)
            {
                getStructComponents(parent, DataElement.DataType, ref components);
            }
            else if (OpArgument != null)
            {
                getStructComponents(parent, OpArgument.DataType, ref components);
            }
            return components;
        }

        /// <summary>
        /// Depth-first walk over the RteDataType tree; each level wraps the parent in a
        /// member-of-structure access named by the component key, so the output order follows the
        /// enumeration order of Components.
        /// </summary>
        private void getStructComponents(RteILExpression parentElement, RteDataType rteDataType, ref List<RteILExpression> components)
        {
            if (rteDataType.Components != null && rteDataType.Components.Count > 0)
            {
                foreach (KeyValuePair<string, RteDataType> child in rteDataType.Components)
                {
                    RteILSymbolExpression component = new RteILSymbolExpression(child.Key);
                    RteILComponentAccess componentAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, parentElement, component);
                    this.getStructComponents(componentAccess, child.Value, ref components);
                }
            } else
            {
                // Leaf RTE data types are converted to a typedef, so both overloads store the same
                // kind of value in TranslationInfo.
                DDTypedefID typeDef = RteDataTypeServer.CreateType(rteDataType);
                parentElement.TranslationInfo = typeDef;
                components.Add(parentElement);
            }
        }

        /// <summary>
        /// Same walk over a typedef tree; here the leaf typedef is stored directly.
        /// </summary>
        private void getStructComponents(RteILExpression parentElement, DDTypedefID ddDataType, ref List<RteILExpression> components)
        {
            if (ddDataType.Components != null && ddDataType.Components.Count > 0)
            {
                foreach (KeyValuePair<string, DDTypedefID> child in ddDataType.Components)
                {
                    RteILSymbolExpression component = new RteILSymbolExpression(child.Key);
                    RteILComponentAccess componentAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, parentElement, component);
                    this.getStructComponents(componentAccess, child.Value, ref components);
                }
            }
            else
            {
                parentElement.TranslationInfo = ddDataType;
                components.Add(parentElement);
            }
        }

        /// <summary>
        /// Counts test point slots. Status kinds count 1; otherwise the widths of the element's
        /// leaves are summed in depth-first order up to and including component. With leaf widths
        /// 1, 4, 2 and component the second leaf, the result is 1 + 4 = 5; with component null or
        /// not among the leaves, every leaf is counted, giving 7. Port must be set for non-status
        /// kinds.
        /// </summary>
        public uint GetNumberOfTestPointElements(RteDataElementBase component = null)
        {
            uint number = 0;
            RteDataElementBase dataElement = null;
            if (this.TestPointKind == TestPointKind.STATUS || this.TestPointKind == TestPointKind.FEEDBACK_STATUS)
            {
                number = 1;
            }
            else
            {
                // Client-server ports are counted through OpArgument, other ports through their
                // element; if that element is not a data element, the count stays 0.
                if (Port is RteClientServerPort)
                {
                    dataElement = OpArgument;
                }
                else
                {
                    dataElement = Port.Element as RteDataElementBase;
                }
                if (dataElement != null)
                {
                    // An element without components is a single leaf and counts only its own
                    // width.
                    if (dataElement.Components.Count > 0)
                    {
                        bool breakLoop;
                        foreach (RteDataElementBase compDataElement in dataElement.Components)
                        {
                            breakLoop = this.getNumberStructElements(component, compDataElement, ref number);
                            if (breakLoop)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // is on the last element
                        number = this.getElementSize(dataElement);
                    }
                }
            }
            return number;
        }

        /// <summary>
        /// Adds each leaf's width to offset and returns true once the leaf equal to dataElement has
        /// been added, which stops every enclosing loop up to GetNumberOfTestPointElements.
        /// </summary>
        private bool getNumberStructElements(RteDataElementBase dataElement, RteDataElementBase compDataElement, ref uint offset)
        {
            bool breakLoop = false;
            if (compDataElement.Components.Count > 0)
            {
                foreach (RteDataElementBase child in compDataElement.Components)
                {
                    breakLoop = this.getNumberStructElements(dataElement, child, ref offset);
                    if (breakLoop)
                    {
                        break;
                    }
                }
            } else
            {
                // The match is tested before the width is added, so the matching leaf's own width
                // is still included in the count.
                breakLoop = (dataElement == compDataElement);
                offset += this.getElementSize(compDataElement);
            }
            return breakLoop;
        }

        /// <summary>
        /// Width comes from the data type first, then from the element, and defaults to 1 when
        /// neither sets it.
        /// </summary>
        private uint getElementSize(RteDataElementBase compDataElement)
        {
            uint number = 0;
            if (compDataElement.DataType.Width != null)
            {
                number = compDataElement.DataType.Width.Value;
            }
            else if (compDataElement.Width != null)
            {
                number = compDataElement.Width.Value;
            } else
            {
                number = 1;
            }
            return number;
        }

        /// <summary>
        /// Builds the function call for this test point, with tpSignal as the last argument. When
        /// component is given without index, the test point number is shifted by that component's
        /// slot count minus one; when index is given, it is passed as an extra argument instead and
        /// no shift is made.
        /// </summary>
        public RteILExpression TestPointCallExpression(RteILExpression tpSignal, RteDataElementBase component = null, RteILExpression index = null)
        {
            RteILExpression callExpression = null;
            RteILExpression[] arguments = null;
            string callSignature = string.Empty;
            RteILExpression tpNumberExpr = this.TestPointSymbol;

            // Offsetting applies only to non-indexed access of a component; indexed access keeps
            // the plain symbol.
            if (index == null && component != null)
            {

                if (Port.Element is RteDataElementBase)
                {
                    // The port element itself starts at the base number and needs no offset.
                    if (component != Port.Element as RteDataElementBase)
                    {
                        // With leaf widths 1, 4, 2 and component the third leaf, the count is 7
                        // and the offset 6, giving TestPointSymbol + 6; for the first leaf, 1 - 1
                        // = 0 and no addition is emitted.
                        uint number = this.GetNumberOfTestPointElements(component) - 1;
                        if (number > 0)
                        {
                            tpNumberExpr = new RteILOpBinaryExpr(
                                RteILBinaryOpType.PLUS,
                                tpNumberExpr,
                                new RteILLiteralNumber(number, false, true));
                        }
                    }
                }
                else if (Port.Element is RteOperation)
                {
                    RteOperation rteOperation = Port.Element as RteOperation;
                    bool found = false;
                    // A component that is one of the operation's top-level arguments keeps the
                    // base number; only other components are offset.
                    foreach (RteArgument rteArg in rteOperation.Arguments)
                    {
                        if (component == rteArg)
                        {
                            found = true;
                            break;
                        }
                    }
                    {
                        if (!found)
                        {
                            // For client-server ports the count walks OpArgument's leaves, so
                            // component has to be one of them for the count to stop there.
                            uint number = this.GetNumberOfTestPointElements(component) - 1;
                            if (number > 0)
                            {
                                tpNumberExpr = new RteILOpBinaryExpr(
                                    RteILBinaryOpType.PLUS,
                                    tpNumberExpr,
                                    new RteILLiteralNumber(number, false, true));
                            }
                        }
                    }
                }
            }

            // READ and WRITE pass (number, type name, signal); with an index they append "_V" to
            // the name and put the index second. Both status kinds call the same status service
            // with (number, signal).
            switch (this.TestPointKind)
            {
                case TestPointKind.READ:
                    RteILStringExpr returnType = new RteILStringExpr(this.ReturnTypeName);
                    callSignature = TestServiceNames.ReadTpName;
                    if (index == null)
                    {
                        arguments = new RteILExpression[] { tpNumberExpr, returnType, tpSignal };
                    }
                    else
                    {
                        callSignature += "_V";
                        arguments = new RteILExpression[] { tpNumberExpr, index, returnType, tpSignal };
                    }
                    break;

                case TestPointKind.WRITE:
                    RteILStringExpr type = new RteILStringExpr(this.ReturnTypeName);
                    callSignature = TestServiceNames.WriteTpName;
                    if (index == null)
                    {
                        arguments = new RteILExpression[] { tpNumberExpr, type, tpSignal };
                    }
                    else
                    {
                        callSignature += "_V";
                        arguments = new RteILExpression[] { tpNumberExpr, index, type, tpSignal };
                    }
                    break;

                case TestPointKind.STATUS:
                    callSignature = TestServiceNames.StatusTpName;
                    arguments = new RteILExpression[] { tpNumberExpr, tpSignal };
                    break;

                case TestPointKind.FEEDBACK_STATUS:
                    callSignature = TestServiceNames.StatusTpName;
                    arguments = new RteILExpression[] { tpNumberExpr, tpSignal };
                    break;
            }
            // The call target is a symbol named after the chosen service name.
            RteILSymbolExpression rteSymbol = new RteILSymbolExpression(callSignature);
            callExpression = new RteILFcnCallExpr(rteSymbol, arguments);

            return callExpression;
        }
    }
}
