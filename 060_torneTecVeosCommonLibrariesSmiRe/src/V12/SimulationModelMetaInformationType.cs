/*
 * Represents the root of a meta information tree: general info, model interface, code description,
 * an optional variable-description file reference, and any number of custom data entries. Each
 * child property's setter makes this object the child's parent. The reader depends on this because
 * it creates each child without a parent. Reading, writing and the visitor walk all handle the
 * children in the same order, so a written root reads back into the same shape.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public class SimulationModelMetaInformationType : SmiObject, ISmiRootElement
    {
        
        public SimulationModelMetaInformationType() : base()
        {
        }

        public SimulationModelMetaInformationType(ISmiObjectBase parent) : base(parent)
        {
        }

        private GeneralInfoType _generalInfo;

        public GeneralInfoType GeneralInfo
        {
            get
            {
                return _generalInfo;
            }
            set
            {
                _generalInfo = value;
                // A non-null value gets this object as its ParentElement, and the other child
                // setters below follow the same rule. Assigning null only drops the reference and
                // leaves the old child's parent as it was.
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        private ModelInterfaceType _modelInterface;

        public ModelInterfaceType ModelInterface
        {
            get
            {
                return _modelInterface;
            }
            set
            {
                _modelInterface = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        private CodeDescriptionType _codeDescription;

        public CodeDescriptionType CodeDescription
        {
            get
            {
                return _codeDescription;
            }
            set
            {
                _codeDescription = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        private FileReferenceType _variableDescription;

        public FileReferenceType VariableDescription
        {
            get
            {
                return _variableDescription;
            }
            set
            {
                _variableDescription = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Replaces any existing VariableDescription with a new, empty one. The setter attaches it
        /// to this object before it is returned.
        /// </summary>
        public FileReferenceType AddNewVariableDescription()
        {
            this.VariableDescription = new FileReferenceType();
            return this.VariableDescription;
        }

        private ICustomDataCollection _customDatas;

        public ICustomDataCollection CustomDatas
        { 
            get 
            { 
                if(_customDatas == null)
                {
                    // The collection is created on first read of the property, so the Count checks
                    // in AcceptVisitor and WriteElementsAsXml also create an empty one.
                    _customDatas = new CustomDataCollection(this);
                }
                return _customDatas;
            }
        }

        /// <summary>
        /// Visits the root first, then enters each child that is set, in element order, while the
        /// raised level stays below MaxLevel. With a start level of 0 and MaxLevel 1, only the root
        /// itself is visited. The level is lowered again before returning.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
         	visitor.CurrentLevel++;
			if(visitor.CurrentLevel < visitor.MaxLevel && this.GeneralInfo != null)
			{
				this.GeneralInfo.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && this.ModelInterface != null)
			{
				this.ModelInterface.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && this.CodeDescription != null)
			{
				this.CodeDescription.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && this.VariableDescription != null)
			{
				this.VariableDescription.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel && this.CustomDatas.Count > 0)
			{
				this.CustomDatas.AcceptVisitor(visitor);
			}

         	visitor.CurrentLevel--;
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // GeneralInfo, ModelInterface and CodeDescription are written without a null check, so
            // all three must be set before writing. If one is null, calling WriteAsXml on it
            // raises NullReferenceException after its start tag has already been written.
            xmlWriter.WriteStartElement("GeneralInfo", XmlFormatHelpers.NamespaceUrl);
            GeneralInfo.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("ModelInterface", XmlFormatHelpers.NamespaceUrl);
            ModelInterface.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("CodeDescription", XmlFormatHelpers.NamespaceUrl);
            CodeDescription.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            // VariableDescription and the custom data entries are optional and are written only
            // when present.
            if(VariableDescription != null)
            { 
                xmlWriter.WriteStartElement("VariableDescription", XmlFormatHelpers.NamespaceUrl);
                VariableDescription.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(this.CustomDatas.Count > 0)
            {
                System.Collections.IEnumerator iterator = this.CustomDatas.GetEnumerator();
                while(iterator.MoveNext())
                { 
                    CustomDataType item = (CustomDataType)(iterator.Current);
                    xmlWriter.WriteStartElement("CustomData", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Each child is read only when it is the current element and has the expected name, in the
        /// writer's order. A missing element leaves its property null, so a root read without
        /// GeneralInfo, ModelInterface or CodeDescription cannot be written until those are set.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "GeneralInfo"))
            { 
                // The child is created without a parent, and the setter attaches it before
                // ReadFromXml fills it. The Read() afterwards moves on to the next sibling.
                this.GeneralInfo = new GeneralInfoType();
                this.GeneralInfo.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ModelInterface"))
            { 
                this.ModelInterface = new ModelInterfaceType();
                this.ModelInterface.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CodeDescription"))
            { 
                this.CodeDescription = new CodeDescriptionType();
                this.CodeDescription.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VariableDescription"))
            { 
                this.VariableDescription = new FileReferenceType();
                this.VariableDescription.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any number of CustomData elements, including none, may close the sequence. Each one
            // is added to the collection before its content is read.
            while((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CustomData"))
            {
                CustomDataType item = new CustomDataType(this);
                this.CustomDatas.Add(item);
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
