namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    using System;
    using System.Globalization;
    using System.Xml;
    using Foundation;
    using Foundation.Implementation;

    /// <summary>
    /// Generated class to implement AbstractDataType.
    /// </summary>
    public class AbstractDataType : PlatformDescriptionObject, IAbstractDataType, ISpecialData
    {
        private string _nativeType;
        private string _description;
        private DataTypeCategoryEnum _category;
        private bool _hasCategory;
        private uint _numberOfBits;
        private bool _hasNumberOfBits;
        private string _min;
        private string _max;
        private uint _alignment;
        private bool _hasAlignment;
        private bool _atomicAccess;
        private bool _hasAtomicAccess;
        private ISpecialDataGroup _specialDataGroup;

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Determines whether this abstract data type is compatible to the other one. Compatible means that all properties or both abstract data types match.
        /// </summary>
        /// <param name="otherAbstractDataType">The other abstract data type.</param>
        /// <returns>True if all properties match, false otherwise.</returns>
        public bool IsCompatible(IAbstractDataType otherAbstractDataType)
        {
            // only check native types if both are filled
            if (!string.IsNullOrWhiteSpace(NativeType) && !string.IsNullOrWhiteSpace(otherAbstractDataType.NativeType))
            {
                // Both sides are normalized first, so spellings such as "int" and "signed int" are
                // treated as equal.
                var normalizedNativeType = GetNormalizedNativeType();
                var otherNormalizedNativeType = otherAbstractDataType.GetNormalizedNativeType();
                // Comparison is ordinal and case-sensitive after normalization.
                if (normalizedNativeType != otherNormalizedNativeType)
                {
                    return false;
                }
            }

            // only check min max if both are filled
            if (!string.IsNullOrWhiteSpace(Min) && !string.IsNullOrWhiteSpace(otherAbstractDataType.Min))
            {
                // if both Min/Max are not floating point, both must be compatible as integers
                if (!Min.Contains(".") && !Min.Contains("E") && !Min.Contains("e") &&
                    !otherAbstractDataType.Min.Contains(".") && !otherAbstractDataType.Min.Contains("E") && !otherAbstractDataType.Min.Contains("e"))
                {
                    // Decimal parsing keeps large integer limits exact; an unparsable value on
                    // either side skips the check instead of failing it.
                    if (decimal.TryParse(Min, out decimal minDecimal) && decimal.TryParse(otherAbstractDataType.Min, out var otherMinDecimal))
                    {
                        // This type must not allow values below the other's minimum, so a lower
                        // Min makes it incompatible; for example, Min -128 against -127 returns
                        // false.
                        if (minDecimal < otherMinDecimal)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // Any '.', 'E' or 'e' on either side switches both values to double
                    // comparison, so "1e3" and "1000" compare as numbers.
                    if (double.TryParse(Min, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var minDouble) && double.TryParse(otherAbstractDataType.Min, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var otherMinDouble))
                    {
                        // A comparison with NaN is always false, so NaN values never cause a
                        // mismatch through the less-than test.
                        if (minDouble != double.NaN && otherMinDouble != double.NaN && minDouble < otherMinDouble)
                        {
                            return false;
                        }
                    }
                }
            }

            // only check min max if both are filled
            if (!string.IsNullOrWhiteSpace(Max) && !string.IsNullOrWhiteSpace(otherAbstractDataType.Max))
            {
                // if both Min/Max are not floating point, both must be compatible as integers
                if (!Max.Contains(".") && !Max.Contains("E") && !Max.Contains("e") &&
                    !otherAbstractDataType.Max.Contains(".") && !otherAbstractDataType.Max.Contains("E") && !otherAbstractDataType.Max.Contains("e"))
                {
                    if (decimal.TryParse(Max, out decimal maxDecimal) && decimal.TryParse(otherAbstractDataType.Max, out var otherMaxDecimal))
                    {
                        // A higher Max than the other's is incompatible; for example, Max 255
                        // against 127 returns false.
                        if (maxDecimal > otherMaxDecimal)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    if (double.TryParse(Max, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var maxDouble) && double.TryParse(otherAbstractDataType.Max, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var otherMaxDouble))
                    {
                        if (maxDouble != double.NaN && otherMaxDouble != double.NaN && maxDouble > otherMaxDouble)
                        {
                            return false;
                        }
                    }
                }
            }

            // Alignment is only checked when this type defines it; if only the other type defines
            // it, the types still count as compatible.
            if (HasAlignment)
            {
                if (!otherAbstractDataType.HasAlignment)
                {
                    return false;
                }
                if (Alignment != otherAbstractDataType.Alignment)
                {
                    return false;
                }
            }

            // Only a requirement for atomic access matters; AtomicAccess set to false here accepts
            // any value on the other side.
            if (HasAtomicAccess)
            {
                if (AtomicAccess && (!otherAbstractDataType.HasAtomicAccess))
                {
                    return false;
                }
                if (AtomicAccess && (!otherAbstractDataType.AtomicAccess))
                {
                    return false;
                }
            }

            // Category and NumberOfBits are not compared here.
            return true;
        }

        /// <summary>
        /// Determines the normalized native type.
        /// </summary>
        /// <returns>The normalized native type, or null if no native type is set.</returns>
        public string GetNormalizedNativeType()
        {
            if (string.IsNullOrWhiteSpace(NativeType))
            {
                return null;
            }

            // Two passes of double-space replacement shrink runs of up to four spaces to one;
            // longer runs can keep a double space.
            string normalizedNativeType = NativeType.Trim().Replace("  ", " ").Replace("  ", " ");
            // A char type returns early, so the int handling below never applies to it; a plain
            // "char" becomes "signed char".
            if (normalizedNativeType.EndsWith("char"))
            {
                if (!normalizedNativeType.Contains("signed"))
                {
                    // Replace acts on every "char" in the string, not only the trailing one.
                    normalizedNativeType = normalizedNativeType.Replace("char", "signed char");
                }

                return normalizedNativeType;
            }

            // Appending " int" first lets "short" and "unsigned long" reach the int rule, for
            // example "long" becomes "signed long int".
            if (normalizedNativeType.EndsWith("short"))
            {
                normalizedNativeType += " int";
            }
            else if (normalizedNativeType.EndsWith("long"))
            {
                normalizedNativeType += " int";
            }

            if (normalizedNativeType.EndsWith("int"))
            {
                // Any text containing "signed", including "unsigned", is left without a prefix.
                if (!normalizedNativeType.Contains("signed"))
                {
                    normalizedNativeType = "signed " + normalizedNativeType;
                }

                return normalizedNativeType;
            }

            return normalizedNativeType;
        }

        /// <summary>
        /// Generated ctor.
        /// </summary>
        public AbstractDataType()
        {
        }

        /// <summary>
        /// Generated ctor.
        /// </summary>
        public AbstractDataType(IPlatformDescriptionObjectBase parent) : base(parent)
        {
        }


        /// <summary>
        /// Property NativeType.
        /// </summary>
// ReSharper disable once CodeAnnotationAnalyzer
        public string NativeType
        {
            get => _nativeType;
            set => _nativeType = value;
        }

        /// <summary>
        /// Property Description.
        /// </summary>
// ReSharper disable once CodeAnnotationAnalyzer
        public string Description
        {
            get => _description;
            set => _description = value;
        }

        /// <summary>
        /// Property Category.
        /// </summary>
        public DataTypeCategoryEnum Category
        {
            get
            {
                // Reading an unset optional value throws instead of returning a default; check
                // HasCategory first.
                if (!HasCategory)
                {
                    throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'AbstractDataType.Category' failed. A value must be assigned first.");
                }
                return _category;
            }
            set
            {
                // Setting any value, including the default enum value, marks the property as set;
                // only HasCategory = false clears it.
                _category = value;
                HasCategory = true;
            }
        }

        /// <summary>
        /// Indicates that an optional property was set.
        /// </summary>
        public bool HasCategory
        {
            get => _hasCategory;
            set => _hasCategory = value;
        }


        /// <summary>
        /// Property NumberOfBits.
        /// </summary>
        public uint NumberOfBits
        {
            get
            {
                if (!HasNumberOfBits)
                {
                    throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'AbstractDataType.NumberOfBits' failed. A value must be assigned first.");
                }
                return _numberOfBits;
            }
            set
            {
                // Zero is a valid value once set, which is distinct from the unset state tested by
                // HasNumberOfBits.
                _numberOfBits = value;
                HasNumberOfBits = true;
            }
        }

        /// <summary>
        /// Indicates that an optional property was set.
        /// </summary>
        public bool HasNumberOfBits
        {
            get => _hasNumberOfBits;
            set => _hasNumberOfBits = value;
        }


        /// <summary>
        /// Property Min.
        /// </summary>
// ReSharper disable once CodeAnnotationAnalyzer
        public string Min
        {
            get => _min;
            set => _min = value;
        }

        /// <summary>
        /// Property Max.
        /// </summary>
// ReSharper disable once CodeAnnotationAnalyzer
        public string Max
        {
            get => _max;
            set => _max = value;
        }

        /// <summary>
        /// Property Alignment.
        /// </summary>
        public uint Alignment
        {
            get
            {
                if (!HasAlignment)
                {
                    throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'AbstractDataType.Alignment' failed. A value must be assigned first.");
                }
                return _alignment;
            }
            set
            {
                _alignment = value;
                HasAlignment = true;
            }
        }

        /// <summary>
        /// Indicates that an optional property was set.
        /// </summary>
        public bool HasAlignment
        {
            get => _hasAlignment;
            set => _hasAlignment = value;
        }


        /// <summary>
        /// Property AtomicAccess.
        /// </summary>
        public bool AtomicAccess
        {
            get
            {
                if (!HasAtomicAccess)
                {
                    throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'AbstractDataType.AtomicAccess' failed. A value must be assigned first.");
                }
                return _atomicAccess;
            }
            set
            {
                _atomicAccess = value;
                HasAtomicAccess = true;
            }
        }

        /// <summary>
        /// Indicates that an optional property was set.
        /// </summary>
        public bool HasAtomicAccess
        {
            get => _hasAtomicAccess;
            set => _hasAtomicAccess = value;
        }


        /// <summary>
        /// Property SpecialDataGroup.
        /// </summary>
        public ISpecialDataGroup SpecialDataGroup
        {
            get => _specialDataGroup;
            set
            {
                _specialDataGroup = value;
                if (value != null)
                {
                    // The group's parent is linked on assignment; the group replaced by this
                    // setter keeps its old parent reference.
                    value.ParentElement = this;
                }
            }
        }


        #region Implementation of IReferrableCollection
        /// <summary>
        /// Gets the element with the given name or null if not found.
        /// </summary>
        public override IPlatformDescriptionReferrableObject this[string name]
        {
            get
            {
                // Only the special data group can be found by name on this type.
                if (SpecialDataGroup != null && SpecialDataGroup.Name == name)
                {
                    return SpecialDataGroup;
                }

                return null;
            }
        }
        #endregion


        #region Implementation of ISpecialData
        /// <summary>
        /// Interface implementation to create a new SpecialDataGroup and immediately fill in the parent references. Creates a new object using V1Main.Factory. See also V1Main.FactoryInitialization to use a custom object factory.
        /// </summary>
        public ISpecialDataGroup CreateSpecialDataGroup()
        {
            // A new group replaces any existing one, and the property setter sets its parent.
            SpecialDataGroup = V1Main.Factory.CreateSpecialDataGroup(null);
            return SpecialDataGroup;
        }

        #endregion


        /// <summary>
        /// Accepts the specified visitor. Used to implement the visitor software design pattern.
        /// </summary>
        /// <param name="visitor">The visitor which usually searches for something or modifies the object model on its own.</param>
        /// <param name="role">The context or role played by this object in the containing parent object.</param>
        /// <remarks><para>Typical properties which comply to this pattern are the ParentElement (role = ''), IReferrableCollection items (role = (other than empty generally the key to find the referrable object to ensure uniqueness of references to this object)), CommonSubComponent (role = '').</para>
        /// <para>If you change this method, which is strongly discouraged, because it is generated, you must uphold the following rule: this method must only call the IVisitor interface methods.</para></remarks>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their children are not visited.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before the depth check and always lowered afterwards, so the
            // visitor's depth stays balanced.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                SpecialDataGroup?.AcceptVisitor(visitor, "SpecialDataGroup");
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Property for fast access to the type descriptor (its the same as calling GetTypeDescriptor()).
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily without locking; concurrent first access can
                // build it more than once.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof (AbstractDataType))
                   {
                      XsdName = "AbstractDataType",
                      QualifiedName = "AbstractDataType",
                      Description = "Describes the *expected* properties of a memory object with the given abstract data type. These properties depend on the processor architecture, compiler, memory model. etc. Note 1: This element describes a direct data type dependency in the source or object code. It is not necessary to describe indirect dependencies to data types which are encapsulated in a compiler abstraction, e.g. AUTOSAR Platform_Types.h. Note 2: The valid combinations of properties are checked by validation rules.",
                      BaseTypeDescriptor = PlatformDescriptionObject.TypeDescriptor,
                      LifeCycleStatus = "valid"
                   };
                   // These entries refer to interface helper descriptors, so their names must
                   // match the keys used there.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractDataTypeHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecialDataHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IPlatformDescriptionObjectHelper.TypeDescriptor);
                   _typeDescriptor.PropertyDescriptors.Add(IAbstractDataTypeHelper.TypeDescriptor.PropertyDescriptors["NativeType"]);
                   _typeDescriptor.PropertyDescriptors.Add(IAbstractDataTypeHelper.TypeDescriptor.PropertyDescriptors["Description"]);
                   _typeDescriptor.PropertyDescriptors.Add(IAbstractDataTypeHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                   _typeDescriptor.PropertyDescriptors.Add(IAbstractDataTypeHelper.TypeDescriptor.PropertyDescriptors["NumberOfBits"]);
                   _typeDescriptor.PropertyDescriptors.Add(IAbstractDataTypeHelper.TypeDescriptor.PropertyDescriptors["Min"]);
                   _typeDescriptor.PropertyDescriptors.Add(IAbstractDataTypeHelper.TypeDescriptor.PropertyDescriptors["Max"]);
                   _typeDescriptor.PropertyDescriptors.Add(IAbstractDataTypeHelper.TypeDescriptor.PropertyDescriptors["Alignment"]);
                   _typeDescriptor.PropertyDescriptors.Add(IAbstractDataTypeHelper.TypeDescriptor.PropertyDescriptors["AtomicAccess"]);
                   _typeDescriptor.PropertyDescriptors.Add(ISpecialDataHelper.TypeDescriptor.PropertyDescriptors["SpecialDataGroup"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Provides tooling to reflect over classes and provides additional information.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a named property. You must additionally specify if you have found the property or not. Can be used with generical mechanism.
        /// </summary>
        /// <param name="propertyName">The name of the property to be used during get.</param>
        /// <param name="found">True if found, false otherwise. Set by this implementation.</param>
        /// <returns>Null if the value is null, not null otherwise depending on found.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties take priority; a name handled by the base is never resolved here.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "NativeType")
            {
                found = true;
                return NativeType;
            }
            if (propertyName == "Description")
            {
                found = true;
                return Description;
            }
            if (propertyName == "Category")
            {
                found = true;
                // Optional value types are returned as nullable null when unset, so the getter's
                // exception is never raised here.
                return HasCategory ? Category : (DataTypeCategoryEnum?)null;
            }
            if (propertyName == "NumberOfBits")
            {
                found = true;
                return HasNumberOfBits ? NumberOfBits : (uint?)null;
            }
            if (propertyName == "Min")
            {
                found = true;
                return Min;
            }
            if (propertyName == "Max")
            {
                found = true;
                return Max;
            }
            if (propertyName == "Alignment")
            {
                found = true;
                return HasAlignment ? Alignment : (uint?)null;
            }
            if (propertyName == "AtomicAccess")
            {
                found = true;
                return HasAtomicAccess ? AtomicAccess : (bool?)null;
            }
            if (propertyName == "SpecialDataGroup")
            {
                found = true;
                return SpecialDataGroup;
            }
            
            // Unknown names return null with found set to false.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a named property. Can be used with generical mechanism. If an invalid propertyName is given an exception is thrown, never silently ignored!
        /// </summary>
        /// <param name="propertyName">The name of the property to be used during set.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>True if found, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "NativeType")
            {
                NativeType = value as string;
                return true;
            }
            if (propertyName == "Description")
            {
                Description = value as string;
                return true;
            }
            if (propertyName == "Category")
            {
                // A null value clears the optional flag and keeps the stored value hidden.
                if (value == null)
                {
                    HasCategory = false;
                }
                else
                {
                    // A value of any other boxed type throws an invalid cast exception.
                    Category = (DataTypeCategoryEnum)value;
                }
                return true;
            }
            if (propertyName == "NumberOfBits")
            {
                if (value == null)
                {
                    HasNumberOfBits = false;
                }
                else
                {
                    // Only a boxed uint unboxes here; a boxed int or long throws.
                    NumberOfBits = (uint)value;
                }
                return true;
            }
            if (propertyName == "Min")
            {
                Min = value as string;
                return true;
            }
            if (propertyName == "Max")
            {
                Max = value as string;
                return true;
            }
            if (propertyName == "Alignment")
            {
                if (value == null)
                {
                    HasAlignment = false;
                }
                else
                {
                    Alignment = (uint)value;
                }
                return true;
            }
            if (propertyName == "AtomicAccess")
            {
                if (value == null)
                {
                    HasAtomicAccess = false;
                }
                else
                {
                    AtomicAccess = (bool)value;
                }
                return true;
            }
            // ReSharper disable once CanBeReplacedWithTryCastAndCheckForNull
            if (propertyName == "SpecialDataGroup")
            {
                SpecialDataGroup = value as ISpecialDataGroup;
                return true;
            }
            
            // An unknown name returns false here and does not throw.
            return false;
        }

        /// <summary>
        /// Searches objectToBeDeleted and deletes the reference to this object in the child. This method can be used to reset object references, e.g. to resolve forward references. If will even delete required and/or not nillable references!
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <remarks>Use null to delete all references which are not allowed to be null. This may help to remove invalid references which otherwise to not allow you to serialize the content, e.g. after a failed deserialization.</remarks>
        public override void DeleteChild(IPlatformDescriptionObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own references are cleared and it is marked deleted before it is
                // detached.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument, the special data group is cleared as well.
            if (objectToBeDeleted == null || ReferenceEquals(SpecialDataGroup, objectToBeDeleted))
            {
                SpecialDataGroup = null;
                return;
            }

            // Any other object throws, after it has already been marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// Writes the specific element properties as XML.
        /// </summary>
        /// <param name="xmlWriter">The current XML writer.</param>
        /// <remarks>Not to be used by applications.</remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Backing fields are tested so empty strings are still written, while nulls are
            // omitted.
            if (_nativeType != null)
            {
                xmlWriter.WriteStartElement("NativeType", XmlFormatHelpers.NamespaceUrl); 
                xmlWriter.WriteString(NativeType);
                xmlWriter.WriteEndElement();
            }
            if (_description != null)
            {
                xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl); 
                xmlWriter.WriteString(Description);
                xmlWriter.WriteEndElement();
            }
            if (HasCategory)
            {
                xmlWriter.WriteStartElement("Category", XmlFormatHelpers.NamespaceUrl); 
                xmlWriter.WriteString(Category.ToString());
                xmlWriter.WriteEndElement();
            }
            if (HasNumberOfBits)
            {
                xmlWriter.WriteStartElement("NumberOfBits", XmlFormatHelpers.NamespaceUrl); 
                // The value is widened to long for WriteValue, since XmlWriter has no uint
                // overload.
                xmlWriter.WriteValue((long)NumberOfBits);
                xmlWriter.WriteEndElement();
            }
            if (_min != null)
            {
                xmlWriter.WriteStartElement("Min", XmlFormatHelpers.NamespaceUrl); 
                xmlWriter.WriteString(Min);
                xmlWriter.WriteEndElement();
            }
            if (_max != null)
            {
                xmlWriter.WriteStartElement("Max", XmlFormatHelpers.NamespaceUrl); 
                xmlWriter.WriteString(Max);
                xmlWriter.WriteEndElement();
            }
            if (HasAlignment)
            {
                xmlWriter.WriteStartElement("Alignment", XmlFormatHelpers.NamespaceUrl); 
                xmlWriter.WriteValue((long)Alignment);
                xmlWriter.WriteEndElement();
            }
            if (HasAtomicAccess)
            {
                xmlWriter.WriteStartElement("AtomicAccess", XmlFormatHelpers.NamespaceUrl); 
                xmlWriter.WriteValue(AtomicAccess);
                xmlWriter.WriteEndElement();
            }

            // ReSharper disable once CanBeReplacedWithTryCastAndCheckForNull
            if (SpecialDataGroup != null)
            {
                xmlWriter.WriteStartElement("SpecialDataGroup", XmlFormatHelpers.NamespaceUrl); 
                SpecialDataGroup.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the specific element properties from XML.
        /// </summary>
        /// <param name="xmlReader">The current XML reader.</param>
        /// <remarks>Not to be used by applications.</remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Elements are read in a fixed order that must match the write order; an element out
            // of order is not consumed by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NativeType") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NativeType");
                    NativeType = xmlReader.ReadContentAsString();
                }
                // This moves past the end tag, or past a self-closing element, to the next
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Description") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "Description");
                    Description = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Category") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "Category");
                    // On a failed enum parse the category stays unset, but the element is still
                    // consumed.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out DataTypeCategoryEnum localCategory, this, "Category"))
                    {
                        Category = localCategory;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NumberOfBits") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NumberOfBits");
                    // The text is read as decimal and cast to uint; a fractional value is
                    // truncated, and a negative or too large value throws an overflow exception
                    // under checked arithmetic or wraps otherwise.
                    NumberOfBits = (uint)xmlReader.ReadContentAsDecimal();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Min") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "Min");
                    Min = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Max") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "Max");
                    Max = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Alignment") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "Alignment");
                    Alignment = (uint)xmlReader.ReadContentAsDecimal();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AtomicAccess") 
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "AtomicAccess");
                    AtomicAccess = xmlReader.ReadContentAsBoolean();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SpecialDataGroup") 
            {
                // The group is created and assigned before reading, so its parent is set while it
                // reads.
                SpecialDataGroup = CreateSpecialDataGroup();
                SpecialDataGroup.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
    }
}
