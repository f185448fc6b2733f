/*
 * Describes one timing event: two function names that must pass a symbol-identifier check, an
 * optional sample time and offset, and custom attributes. Each numeric value pairs a field with a
 * Has flag. The getters return a default while the flag is false, and the writer decides from the
 * flags, not from the values. The reader sends XML text through the same property setters, so the
 * identifier check and the flag setting apply to read data too.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    public class TimingEventType : SmiObject
    {
        
        public TimingEventType() : base()
        {
        }

        public TimingEventType(ISmiObjectBase parent) : base(parent)
        {
        }

        private System.String _outputsFunction;

        public string OutputsFunction
        {
            get
            {
                return _outputsFunction;
            }
            set
            {
                // The value is stored only if CheckSymbolIdentifierTypeFacets accepts it.
                // Otherwise SmiArgumentOutOfRangeException is thrown and the previous value stays.
                if(!DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value))
                {
                    throw new SmiArgumentOutOfRangeException("The value for property TimingEventType.OutputsFunction is invalid or out of range.");
                }
                else
                {
                    _outputsFunction = value;
                }
            }
        }

        private System.String _updateFunction;

        public string UpdateFunction
        {
            get
            {
                return _updateFunction;
            }
            set
            {
                // Validated by the same check as OutputsFunction, with a message naming this
                // property.
                if(!DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value))
                {
                    throw new SmiArgumentOutOfRangeException("The value for property TimingEventType.UpdateFunction is invalid or out of range.");
                }
                else
                {
                    _updateFunction = value;
                }
            }
        }

        private double _sampleTime;

        /// <summary>
        /// Returns -1 while HasSampleTime is false, whatever the field holds. The setter also sets
        /// the flag, so explicitly assigning -1 counts as present and is written out as -1.
        /// </summary>
        public double SampleTime
        {
            get
            {
                if(!HasSampleTime)
                {
                    return -1;
                }
                else
                {
                    return _sampleTime;
                }
            }
            set
            {
                _sampleTime = value;
                HasSampleTime = true;
            }
        }

        private bool _hasSampleTime;

        /// <summary>
        /// Clearing this flag hides the stored sample time without erasing it. Setting it to true
        /// without assigning SampleTime exposes whatever the field holds, which is 0 if SampleTime
        /// was never assigned.
        /// </summary>
        public bool HasSampleTime
        {
            get
            {
                return _hasSampleTime;
            }
            set
            {
                _hasSampleTime = value;
            }
        }

        private double _offset;

        /// <summary>
        /// Falls back to 0 while HasOffset is false. As with SampleTime, the setter marks the value
        /// as present.
        /// </summary>
        public double Offset
        {
            get
            {
                if(!HasOffset)
                {
                    return 0;
                }
                else
                {
                    return _offset;
                }
            }
            set
            {
                _offset = value;
                HasOffset = true;
            }
        }

        private bool _hasOffset;

        /// <summary>
        /// Toggles whether the offset counts as present, without changing the stored number.
        /// </summary>
        public bool HasOffset
        {
            get
            {
                return _hasOffset;
            }
            set
            {
                _hasOffset = value;
            }
        }

        private ICustomAttributeCollection _customAttributes;

        public ICustomAttributeCollection CustomAttributes
        { 
            get 
            { 
                if(_customAttributes == null)
                {
                    _customAttributes = new CustomAttributeCollection(this);
                }
                return _customAttributes;
            }
        }

        /// <summary>
        /// Visits the event, then its custom attributes only if the raised CurrentLevel is still
        /// below MaxLevel and at least one attribute exists. The level is restored afterwards, so
        /// siblings see the same depth.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
         	visitor.CurrentLevel++;
			if(visitor.CurrentLevel < visitor.MaxLevel && this.CustomAttributes.Count > 0)
			{
				this.CustomAttributes.AcceptVisitor(visitor);
			}

         	visitor.CurrentLevel--;
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Optional elements are written in the order the reader expects, and only when set.
            // The two names are written when their fields are non-null, and the numbers when their
            // Has flags are true.
            if(_outputsFunction != null)
            { 
                xmlWriter.WriteStartElement("OutputsFunction", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(OutputsFunction);
                xmlWriter.WriteEndElement();
            }
            if(_updateFunction != null)
            { 
                xmlWriter.WriteStartElement("UpdateFunction", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(UpdateFunction);
                xmlWriter.WriteEndElement();
            }
            // Uses the flag rather than the value, so an unset sample time never appears as -1 in
            // the output. Float64ToString turns the number into the element's text.
            if(HasSampleTime)
            { 
                xmlWriter.WriteStartElement("SampleTime", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SampleTime));
                xmlWriter.WriteEndElement();
            }
            if(HasOffset)
            { 
                xmlWriter.WriteStartElement("Offset", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Offset));
                xmlWriter.WriteEndElement();
            }
            if(this.CustomAttributes.Count > 0)
            {
                System.Collections.IEnumerator iterator = this.CustomAttributes.GetEnumerator();
                while(iterator.MoveNext())
                { 
                    CustomAttributeType item = (CustomAttributeType)(iterator.Current);
                    xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Reads the optional elements in the writer's order. Each one is taken only if it is the
        /// current element with the expected name, and an element out of order is left unconsumed.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OutputsFunction"))
            { 
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { 
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the validating setter, so an identifier that
                    // CheckSymbolIdentifierTypeFacets rejects throws
                    // SmiArgumentOutOfRangeException out of this method, part-way through the
                    // element.
                    this.OutputsFunction = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UpdateFunction"))
            { 
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { 
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.UpdateFunction = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SampleTime"))
            { 
                // An empty <SampleTime/> leaves HasSampleTime false. Otherwise ReadContentAsDouble
                // converts the text and the setter raises the flag. Text that is not a valid XML
                // double makes ReadContentAsDouble throw.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { 
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.SampleTime = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Offset"))
            { 
                // Same steps as SampleTime: an empty element keeps Offset at its default of 0 with
                // HasOffset false.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    { 
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Offset = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            // Custom attributes must come last. Each one is added to the collection before its
            // content is read, and the loop stops at the first element with another name.
            while((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CustomAttribute"))
            {
                CustomAttributeType item = new CustomAttributeType(this);
                this.CustomAttributes.Add(item);
                item.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
