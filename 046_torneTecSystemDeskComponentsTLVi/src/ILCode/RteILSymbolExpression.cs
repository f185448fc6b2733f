/*
 * Represents a named symbol used as an expression or as a declared variable, and emits it as a
 * symbol-expr element. The element carries the name, an optional description, the storage class,
 * the const flag and the array dimensions. A use counter is raised by the constructors of the
 * other IL nodes that take a symbol, such as switches, returns and definitions, and lowered by
 * ReleaseUse. Scope is either given, left null, or mapped from a data dictionary variable's scope.
 * ArrayWidth is a one-dimension view over the same dimensions array.
 */
using System;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using System.Xml;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILSymbolExpression : RteILExpression
    {
        /// <summary>
        /// Starts at 0 and changes only through AddUse and ReleaseUse, by one at a time.
        /// </summary>
        private int uses;
        private String name;
        private UInt32[] dimensions;
        private String description;
        private RteILStorage storageClass;
        private RteILVariableScope? scope = null;
        private bool isConst = false;

        public Int32 Uses
        {
            get { return this.uses; }
        }

        public String Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Using the TargetLink terminology, dimsenions is an array that has as many elements as dimensions are used together with N elements set to the correspoding dimension size (each item is a UINT32)
        /// </summary>
        public UInt32[] Dimensions
        {
            get { return this.dimensions; }
            set { this.dimensions = value; }
        }

        public UInt32? ArrayWidth
        {
            get
            {
                // Only a one-dimensional symbol has a width: for {8} this returns 8, while for {4,
                // 3} or no dimensions it returns null.
                if (dimensions != null && dimensions.Length == 1)
                {
                    return dimensions[0];
                }
                else return null;
            }
            set 
            { 
                // Setting null leaves the current dimensions untouched; setting 5 replaces any
                // dimensions, even several, with {5}.
                if (value.HasValue)
                {
                    this.dimensions = new UInt32[] { value.Value }; 
                }
            }

        }

        public String Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
    
        public RteILStorage StorageClass
        {
            set { this.storageClass = value; }
            get { return this.storageClass; }
        }

        public RteILVariableScope? Scope
        {
            get { return this.scope; }
            set { this.scope = value; }
        }

        public bool IsConst
        {
            set { this.isConst = value; }
            get { return this.isConst; }
        }

        /// <summary>
        /// Keeps the given scope, whereas the name-only overload leaves scope null.
        /// </summary>
        public RteILSymbolExpression(String name, RteILVariableScope scope)
        {
            this.name = name;
            this.uses = 0;
            this.scope = scope;
        }

        public RteILSymbolExpression(String name)
        {
            this.name = name;
            this.uses = 0;
            this.scope = null;
        }

        public RteILSymbolExpression(DDVariableID ddVariable)
        {
            this.name = ddVariable.SymbolName;
            this.uses = 0;

            // Scope values not listed below leave scope null.
            switch (DDVariableServer.GetScope(ddVariable))
            {
                case dsdddotnetapi.ScopeEnum.GLOBAL:
                    this.scope = RteILVariableScope.GLOBAL;
                    break;
                case dsdddotnetapi.ScopeEnum.LOCAL:
                    this.scope = RteILVariableScope.LOCAL;
                    break;
                case dsdddotnetapi.ScopeEnum.REF_PARAM:
                    this.scope = RteILVariableScope.REF_PARAM;
                    break;
                case dsdddotnetapi.ScopeEnum.STRUCT_COMPONENT:
                    this.scope = RteILVariableScope.STRUCT_COMPONENT;
                    break;
                case dsdddotnetapi.ScopeEnum.VALUE_PARAM:
                    this.scope = RteILVariableScope.VALUE_PARAM;
                    break;
                case dsdddotnetapi.ScopeEnum.FCN_RETURN:
                    this.scope = RteILVariableScope.FCN_RETURN;
                    break;
            }
        }

        public void AddUse()
        {
            this.uses = this.uses + 1;
        }

        public void ReleaseUse()
        {
            this.uses = this.uses - 1;
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement symbExprNode = xmlDoc.CreateElement("TL:symbol-expr", ns);

            // Not needed (outer parenthesis) for formal-arguments in case of structures
            if (Braces && parent.Name != "TL:formal-argument")
            {
                // With Braces set, the base class creates the wrapping expression element under
                // parent and the symbol goes inside it; under a formal-argument parent the wrapper
                // is skipped.
                var exprNode = base.ToXml(xmlDoc, parent);
                exprNode.AppendChild(symbExprNode);
            }
            else // Otherwise just append the <symbol-expr> element under the (<call-expression>, <binary-expression>, etc.) typically
            {
                parent.AppendChild(symbExprNode);
            }
   

            symbExprNode.SetAttribute("name", this.name);
            if (!String.IsNullOrEmpty(this.description))
            {
                symbExprNode.SetAttribute("description", description);
            }
            // Storage classes other than extern and static write no attribute.
            switch (this.storageClass)
            {
                case RteILStorage.EXTERN:
                    symbExprNode.SetAttribute("storage-class", "extern");
                    break;
                case RteILStorage.STATIC:
                    symbExprNode.SetAttribute("storage-class", "static");
                    break;
            }
            if (this.IsConst)
            {
                symbExprNode.SetAttribute("const", "yes");
            }
            // For dimensions {4, 3}, this writes num-of-dims="2" followed by two dimension
            // elements with dim-size 4 and 3, in array order; an empty array writes nothing.
            if (this.dimensions != null && this.dimensions.Length > 0)
            {
                XmlElement dimDescNode =
                    (XmlElement)symbExprNode.AppendChild(xmlDoc.CreateElement("TL:dim-descriptor", ns));
                dimDescNode.SetAttribute("num-of-dims", dimensions.Length.ToString());

               
                foreach (UInt32 dims in this.dimensions)
                {
                    XmlElement dimElem = (XmlElement)dimDescNode.AppendChild(xmlDoc.CreateElement("TL:dimension", ns));
                    dimElem.SetAttribute("dim-size", dims.ToString());
                }
            }
            return symbExprNode;
        }
    }
}
