using System;
using System.Xml;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Common base class for object references.
    /// </summary>
	public abstract class PlatformDescriptionObjectRef : PlatformDescriptionObject, IPlatformDescriptionObjectRef
	{
		#region Attributes

		/// <summary>
		/// Holds the path text; when a live target is connected, TargetPath and Disconnect refresh
		/// this from the target's ElementPath.
		/// </summary>
		private string _base;
		private string _index;
        private string _targetPath;
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Cached resolved target. Null means the reference is only known by path and Connect must
        /// resolve it again.
        /// </summary>
        private IPlatformDescriptionReferrableObject _targetAsReferrable;

		#endregion //Attributes
		
		#region Constructor and Destructor
		
		/// <summary>
		/// Parameterless constructor
		/// </summary>
		public PlatformDescriptionObjectRef()
        {    
        }

		/// <summary>
		/// Constructor with parent element.
		/// </summary>
		/// <param name="parent">The instance to the parent element (or null if there is none).</param>
		public PlatformDescriptionObjectRef(IPlatformDescriptionObjectBase parent)
            : base(parent)
        {
        }
		
		#endregion //Constructor and Destructor
		
		#region Properties
		
        /// <summary>
        /// This attribute supports the use case to reference objects in derived containing objects.
        /// </summary>
		public string Base
		{
			get { return _base; }
			set { _base = value; }
		}

        /// <summary>
        /// This attribute supports the use case to point on specific elements in an array.
        /// </summary>
		public string Index
		{
			get { return _index; }
			set { _index = value; }
		}

        /// <summary>
        /// The full path name of the target object.
        /// </summary>
		public string TargetPath
		{
			get
			{
                // A connected target wins over the stored text, so a renamed or moved target is
                // reflected in the path.
                if (_targetAsReferrable != null)
                {
                    _targetPath = _targetAsReferrable.ElementPath;
                    // A deleted target is dropped after its last path is copied, so the path
                    // survives while the object link does not.
                    if (_targetAsReferrable.IsDeleted)
                    {
                        _targetAsReferrable = null;
                    }
                }

                // Absolute paths under the outermost referrable ancestor are shortened to a
                // relative form. Example: base "/A" and target "/A/B/C" give "B/C".
                if (_targetPath != null && _targetPath.StartsWith("/"))
                {
                    IPlatformDescriptionReferrableObject pi = this.BaseAsReferrable;
                    if (pi != null)
                    {
                        string basePath = pi.ElementPath + "/";
                        // The length check keeps a path equal to the base plus a slash from
                        // collapsing to an empty string.
                        if (_targetPath.StartsWith(basePath) && _targetPath.Length > basePath.Length)
                        {
                            _targetPath = _targetPath.Substring(basePath.Length);
                        }
                    }
                }

                return _targetPath;
            }
			set
			{
                _targetPath = value;

                // Setting the text breaks any cached link so the next Connect resolves the new
                // path.
                _targetAsReferrable = null;
            }
        }
        #endregion //Properties

        #region Methods

        /// <summary>
		/// Compares the current instance with another object of the same type.
		/// Hint: For internal use only. This might be removed or changed without further notice.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>A 32-bit signed integer that indicates whether this instance is 
        /// less than, equal to, or greater than obj. If obj is null the method will return 1.</returns>
		public override int CompareTo(object obj)
		{
			// Non-references and null are ordered before any reference; other types fall back to
			// the base comparison.
			if (!(obj is IPlatformDescriptionObjectRef))
			{
				if (obj == null)
				{
					return 1;
				}
				else
				{
					return base.CompareTo(obj);
				}
			}

			IPlatformDescriptionObjectRef objRef = (IPlatformDescriptionObjectRef)obj;

			string targetPath = this.TargetPath;
			string otherTargetPath = objRef.TargetPath;

			// Orders by target path, then Base, with a null value sorting before a non-null one;
			// the base comparison decides ties.
			if (targetPath != null && otherTargetPath != null)
			{
				int compOfTargetPath = targetPath.CompareTo(otherTargetPath);
				if (compOfTargetPath != 0)
				{
					return compOfTargetPath;
				}
			}
			else if (targetPath != null)
			{
				return 1;
			}
			else if (otherTargetPath != null)
			{
				return -1;
			}

			if (this.Base != null && objRef.Base != null)
			{
				int compOfBase = this.Base.CompareTo(objRef.Base);
				if (compOfBase != 0)
				{
					return compOfBase;
				}
			}
			else if (this.Base != null)
			{
				return 1;
			}
			else if (objRef.Base != null)
			{
				return -1;
			}

			return base.CompareTo(obj);
		}

        /// <summary>
        /// Disconnects from referred object. 
        /// </summary>
        public virtual void Disconnect()
        {
            // The target is released after its path is kept, so Connect can resolve it again.
            if (_targetAsReferrable != null)
            {
                _targetPath = _targetAsReferrable.ElementPath;
                _targetAsReferrable = null;
            }
        }
        #endregion Methods

        #region Type Descriptor

        /// <summary>
        /// The type descriptor of this class.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily once; not guarded against concurrent first access.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PlatformDescriptionObjectRef));
                    _typeDescriptor.XsdName = "PlatformDescriptionObjectRef";
                    _typeDescriptor.QualifiedName = "PlatformDescriptionObjectRef";
                    _typeDescriptor.Description = "Common base class for object references.";
                    _typeDescriptor.BaseTypeDescriptor = PlatformDescriptionObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);
                    // Descriptors are shared from the interface helper, so both names must exist
                    // there or the lookup throws. Base has no descriptor although it is readable
                    // by name.
                    _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Index"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionObjectRefHelper.TypeDescriptor.PropertyDescriptors["TargetPath"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this instance.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Set to true if the property has been found.</param>
        /// <returns>The value of the property or null if not found.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence over same-named properties here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Base")
            {
                found = true;
                return this.Base;
            }

            if (propertyName == "Index")
            {
                found = true;
                return this.Index;
            }

            if (propertyName == "TargetPath")
            {
                found = true;
                return this.TargetPath;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>Returns true if the property has been found and set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Base")
            {
                this.Base = value as string;
                return true;
            }

            if (propertyName == "Index")
            {
                this.Index = value as string;
                return true;
            }

            if (propertyName == "TargetPath")
            {
                this.TargetPath = value as string;
                return true;
            }

            return false;
        }

        #endregion //Type Descriptor

        #region IXmlFormat Members

        /// <summary>
        /// Writes the attributes of this instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            if (this.Index != null)
            {
                xmlWriter.WriteStartAttribute("Index");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Writes the elements of this instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The target path is written as element text, so a reference round-trips as its path,
            // never as the linked object.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Reads the attributes of this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Called per attribute; only Index is taken here, others are left to the base class.
            if (xmlReader.LocalName == "Index")
            {
                this.Index = xmlReader.ReadContentAsString();
                return;
            }
        }

        /// <summary>
        /// Reads the elements of this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Text content, when present, becomes the path and resets any cached target.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
        }

        #endregion //IXmlFormat Members

        #region IPlatformDescriptionObjectRef Members

        /// <summary>
        /// A reference to a <see cref="IPlatformDescriptionReferrableObject"/> instance that contains <b>mostly</b> this reference.
        /// </summary>
        public IPlatformDescriptionReferrableObject BaseAsReferrable
        {
            get
            {
                // Walks to the root and keeps the last referrable seen, so the result is the
                // outermost referrable ancestor, possibly this object itself.
                IPlatformDescriptionObjectBase parent = this;
                IPlatformDescriptionReferrableObject pi = null;
                while (parent != null)
                {
                    if (parent is IPlatformDescriptionReferrableObject)
                    {
                        pi = parent as IPlatformDescriptionReferrableObject;
                    }
                    parent = parent.ParentElement;
                }

                return pi;
            }
        }

        /// <summary>
        /// A reference to a <see cref="IPlatformDescriptionReferrableObject"/> instance which is the exact representation of the reference itself.
        /// </summary>
        public IPlatformDescriptionReferrableObject TargetAsReferrable
        {
            get
            {
                return Connect();
            }
            set
            {
                // Clearing the target keeps its path, so the reference can still be resolved
                // later.
                if (value == null && _targetAsReferrable != null)
                {
                    _targetPath = _targetAsReferrable.ElementPath;
                }

                _targetAsReferrable = value;
            }
        }
        /// <summary>
        /// Connects the reference to the target object (referred). 
        /// This might be needed when the platform description has been read from
        /// a file which supports targetPath only.
        /// </summary>
        /// <returns></returns>
        public IPlatformDescriptionReferrableObject Connect()
        {
            if (_targetAsReferrable != null)
            {
                if (_targetAsReferrable.IsDeleted)
                {
                    _targetPath = _targetAsReferrable.ElementPath;
                    _targetAsReferrable = null;
                }
                return _targetAsReferrable;
            }

            // An empty path or a bare root path resolves to nothing.
            if (String.IsNullOrEmpty(_targetPath) || _targetPath == @"/")
            {
                return null;
            }

            string[] names;
            IPlatformDescriptionReferrableObject foundObject;
            if (_targetPath.StartsWith(@"/"))
            {
                // Absolute paths start from the root element. The first segment is used without
                // "$(slash)" replacement, unlike the relative case.
                names = _targetPath.Substring(1).Split(new Char[] { '/' });
                foundObject = (this.RootElement as IPlatformDescriptionObject)[names[0]];
            }
            else
            {
                names = _targetPath.Split(new Char[] { '/' });
                // Relative paths start from the outermost referrable ancestor; without one, there
                // is nothing to resolve against.
                foundObject = this.BaseAsReferrable;

                if (foundObject == null)
                {
                    return null;
                }

                // "$(slash)" encodes a literal slash inside a single name segment, since "/"
                // separates segments.
                string name = names[0].Replace("$(slash)", "/");

                foundObject = foundObject[name];
            }

            for (int i = 1; i < names.Length; i++)
            {
                // Stops at the first missing segment; the cache stays empty so a later call
                // retries.
                if (foundObject == null)
                {
                    return null;
                }

                string name = names[i].Replace("$(slash)", "/");

                foundObject = foundObject[name];
            }

            // Only a fully resolved target is cached; a null result leaves the cache untouched.
            _targetAsReferrable = foundObject;

            return foundObject;
        }

        #endregion //IPlatformDescriptionObjectRef Members
    }
}
