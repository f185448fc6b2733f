using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
	internal class DomainClassHelpers
	/// <summary>A helper class for providing utility functions in classes.
	/// </summary>
	{
		/// <summary>
		/// This flag is static, so disabling the checks affects every thread and every document in
		/// the process.
		/// </summary>
		private static bool _disableFacetChecking = false;
		private static System.Text.RegularExpressions.Regex _symbolIdentifierTypeRegex = null;
		
		#region Public Methods

		/// <summary>This static member is used in the getters and setters to indicate whether
		/// simple type restriction checking will be carried out.
		/// </summary>
		public static bool DisableFacetChecking 
		{
			get { return _disableFacetChecking; }
			set { _disableFacetChecking = value; }
		}

		#region Simple Type Restriction checking

		#region Patterns

        internal static System.Text.RegularExpressions.Regex SymbolIdentifierTypeRegex
        {
            get
            {
                if (_symbolIdentifierTypeRegex == null)
                {
                    // The pattern is not anchored, so it matches a substring.
                    // CheckSymbolIdentifierTypeFacets compares the match with the whole input to
                    // enforce a full match. The identifier is 1 to 400 characters long.
                    _symbolIdentifierTypeRegex = new System.Text.RegularExpressions.Regex("[a-zA-Z_][a-zA-Z0-9_\\->]{0,399}");
                }
                return _symbolIdentifierTypeRegex;
            }
            set
            {
                _symbolIdentifierTypeRegex = value;
            }
        }

		#endregion

		#region Check Methods

		internal static bool CheckSymbolIdentifierTypeFacets(string value)
		{		
			if (DisableFacetChecking) 
                return true;
			
			// A value that fails to match produces an empty match and is rejected, including the
			// empty string. A null value throws.
			if (SymbolIdentifierTypeRegex.Match(value).ToString() != value) 
                return false;
			
			return true;
		}

		#endregion

		#endregion // Simple Type Restriction checking

		#region Static helper Methods

		private static System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.NumberFormatInfo.InvariantInfo;

		public static string Float32ToString(float item)
		{
			if ((float.IsNaN(item)) || (float.IsPositiveInfinity(item)) || (float.IsNegativeInfinity(item)))
			{
				return System.Xml.XmlConvert.ToString(item);
			}

			// try defined precision to achieve equality after conversion
			string formattedFloat = string.Format(numberFormatInfo,"{0:g5}", item);
			float result = float.Parse(formattedFloat, DomainClassHelpers.numberFormatInfo);
			// For item 0 this divides 0 by 0 and gives NaN. The comparison is then false, so zero
			// falls through to the full-precision format.
			double relativeFloatDiff = Math.Abs(1.0-result/item);
			// The tolerance is twice float32Epsilon, about 9.5e-7 relative, so the short form is
			// kept only when it parses back to practically the same float.
			double xmlTolerance = 2.0 * float32Epsilon;
			if(relativeFloatDiff <= xmlTolerance)
			{
				return formattedFloat;
			}

			// write full precision with Single = 9 decimal places
			return string.Format(DomainClassHelpers.numberFormatInfo,"{0:g10}",item);
		}

		private static double float32Epsilon = 4.76837129781415569015e-07;

		public static string Float64ToString(double item)
		{
			if ((double.IsNaN(item)) || (double.IsPositiveInfinity(item)) || (double.IsNegativeInfinity(item)))
			{
				return System.Xml.XmlConvert.ToString(item);
			}

			// try defined precision to achieve equality after conversion
			string formattedDouble = string.Format(numberFormatInfo,"{0:g5}",item);
			double result = double.Parse(formattedDouble, DomainClassHelpers.numberFormatInfo);
			double relativeDoubleDiff = Math.Abs(1.0-result/item);
			// The constant 2f is a float, but it is widened to double before the multiplication.
			double xmlTolerance = 2f * float64Epsilon;
			if(relativeDoubleDiff <= xmlTolerance)
			{
				return formattedDouble;
			}

			// write full precision with Double = 17 decimal places
			return string.Format(DomainClassHelpers.numberFormatInfo,"{0:g18}",item);
		}

		private static double float64Epsilon = 8.881784197001251e-16;

		#endregion

		#endregion
	}

	/// <summary>
	/// Array sizes are written and read as a flat run of ArraySize child elements directly inside
	/// the parent element, with no wrapping element.
	/// </summary>
	public class ArrayDefinitionType : SmiObject
	{
		private IList<uint> _arraySizes;

		#region Constructors

		/// <summary>
		/// Public constructor accepting all required parameters.
		/// </summary>
		public ArrayDefinitionType() : base()
		{
		}

		public ArrayDefinitionType(ISmiObjectBase parent) : base(parent)
		{
		}

		#endregion // Constructors

		#region Properties

		public IList<uint> ArraySizes
		{
			get
			{
				if (_arraySizes == null)
					_arraySizes = new List<uint>();

				return _arraySizes;
			}
		}

		#endregion

		#region XML formatting

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// first, call base implementation
			base.WriteElementsAsXml(xmlWriter);

			if (ArraySizes.Count > 0)
			{
				// Each list entry is written as a child element
				IEnumerator<uint> arraySizesEnumerator = ArraySizes.GetEnumerator();
				while (arraySizesEnumerator.MoveNext())
				{
					// Get the current element
					uint current = arraySizesEnumerator.Current;
					xmlWriter.WriteStartElement("ArraySize", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteValue(current);
					xmlWriter.WriteEndElement();
				}
			}
		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// first, call base implementation
			base.ReadElementsFromXml(xmlReader);

			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ArraySize"
			)
			{
				// Read moves from the ArraySize start tag to its text, and the second Read moves
				// past the end tag. An empty <ArraySize/> element would break this sequence.
				xmlReader.Read();
				// The value is read as a decimal and cast without a range check, so a negative or
				// too large value does not fail as a format error.
				uint listItem = (uint)xmlReader.ReadContentAsDecimal();
				this.ArraySizes.Add(listItem);
				xmlReader.Read();
			}
		}

		#endregion

	}

	public class CodeDescriptionType : SmiObject
	{
		private IFileReferenceCollection _applicationFiles;
		private IList<string> _includeDirectories;
		private ToolInfoType _compiler;
		private ICustomDataCollection _customDatas;

		#region Constructors

		/// <summary>
		/// Public constructor accepting all required parameters.
		/// </summary>
		public CodeDescriptionType() : base()
		{
		}

		public CodeDescriptionType(ISmiObjectBase parent) : base(parent)
		{
		}

		#endregion // Constructors

		#region Properties

		public IFileReferenceCollection ApplicationFiles
		{
			get
			{
				if (_applicationFiles == null)
					_applicationFiles = new FileReferenceCollection(this);

				return _applicationFiles;
			}
		}

		public IList<string> IncludeDirectories
		{
			get
			{
				if (_includeDirectories == null)
					_includeDirectories = new List<string>();

				return _includeDirectories;
			}
		}

		public ToolInfoType Compiler
		{
			get { return _compiler; }
			set 
			{
				_compiler = value; 
				// Setting the parent here means a compiler assigned from outside is re-parented to
				// this object.
				if (value != null) value.ParentElement = this;
			}
		}

		public ICustomDataCollection CustomDatas
		{
			get
			{
				if (_customDatas == null)
					_customDatas = new CustomDataCollection(this);

				return _customDatas;
			}
		}

		#endregion

		#region Creation methods

		public ToolInfoType AddNewCompiler()
		{
			Compiler = new ToolInfoType();
			return Compiler;
		}		
		#endregion

		#region Visitor method support
		
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Call visit method for the given level
			visitor.Visit(this);

			// Increment level by one because the children belong to the next level
			visitor.CurrentLevel++;

			// Children are skipped when CurrentLevel reaches MaxLevel. This is stricter than the
			// collections, which still visit children at MaxLevel.
			if (visitor.CurrentLevel < visitor.MaxLevel
				&& ApplicationFiles.Count > 0)
			{
				ApplicationFiles.AcceptVisitor( visitor );
			}
			if (visitor.CurrentLevel < visitor.MaxLevel
				&& Compiler != null)
			{
				Compiler.AcceptVisitor( visitor );
			}
			if (visitor.CurrentLevel < visitor.MaxLevel
				&& CustomDatas.Count > 0)
			{
				CustomDatas.AcceptVisitor( visitor );
			}

			// Decrement level by one because we want to call accept methods of the siblings
			visitor.CurrentLevel--;
		}

		#endregion

		#region XML formatting

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// first, call base implementation
			base.WriteElementsAsXml(xmlWriter);

			if (ApplicationFiles.Count > 0)
			{
				// Write nested element
				xmlWriter.WriteStartElement("ApplicationFiles", XmlFormatHelpers.NamespaceUrl);

				// Each list entry is written as a child element
				IEnumerator<FileReferenceType> applicationFilesEnumerator = ApplicationFiles.Cast<FileReferenceType>().GetEnumerator();
				while (applicationFilesEnumerator.MoveNext())
				{
					// Get the current element
					FileReferenceType current = applicationFilesEnumerator.Current;
					xmlWriter.WriteStartElement("ApplicationFile", XmlFormatHelpers.NamespaceUrl);
					current.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
			if (IncludeDirectories.Count > 0)
			{
				// Write nested element
				xmlWriter.WriteStartElement("IncludeDirectories", XmlFormatHelpers.NamespaceUrl);

				// Each list entry is written as a child element
				IEnumerator<string> includeDirectoriesEnumerator = IncludeDirectories.GetEnumerator();
				while (includeDirectoriesEnumerator.MoveNext())
				{
					// Get the current element
					string current = includeDirectoriesEnumerator.Current;
					xmlWriter.WriteStartElement("IncludeDirectory", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(current);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
			if (Compiler != null)
			{
				// Write nested element
				xmlWriter.WriteStartElement("Compiler", XmlFormatHelpers.NamespaceUrl);
				Compiler.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (CustomDatas.Count > 0)
			{
				// Each list entry is written as a child element
				IEnumerator<CustomDataType> customDatasEnumerator = CustomDatas.Cast<CustomDataType>().GetEnumerator();
				while (customDatasEnumerator.MoveNext())
				{
					// Get the current element
					CustomDataType current = customDatasEnumerator.Current;
					xmlWriter.WriteStartElement("CustomData", XmlFormatHelpers.NamespaceUrl);
					current.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
		}
		/// <summary>
		/// Children must appear in a fixed order: ApplicationFiles, IncludeDirectories, Compiler,
		/// then CustomData. An element out of this order is left unread, and SmiObject.ReadFromXml
		/// then reports the EndElement error.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// first, call base implementation
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ApplicationFiles")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ApplicationFile"
                    )
					{
						FileReferenceType applicationFilesListItem = new FileReferenceType(this);
						// The item is added before it is read, so if parsing fails the item stays
						// in the collection half filled.
						this.ApplicationFiles.Add(applicationFilesListItem);
						applicationFilesListItem.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ApplicationFiles"
                    )
					{
						XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ApplicationFiles'.");
					}
				}
				// This Read moves past either the end tag or an empty <ApplicationFiles/> element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IncludeDirectories")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IncludeDirectory"
                    )
					{
						xmlReader.Read();
						string includeDirectoriesListItem = (string)xmlReader.ReadContentAsString();
						this.IncludeDirectories.Add(includeDirectoriesListItem);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "IncludeDirectories"
                    )
					{
						XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IncludeDirectories'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Compiler")
			{
				// instance the object
				Compiler = new ToolInfoType();
				// call the object's ReadXml function
				Compiler.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomData"
            )
			{
				CustomDataType customDatasListItem = new CustomDataType(this);
				this.CustomDatas.Add(customDatasListItem);
				customDatasListItem.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}

	public class CustomAttributeType : SmiObject
	{
		private string _key;
		private string _value;

		#region Constructors

		/// <summary>
		/// Public constructor accepting all required parameters.
		/// </summary>
		public CustomAttributeType() : base()
		{
		}

		public CustomAttributeType(ISmiObjectBase parent) : base(parent)
		{
		}

		#endregion // Constructors

		#region Properties
		
		public string Key
		{
			get { return _key; }
			set
			{
				_key = value;
		}
		}

		public string Value
		{
			get { return _value; }
			set 
			{
				_value = value; 
			}
		}

		#endregion

		#region XML formatting

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			// first, call base implementation
			base.WriteAttributesAsXml(xmlWriter);

			// A null Key is left out of the output, so reading it back keeps Key as null.
			if(this.Key != null)
			{
				// Write attribute as XML
				xmlWriter.WriteStartAttribute("Key");
				xmlWriter.WriteString(Key);
				xmlWriter.WriteEndAttribute();
			}
		}
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// first, call base implementation
			base.WriteElementsAsXml(xmlWriter);

			// Write attribute as XML
			xmlWriter.WriteString( Value );
		}
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
            base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "Key")
			{
				// Only the attribute named "Key" is taken. Any other attribute is ignored without
				// an error.
				this.Key = xmlReader.ReadContentAsString();
			}
		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// first, call base implementation
			base.ReadElementsFromXml(xmlReader);

			// Only a plain Text node is read. ReadContentAsString stops at the end tag, which is
			// the position the base ReadFromXml expects. An empty element leaves Value null.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				this.Value = xmlReader.ReadContentAsString();
			}
		}
		#endregion
	}

	public class CustomAttributeCollection : SmiObjectCollection<CustomAttributeType>
		, ICustomAttributeCollection
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of the CustomAttributeCollection class.
		/// </summary>
		public CustomAttributeCollection() : base()
		{
		}

		/// <summary>
		/// Creates an instance of the CustomAttributeCollection class.
		/// </summary>
		public CustomAttributeCollection(ISmiObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region IEnumerable implementation

		/// <summary>
		/// Adds an element of the CustomAttributeType type to the collection. 
		/// </summary>
		public void Add(CustomAttributeType item)
		{
			base.Add(item);
			// The parent is set after the insert, so the item's RootElement goes through this
			// collection.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new element of the CustomAttributeType and adds it to the collection.
		/// This method is used whenever an API user wants to create a new ojbect instance,
		/// populate it with data and add it to the collection in a single statement. 
		/// This way, the collection can take care of setting the parent property although
		/// the object has been instanciated "outside" the collection. 
		/// </summary>
		/// <returns>The newly created CustomAttributeType object instance.</returns>
		public CustomAttributeType AddNew()
		{
			CustomAttributeType newCustomAttributeTypeItem = new CustomAttributeType();
			base.Add(newCustomAttributeTypeItem);
			newCustomAttributeTypeItem.ParentElement = this;
			return newCustomAttributeTypeItem;
		}

		/// <summary>
		/// Insert an element of the CustomAttributeType type at the given position in the collection. 
		/// </summary>
		public void Insert(int index, CustomAttributeType item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}

	public class CustomDataType : SmiObject
	{
		private ICustomAttributeCollection _customAttributes;
		private ICustomDataCollection _customDatas;

		#region Constructors

		/// <summary>
		/// Public constructor accepting all required parameters.
		/// </summary>
		public CustomDataType() : base()
		{
		}

		public CustomDataType(ISmiObjectBase parent) : base(parent)
		{
		}

		#endregion // Constructors

		#region Properties

		public ICustomAttributeCollection CustomAttributes
		{
			get
			{
				if (_customAttributes == null)
					_customAttributes = new CustomAttributeCollection(this);

				return _customAttributes;
			}
		}

		public ICustomDataCollection CustomDatas
		{
			get
			{
				if (_customDatas == null)
					_customDatas = new CustomDataCollection(this);

				return _customDatas;
			}
		}

		#endregion

		#region Visitor method support
		
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Call visit method for the given level
			visitor.Visit(this);

			// Increment level by one because the children belong to the next level
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel < visitor.MaxLevel
				&& CustomAttributes.Count > 0)
			{
				CustomAttributes.AcceptVisitor( visitor );
			}
			if (visitor.CurrentLevel < visitor.MaxLevel
				&& CustomDatas.Count > 0)
			{
				CustomDatas.AcceptVisitor( visitor );
			}

			// Decrement level by one because we want to call accept methods of the siblings
			visitor.CurrentLevel--;
		}

		#endregion

		#region XML formatting

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// first, call base implementation
			base.WriteElementsAsXml(xmlWriter);

			if (CustomAttributes.Count > 0)
			{
				// Each list entry is written as a child element
				IEnumerator<CustomAttributeType> customAttributesEnumerator = CustomAttributes.Cast<CustomAttributeType>().GetEnumerator();
				while (customAttributesEnumerator.MoveNext())
				{
					// Get the current element
					CustomAttributeType current = customAttributesEnumerator.Current;
					xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
					current.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (CustomDatas.Count > 0)
			{
				// Each list entry is written as a child element
				IEnumerator<CustomDataType> customDatasEnumerator = CustomDatas.Cast<CustomDataType>().GetEnumerator();
				while (customDatasEnumerator.MoveNext())
				{
					// Get the current element
					CustomDataType current = customDatasEnumerator.Current;
					xmlWriter.WriteStartElement("CustomData", XmlFormatHelpers.NamespaceUrl);
					current.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// first, call base implementation
			base.ReadElementsFromXml(xmlReader);

			// The CustomAttribute elements must all come before the nested CustomData elements. An
			// attribute placed after them ends the read and causes a format error.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomAttribute"
            )
			{
				CustomAttributeType customAttributesListItem = new CustomAttributeType(this);
				this.CustomAttributes.Add(customAttributesListItem);
				customAttributesListItem.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomData"
            )
			{
				CustomDataType customDatasListItem = new CustomDataType(this);
				this.CustomDatas.Add(customDatasListItem);
				customDatasListItem.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}

	public class CustomDataCollection : SmiObjectCollection<CustomDataType>
		, ICustomDataCollection
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of the CustomDataCollection class.
		/// </summary>
		public CustomDataCollection() : base()
		{
		}

		/// <summary>
		/// Creates an instance of the CustomDataCollection class.
		/// </summary>
		public CustomDataCollection(ISmiObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region IEnumerable implementation

		/// <summary>
		/// Adds an element of the CustomDataType type to the collection. 
		/// </summary>
		public void Add(CustomDataType item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new element of the CustomDataType and adds it to the collection.
		/// This method is used whenever an API user wants to create a new ojbect instance,
		/// populate it with data and add it to the collection in a single statement. 
		/// This way, the collection can take care of setting the parent property although
		/// the object has been instanciated "outside" the collection. 
		/// </summary>
		/// <returns>The newly created CustomDataType object instance.</returns>
		public CustomDataType AddNew()
		{
			CustomDataType newCustomDataTypeItem = new CustomDataType();
			base.Add(newCustomDataTypeItem);
			newCustomDataTypeItem.ParentElement = this;
			return newCustomDataTypeItem;
		}

		/// <summary>
		/// Insert an element of the CustomDataType type at the given position in the collection. 
		/// </summary>
		public void Insert(int index, CustomDataType item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}

    public class FileReferenceCollection : SmiObjectCollection<FileReferenceType>
		, IFileReferenceCollection
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of the FileReferenceCollection class.
		/// </summary>
		public FileReferenceCollection() : base()
		{
		}

		/// <summary>
		/// Creates an instance of the FileReferenceCollection class.
		/// </summary>
		public FileReferenceCollection(ISmiObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region IEnumerable implementation

		/// <summary>
		/// Adds an element of the FileReferenceType type to the collection. 
		/// </summary>
		public void Add(FileReferenceType item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new element of the FileReferenceType and adds it to the collection.
		/// This method is used whenever an API user wants to create a new ojbect instance,
		/// populate it with data and add it to the collection in a single statement. 
		/// This way, the collection can take care of setting the parent property although
		/// the object has been instanciated "outside" the collection. 
		/// </summary>
		/// <returns>The newly created FileReferenceType object instance.</returns>
		public FileReferenceType AddNew()
		{
            FileReferenceType newFileReferenceTypeItem = new FileReferenceType();
			base.Add(newFileReferenceTypeItem);
			newFileReferenceTypeItem.ParentElement = this;
			return newFileReferenceTypeItem;
		}

		/// <summary>
		/// Insert an element of the FileReferenceType type at the given position in the collection. 
		/// </summary>
		public void Insert(int index, FileReferenceType item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}
