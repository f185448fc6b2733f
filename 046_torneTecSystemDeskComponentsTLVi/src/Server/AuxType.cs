/*
 * Builds a tree of type nodes, each holding a base type, an optional array width and named child
 * components. AddComponent creates a child, links it back to this node as its parent and registers
 * it under its name. ToString walks the subtree recursively to produce a pipe-delimited signature
 * string.
 */
using System;
using System.Collections.Generic;
using RteViewEntities = torneTec.SystemDesk.Components.RteView.RteViewEntities;
using TLViewEntities = torneTec.SystemDesk.Components.TLView;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    public class AuxType
    {
        private String name ;
        private RteViewEntities .RteBaseTypeEnum  baseType;
        private AuxType parent;
        /// <summary>
        /// Children keyed by component name; duplicate names are rejected by Dictionary.Add with an
        /// ArgumentException.
        /// </summary>
        private Dictionary <String ,AuxType > components; 
        private RteViewEntities.RteDataType rteDataType;
        /// <summary>
        /// Set only by AddComponent and never cleared; it reflects direct children only, not deeper
        /// descendants.
        /// </summary>
        private Boolean hasStructComponents = false;
        private RteViewEntities.RteDataElementBase  sourceElement;
        /// <summary>
        /// Null means the node is not an array; ToString emits a set width in brackets.
        /// </summary>
        private UInt32? arrayWidth;
                

        public String Name
        {
            get
            {
                return name ;
            }
            set
            {
                name = value;
            }
        }
        public RteViewEntities.RteBaseTypeEnum  BaseType
        {
            get
            {
                return baseType;
            }
        }
        public RteViewEntities.RteDataElementBase SourceElement
        {
            get
            {
                return sourceElement;
            }
            set
            {
                sourceElement = value;
            }
        }

        public RteViewEntities.RteDataType RteDataType
        {
            get
            {
                return rteDataType ;
            }
            set
            {
                rteDataType = value;
            }
        }
        public Boolean HasStructComponents
        {
            get
            {
                return hasStructComponents ; 
            }
        }
        public Dictionary <String ,AuxType > Components
        {
            get
            {
                return components;
            }
        }

        public UInt32? ArrayWidth
        {
            get
            {
                return arrayWidth;
            }
            set
            {
                arrayWidth = value;
            }
        }

        /// <summary>
        /// The base type cannot change after construction, while Name stays settable; the component
        /// map always starts empty.
        /// </summary>
        public AuxType (String name, RteViewEntities .RteBaseTypeEnum baseType)
        {
            this.components = new Dictionary<string, AuxType>();
            this.name = name; 
            this.baseType = baseType;
        }
        public AuxType AddComponent(String compName, RteViewEntities .RteBaseTypeEnum baseType)
        {
            AuxType comp = new AuxType (compName,baseType);
            comp.parent = this;
            // A duplicate compName throws here, after the child was built and linked, so callers
            // must keep names unique per parent.
            components.Add(compName, comp ); 
            if (baseType == RteViewEntities.RteBaseTypeEnum.BASE_TYPE_STRUCTURE)  
            {
                hasStructComponents = true;
            }
            return comp;
        }
        /// <summary>
        /// The node's own name is left out; only child keys appear. Example: a BASE_TYPE_STRUCTURE
        /// node with width 2 and one child "a" of BASE_TYPE_STRUCTURE gives
        /// "|BASE_TYPE_STRUCTURE[2]|BASE_TYPE_STRUCTURE||a|".
        /// </summary>
        public override String ToString ()
        {
            String typeDefinitionValue = String.Empty;
            typeDefinitionValue = @"|" +  this.baseType.ToString();
            if (this.arrayWidth != null )
            {
                typeDefinitionValue = (typeDefinitionValue + "[" + this.arrayWidth.Value + "]");
            }
            // Children appear in dictionary enumeration order, each as its nested signature
            // followed by "|" and its key.
            foreach (var type in this.components)  
            {
                typeDefinitionValue = typeDefinitionValue + type.Value.ToString() +@"|" + type.Key ;
            }
            typeDefinitionValue = typeDefinitionValue  + @"|" ; 
            return typeDefinitionValue ;
        } 

    
    }
}
