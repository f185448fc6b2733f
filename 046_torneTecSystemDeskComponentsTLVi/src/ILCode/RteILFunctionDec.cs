/*
 * Models an extern function declaration and serializes it as a TL:function-decl element. The
 * element carries optional pre and post statement attributes, then the return type, the function
 * symbol marked extern, and either a TL:void marker or the formal arguments. The signature can be
 * copied from an RteILFunctionDef, passed in part by part, or reduced to a task definition's
 * symbol. The first two constructors set MemClassName from the function class.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILFunctionDec : RteILStatement
    {
        RteILTypeIdent returnType;
        public RteILTypeIdent ReturnType
        {
            get { return returnType; }
        }

        RteILSymbolExpression fcnSymbol;
        public RteILSymbolExpression FunctionSymbol
        {
            get { return fcnSymbol; }
        }

        string postStatement;
        string preStatement;

        RteILFormalArgument[] formalArguments;
        public RteILFormalArgument[] FormalArguments
        {
            get { return formalArguments; }
        }

        DDFunctionClassID fcnClass;
        public DDFunctionClassID FcnClass
        {
            get { return fcnClass; }
        }

        /// <summary>
        /// Return type, symbol and argument array are taken from the definition as references.
        /// FcnClass stays null here; only the memory class name is copied from the definition's
        /// class.
        /// </summary>
        public RteILFunctionDec(RteILFunctionDef functionDef, string postStatement, string preStatement)
            : base(false)
        {
            returnType = functionDef.ReturnType;
            fcnSymbol = functionDef.FunctionSymbol;
            formalArguments = functionDef.FormalArguments;

            this.postStatement = postStatement;
            this.preStatement = preStatement;

            //Take over memory section attribute that was defined in function definition parameter "fcnClass"
            MemClassName = functionDef.FcnClass.GetCompilerAbsMemClassName();

        }

        public RteILFunctionDec(RteILTypeIdent returnType, RteILSymbolExpression fcnSymbol,
            RteILFormalArgument[] formalArguments, DDFunctionClassID fcnClass)
            : base(false)
        {
            this.returnType = returnType;
            this.fcnSymbol = fcnSymbol;
            this.formalArguments = formalArguments;
            this.fcnClass = fcnClass;

            //Take over memory section attribute 
            MemClassName = fcnClass.GetCompilerAbsMemClassName();
        }

        /// <summary>
        /// Only the symbol is set. Return type, arguments and memory class stay unset, and the base
        /// class's parameterless constructor is used.
        /// </summary>
        public RteILFunctionDec(RteILTaskDef taskDef)
        {
            fcnSymbol = taskDef.TaskSymbol;
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement xmlStatement = base.ToXml(xmlDoc, parent);

            XmlElement xmlFuncDec = xmlDoc.CreateElement("TL:function-decl", ns);
            xmlStatement.AppendChild(xmlFuncDec);

            // A non-empty statement gets a newline appended before it is stored as an attribute;
            // null or empty ones are omitted.
            if (!String.IsNullOrEmpty(preStatement))
                xmlFuncDec.SetAttribute("pre-statement", preStatement + "\n");

            if (!String.IsNullOrEmpty(postStatement))
                xmlFuncDec.SetAttribute("post-statement", postStatement + "\n");

            // A null return type is replaced by the platform void type and stored back into the
            // field, so later calls reuse it.
            if (returnType == null)
            {
                returnType = RteDataTypeServer.DemandCCPlatformTypeVoid();
            }
            returnType.ToXml(xmlDoc, xmlFuncDec);

            XmlElement xmlFcnSymb = fcnSymbol.ToXml(xmlDoc, xmlFuncDec);
            // The storage-class extern attribute on the symbol element is what marks this as a
            // declaration; the definition class does not set it.
            xmlFcnSymb.SetAttribute("storage-class", "extern");

            //Void parameter
            if (formalArguments == null || formalArguments.Length == 0)
            {
                // Null or empty argument arrays produce a TL:void element named after the platform
                // void type, in place of any argument elements.
                RteILSimpleTypeIdent voidType = RteDataTypeServer.DemandCCPlatformTypeVoid();
                XmlElement xmlVoidTypeNode = xmlDoc.CreateElement("TL:void", ns);
                xmlVoidTypeNode.SetAttribute("name",voidType.Name);
                xmlFuncDec.AppendChild(xmlVoidTypeNode);
            }
            //Normal parameter
            else
            {
                foreach (RteILFormalArgument arg in formalArguments)
                {
                    arg.ToXml(xmlDoc, xmlFuncDec);
                }
            }

            return xmlFuncDec;
        }
    }
}
