/*
 * Builds one formal argument of a generated function, consisting of a type identifier plus a
 * symbol expression, and serializes it as a TL:formal-argument element. Data,
 * calibration-parameter and event elements go through InitByRteDataElement, which also creates the
 * data type and looks up a variable class through the server classes. Port-defined arguments get a
 * plain value type. Operation arguments choose between value and pointer types from their
 * direction, the access type, and whether the type is a structure, has a type width or has an
 * instance width. TypeIdent and ArgSymbol are assigned only in constructors, and ToXml and ToCode
 * only read them.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// Argument for function calls in RTE
    /// </summary>
    public class RteILFormalArgument : CustomCodeBase, IRteIL
    {
        private string comment = null;
        /// <summary>
        /// Set only by the three constructors that take an RTE element; it stays null for the
        /// direct, port-defined and operation-argument constructors.
        /// </summary>
        private torneTec.SystemDesk.Components.RteView.RteViewEntities.RteDataElementBase rteDataElement = null;

        /// <summary>
        /// Written as the comment attribute by ToXml, but only when it is non-empty.
        /// </summary>
        public string Comment
        {
            get
            {
                return comment;
            }
            set
            {
                comment = value;
            }
        }

        private RteILTypeIdent typeIdent = null;
        public RteILTypeIdent TypeIdent
        {
            get { return typeIdent; }
        }

        private RteILSymbolExpression argSymbol = null;
        public RteILSymbolExpression ArgSymbol
        {
            get { return argSymbol; }
        }

        /// <summary>
        /// Zugriff auf das RteDataElement, aus dem die 
        /// formalen Argumente aufgelöst wurden. Kann null sein, wenn die
        /// Argumente nicht aus Datenelementen rekonstruiert wurden.
        /// </summary>
        public torneTec.SystemDesk.Components.RteView.RteViewEntities.RteDataElementBase RteDataElement
        {
            get
            {
                return rteDataElement;
            }
        }

        /// <summary>
        /// Takes both parts as given. A null typeIdent makes ToXml emit only the symbol.
        /// </summary>
        public RteILFormalArgument(RteILTypeIdent typeIdent, RteILSymbolExpression argSymbol)
        {
            this.argSymbol = argSymbol;
            this.typeIdent = typeIdent;
        }

        /// <summary>
        /// The three element constructors differ only in the static type of the element. Each
        /// records the element and hands the type and symbol choice to InitByRteDataElement.
        /// </summary>
        public RteILFormalArgument(RteSwc swc, RteCalParameter calParameter, RteILArgumentAccess access, bool ptr2ArrayBaseType)
        {
            rteDataElement = calParameter;
            InitByRteDataElement(swc, calParameter, access, ptr2ArrayBaseType);
        }

        public RteILFormalArgument(RteSwc swc, RteDataElement dataElement, RteILArgumentAccess access, bool ptr2ArrayBaseType)
        {
            rteDataElement = dataElement;
            InitByRteDataElement(swc, dataElement, access, ptr2ArrayBaseType);
        }

        public RteILFormalArgument(RteSwc swc, RteEventElement eventElement, RteILArgumentAccess access, bool ptr2ArrayBaseType)
        {
            rteDataElement = eventElement;
            InitByRteDataElement(swc, eventElement, access, ptr2ArrayBaseType);
        }

        // abstracter Konstruktor für RteDataElement
        private void InitByRteDataElement(RteSwc swc, RteDataElementBase dataElement, RteILArgumentAccess access, bool ptr2ArrayBaseType)
        {
            // The flags classify the element as having a structure base type, a width on its data
            // type, or a width only on the element instance. The type width is tested first, so an
            // element that has both widths counts as hasDataTypeSize.
            bool isStructure = false;
            bool hasDataTypeSize = false;
            bool hasInstanceSize = false;

            //Create type instance
            DDTypedefID typedefID = RteDataTypeServer.CreateType(dataElement.DataType);
            // The variable class obtained for this typedef is the memory class passed to every
            // RteILPointerTypeIdent built below for this element.
            DDVariableClassID ddvarClassID = RteVariableClassServer.DemandMMAppData(typedefID);

            //Var for structure type
            if (dataElement.DataType.BaseType.TypeKind == RteBaseTypeEnum.TYPE_STRUCT)
                isStructure = true;

            //Data Element includes datatype width
            if (dataElement.DataType.Width != null)
                hasDataTypeSize = true;
            else if (dataElement.Width!=null)
                hasInstanceSize = true;

            rteDataElement = dataElement;

            //Create type instance
            RteDataTypeServer.CreateType(dataElement.DataType);

            //Argument is accessed as address of data object without taking the address in call expression
            if (access == RteILArgumentAccess.READ)
            {
                //As C-Type
                typeIdent = new RteILSimpleTypeIdent(dataElement);

                //name for value parameters differs for multi-instantiable SWCs in order to avoid name clashes.
                if (dataElement.Name.Equals("value") &&
                       (swc.SupportsMultipleInstantiation
                        || (swc.RequiredRteOperatingMode == RteOperatingMode.Reentrant
                            && !swc.SwcSourceCodeAvailable)))
                {
                    // Example: an element named value in a multi-instantiable SWC, or in a
                    // reentrant SWC without available source code, gets the symbol value1. Any
                    // other name, or a single-instance SWC with source, keeps the element name.
                    // Both variants are VALUE_PARAM symbols.
                    argSymbol = new RteILSymbolExpression(dataElement.Name + "1", RteILVariableScope.VALUE_PARAM);
                }
                else
                {
                    argSymbol = new RteILSymbolExpression(dataElement.Name, RteILVariableScope.VALUE_PARAM);
                }

                // Under READ access, structures and both kinds of widths become pointers to the
                // element type using the data variable class. The symbol is marked const only when
                // CgOptions.RteUseConstPointerForInArguments is set. Only the final else keeps a
                // plain value type.
                if (isStructure)
                {
                    typeIdent = new RteILSimpleTypeIdent(dataElement);
                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ddvarClassID);
                    if (CgOptions.RteUseConstPointerForInArguments)
                        argSymbol.IsConst = true;
                }
                else if (hasDataTypeSize)
                {
                    // With ptr2ArrayBaseType the pointer targets the element type instead of the
                    // whole array type. It uses ArrayDataType when present, otherwise the base
                    // type built together with the element. For example, an array of 8 integers
                    // becomes a pointer to an integer rather than a pointer to the 8-element array
                    // type.
                    if (ptr2ArrayBaseType)
                    {
                        // 'array base type' = pointer on first element
                        if (dataElement.DataType.ArrayDataType != null)
                            typeIdent = new RteILSimpleTypeIdent(dataElement.DataType.ArrayDataType);
                        else
                            typeIdent = new RteILSimpleTypeIdent(dataElement.DataType.BaseType, dataElement);
                    }
                    else
                        typeIdent = new RteILSimpleTypeIdent(dataElement.DataType);

                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ddvarClassID);
                    if (CgOptions.RteUseConstPointerForInArguments)
                        argSymbol.IsConst = true;
                }
                else if (hasInstanceSize)
                {
                    typeIdent = new RteILSimpleTypeIdent(dataElement.DataType);
                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ddvarClassID);
                    if (CgOptions.RteUseConstPointerForInArguments)
                        argSymbol.IsConst = true;
                }
                else
                {
                    typeIdent = new RteILSimpleTypeIdent(dataElement.DataType);
                }
            }
            //Argument is accessed as address of data object by taking the address in the call expression
            else
            {
                // Any access other than READ yields a REF_PARAM symbol and a pointer type in every
                // sub-case, plain scalars included. No const marking is applied in this branch.
                argSymbol = new RteILSymbolExpression(dataElement.Name, RteILVariableScope.REF_PARAM);

                if (isStructure)
                {
                    typeIdent = new RteILSimpleTypeIdent(dataElement);
                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ddvarClassID);
                }
                else if (hasDataTypeSize)
                {
                    if (ptr2ArrayBaseType)
                    {
                        // 'array base type' = pointer on first element
                        if (dataElement.DataType.ArrayDataType != null)
                            typeIdent = new RteILSimpleTypeIdent(dataElement.DataType.ArrayDataType);
                        else
                            typeIdent = new RteILSimpleTypeIdent(dataElement.DataType.BaseType, dataElement);
                    }
                    else
                        typeIdent = new RteILSimpleTypeIdent(dataElement.DataType);

                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ddvarClassID);
                }
                else if (hasInstanceSize)
                {
                    typeIdent = new RteILSimpleTypeIdent(dataElement.DataType);
                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ddvarClassID);
                }
                else
                {
                    // A plain scalar is pointed to through a simple type built from the element
                    // itself, whereas the width cases build it from the data type.
                    typeIdent = new RteILSimpleTypeIdent(dataElement);
                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ddvarClassID);
                }
            }
        }

        // abstracter Konstruktor für PortDefinedArgument
        public RteILFormalArgument(RtePortDefinedArgument argument)
        {
            // The symbol is created without an explicit scope, and the type is a value type built
            // from the port-defined argument.
            argSymbol = new RteILSymbolExpression(argument.Name);
            typeIdent = new RteILSimpleTypeIdent(argument);
        }

        /// <summary>
        /// Construct formal argument consisting of type identifier and symbol expression
        /// depending on the efault access type and the memory class.
        /// </summary>
        /// <param name="ptrClass">The memory class (used only when access is done by pointer)</param>
        public RteILFormalArgument(RteArgument argument, RteOperationAccessType accessType, Boolean ptr2ArrayBaseType,
            DDVariableClassID ptrClass, bool callNotResultAsscess = true)
        {
            // The symbol carries the argument name. The typeIdent assigned here is only the
            // starting value; each direction branch below assigns a new one.
            argSymbol = new RteILSymbolExpression(argument.Name);
            typeIdent = new RteILSimpleTypeIdent(argument);

            bool isStructure = false;
            bool hasDataTypeSize = false;
            bool hasInstanceSize = false;

            //Var for structure type
            if (argument.DataType.BaseType.TypeKind == RteBaseTypeEnum.TYPE_STRUCT)
                isStructure = true;

            //Data Element includes datatype width
            if (argument.DataType.Width != null)
            {
                hasDataTypeSize = true;
                typeIdent.ArrayWidth = argument.DataType.Width.Value;
            }
            else if (argument.Width != null)
            {
                // When there is an instance width but no type width, the width is stored on the
                // symbol's ArrayWidth rather than on the type.
                hasInstanceSize = true;
                argSymbol.ArrayWidth = argument.Width.Value;
            }

            //Argument was declared with direction IN in DataDictionary
            if (argument.Direction == RteArgumentDirection.IN)
            {
                //Argument is declared as C-value type
                if (isStructure == true)
                {
                    // IN structures are passed as a pointer to their data type with the
                    // caller-given ptrClass. They are const-marked only when
                    // RteUseConstPointerForInArguments is set.
                    typeIdent = new RteILSimpleTypeIdent(argument.DataType);
                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);
                    if (CgOptions.RteUseConstPointerForInArguments)
                        argSymbol.IsConst = true;
                }
                else if (hasDataTypeSize == true)
                {
                    if (ptr2ArrayBaseType)
                    {
                        // 'array base type' = pointer on first element
                        if (argument.DataType.ArrayDataType != null)
                            typeIdent = new RteILSimpleTypeIdent(argument.DataType.ArrayDataType);
                        else
                            typeIdent = new RteILSimpleTypeIdent(argument.DataType.BaseType, argument);
                    }
                    else
                        typeIdent = new RteILSimpleTypeIdent(argument.DataType);

                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);

                    if (CgOptions.RteUseConstPointerForInArguments)
                        argSymbol.IsConst = true;
                }
                else if (hasInstanceSize)
                {
                    // An IN argument with only an instance width stays a non-pointer type of its
                    // data type, with the width on the symbol. It is still const-marked under the
                    // same option.
                    typeIdent = new RteILSimpleTypeIdent(argument.DataType);
                    argSymbol.ArrayWidth = argument.Width;

                    if (CgOptions.RteUseConstPointerForInArguments)
                        argSymbol.IsConst = true;
                }
                else
                {
                    // A plain IN scalar is the only IN case passed by value, with its type built
                    // from the argument itself.
                    typeIdent = new RteILSimpleTypeIdent(argument);
                }
            }
            //Argument was declared with direction OUT or INOUT in DataDictionary 
            else
            {
                //Address of argument is passed if access is by reference            
                if (accessType == RteOperationAccessType.RTE_SPECIAL_REF)
                {
                    // RTE_SPECIAL_REF applies to both OUT and INOUT, and returns right after this
                    // choice so the cases below never run. Here an instance-width argument keeps a
                    // non-pointer type with the width on the symbol. An array without
                    // ptr2ArrayBaseType builds its type from the argument rather than from its
                    // data type.
                    if (isStructure == true)
                    {
                        typeIdent = new RteILSimpleTypeIdent(argument);
                        typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);
                    }
                    else if (hasDataTypeSize == true)
                    {
                        if (ptr2ArrayBaseType)
                        {
                            // 'array base type' = pointer on first element
                            if (argument.DataType.ArrayDataType != null)
                                typeIdent = new RteILSimpleTypeIdent(argument.DataType.ArrayDataType);
                            else
                                typeIdent = new RteILSimpleTypeIdent(argument.DataType.BaseType, argument);
                        }
                        else
                            typeIdent = new RteILSimpleTypeIdent(argument);

                        typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);
                    }
                    else if (hasInstanceSize)
                    {
                        typeIdent = new RteILSimpleTypeIdent(argument.DataType);
                        argSymbol.ArrayWidth = argument.Width;
                    }
                    else
                    {
                        typeIdent = new RteILSimpleTypeIdent(argument.DataType);
                        typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);
                    }
                    return;
                }
                else if (argument.Direction == RteArgumentDirection.OUT)
                {
                    // 'special argument'
                    if (callNotResultAsscess)
                    {
                        //Argument is declared as C-value type 
                        if (isStructure == true)
                        {
                            // This path is taken for OUT with callNotResultAsscess true, which is
                            // the default. It follows the pointer rules, except that a plain
                            // scalar remains a value type built from the argument. For example, a
                            // plain OUT scalar with a non-special access type is passed by value
                            // here, but becomes a pointer with ptrClass when callNotResultAsscess
                            // is false.
                            typeIdent = new RteILSimpleTypeIdent(argument.DataType);
                            typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);
                        }
                        else if (hasDataTypeSize == true)
                        {
                            if (ptr2ArrayBaseType)
                            {
                                // 'array base type' = pointer on first element 
                                if (argument.DataType.ArrayDataType != null)
                                    typeIdent = new RteILSimpleTypeIdent(argument.DataType.ArrayDataType);
                                else
                                    typeIdent = new RteILSimpleTypeIdent(argument.DataType.BaseType, argument);
                            }
                            else
                                typeIdent = new RteILSimpleTypeIdent(argument.DataType);

                            typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);
                        }
                        else if (hasInstanceSize)
                        {
                            typeIdent = new RteILSimpleTypeIdent(argument.DataType);
                            typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);
                        }
                        else
                        {
                            typeIdent = new RteILSimpleTypeIdent(argument);
                        }
                        // Returning here keeps the general rules below from turning that plain
                        // scalar into a pointer.
                        return;
                    }
                }

                //Normal case or special cased with callExpression

                //Always pointer types if declared as C-value 
                if (isStructure == true)
                {
                    // Reached by INOUT without RTE_SPECIAL_REF and by OUT when
                    // callNotResultAsscess is false. Every case, plain scalars included, becomes a
                    // pointer with ptrClass, and nothing is const-marked.
                    typeIdent = new RteILSimpleTypeIdent(argument.DataType);
                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);
                }
                //Pointer to first element if declared as 'array'
                else if (hasDataTypeSize == true)
                {
                    if (ptr2ArrayBaseType)
                    {
                        // 'array base type' = pointer on first element
                        if (argument.DataType.ArrayDataType != null)
                            typeIdent = new RteILSimpleTypeIdent(argument.DataType.ArrayDataType);
                        else
                            typeIdent = new RteILSimpleTypeIdent(argument.DataType.BaseType, argument);
                    }
                    else
                        typeIdent = new RteILSimpleTypeIdent(argument.DataType);

                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);
                }
                else if(hasInstanceSize)
                {
                    typeIdent = new RteILSimpleTypeIdent(argument.DataType);                    
                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);
                }
                //Normal case for simple datatype
                else
                {
                    typeIdent = new RteILSimpleTypeIdent(argument.DataType);
                    typeIdent = new RteILPointerTypeIdent(false, typeIdent, ptrClass);
                }
            }
        }

        /// <summary>
        /// Each call serializes into a fresh document and renders it through RteILFactory.Render,
        /// so calls share no XML state.
        /// </summary>
        public string ToCode()
        {
            XmlDocument xmlDoc = new XmlDocument();
            ToXml(xmlDoc, xmlDoc);
            return RteILFactory.Render(xmlDoc);
        }

        public XmlDocument ToXml()
        {
            XmlDocument xmlDoc = new XmlDocument();
            ToXml(xmlDoc, xmlDoc);
            return xmlDoc;
        }

        public XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement xmlFormalArgument = xmlDoc.CreateElement("TL:formal-argument", ns);
            parent.AppendChild(xmlFormalArgument);

            // The attribute is written only for a non-null, non-empty comment.
            if (!String.IsNullOrEmpty(comment))
                xmlFormalArgument.SetAttribute("comment", comment);

            // A null typeIdent can arise only from the direct constructor and yields an element
            // holding just the symbol. argSymbol is used without a null check and must be set.
            if (typeIdent != null)
                typeIdent.ToXml(xmlDoc, xmlFormalArgument);
            argSymbol.ToXml(xmlDoc, xmlFormalArgument);

            return xmlFormalArgument;
        }
    }
}
