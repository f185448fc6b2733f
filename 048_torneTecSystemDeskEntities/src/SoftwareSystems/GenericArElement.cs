using System;
using System.Collections;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using DomainClassInfo = torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    /// <summary>Entity class Generic AUTOSAR Element.
    /// <para><b>(Directly visible SystemDesk entity)</b></para>
    /// </summary>
    [Serializable]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [ElementTypeName("Generic AUTOSAR Element")]
    [StandardIcon(typeof(torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources), "GenericArElementIcon")]
    [IsSearchable]
    [Persistent]
    [ContextID(101, 720, 296)]
    public sealed class GenericArElement : LibraryElement, IPackageElement
    {
        [NonSynchronized]
        private string xmlText;

        [NonSynchronized]
        private string autosarSchemaVersion;

        [NonSynchronized]
        [BaseElement.OwnedEntities]
        [NoAutosarImport]
        private ObjectReference packageGroupReference;

        /// <summary>
        /// Shallow copies all properties and variables from a source entity to <c>this</c> for item creation.
        /// </summary>
        /// <param name="sourceEntity">Source entity to copy from.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The cast throws if the source is not a GenericArElement. Primitives are copied
            // before the base update runs.
            InitializePrimitivesForCopy((GenericArElement)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Initializes all primitive properties.
        /// </summary>
        /// <param name="source">Source element to copy from.</param>
        private void InitializePrimitivesForCopy(GenericArElement source)
        {
            xmlText = source.xmlText;
            autosarSchemaVersion = source.autosarSchemaVersion;
        }

/// <remarks>
/// Method for OR Mapper only.
/// </remarks>
[Obsolete("Only ORM purposes")]
		private GenericArElement() : base() { }
		
		/// <summary>
        /// Initializes an new instance of <see cref = "GenericArElement"/>.
        /// </summary>
		/// <param name="name">short name</param>
        public GenericArElement(string name) : this(name, null )
        {}
		
		/// <summary>Initializes an new instance of <see cref = "GenericArElement"/>.</summary>
		/// <param name="name">short name.</param>
		/// <param name="owner">Owner of the element.</param>/// <exception cref="ArgumentException">"name" is not specified.</exception>
        public GenericArElement(string name, global::torneTec.SystemDesk.Entities.Projects.LibraryFolder owner) : base(name, owner  )
		{
		}
		
		/// <summary>
        /// Constructor for copy constructors of derived classes.
        /// </summary>
        /// <param name="source">Source element to copy from.</param>
        /// <param name="copyProtocol">Protocol storing all already copied entities.</param>
        public GenericArElement(GenericArElement source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
            // Primitives are copied before the owner update below; the base constructor has
            // already run at this point.
            InitializePrimitivesForCopy(source);

			// Receives packageGroupReference in whatever state the base copy constructor left it.
			UpdateOwnerAfterCopy(packageGroupReference);
        }

        /// <summary>
        /// Creates a copy of an element without copying its owned elements. This method is used by <see cref="O:ShallowCopy"/> and <see cref="O:DeepCopy"/>.
        /// </summary>
        /// <param name="copyProtocol">Protocol storing all already copied entities.</param>
        /// <returns>Copy of the element.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already made for this element, so an element reached twice during
            // one copy run yields one shared copy and cyclic references terminate.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            GenericArElement copy = new GenericArElement(this, copyProtocol);
            // Runs on the finished copy, after the copy constructor has filled its fields.
            copy.InitializeByORMapper();
            return copy;
        }
        /// <summary>Deletes an owned child element.</summary>
        /// <param name="child">Child element to be deleted (has to be an owned element of the object).</param>
        /// <returns>True if the operation was successful.</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Matches by identity, not equality, so only the exact owned reference instance is
            // cleared.
            if (ReferenceEquals(child, packageGroupReference))
            {
                // Clears the field directly, with no change notification from this class.
                packageGroupReference = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }


#region " >> Primitive properties "

/// <summary>Gets/sets/checks the <see cref="XmlText"/> of the object.</summary>
/// <exception cref="SystemDesk.Entities.EntityFoundation.Exceptions.ElementNotWriteableException">The object is write protected.</exception>
[FieldAlias("xmlText")]
[PropertyChangedEvent()]
[System.ComponentModel.Category("Debug")]
[UncheckedGetter()]
public string XmlText
{
    get
    {
        return xmlText;
    }
    set
    {
        // Throws through EvaluateResultForException when the check fails; the field is left
        // untouched.
        BaseElement.EvaluateResultForException(TrySetXmlText(value));
    }
}

private void SetXmlText(string value)
{
    // String != compares by value, so assigning an equal text raises no change event and no
    // counter update.
    if (xmlText != value)
    {
        xmlText = value;
        // Update the synchronization
        UpdateAfterPrimitiveChange("XmlText", SynchronizationRelevanceKind.UpdateCounter);
    }
}

/// <summary>Trys to sets the <see cref="XmlText"/> of the object.</summary>
/// <returns>If successful a valid result is returned.</returns>
/// <exception cref="SystemDesk.Entities.EntityFoundation.Exceptions.ElementNotWriteableException">The object is write protected.</exception>
/// <remarks>If the result is invalid, nothing is changed.</remarks>
public ElementCheckResult TrySetXmlText(string value)
{
    // Only writeability is checked; any string, including null, is accepted.
    ElementCheckResult result = CheckSetXmlText(value);
    if (result)
    {
        SetXmlText(value);
    }
    return result;
}

/// <summary>Checks if the <see cref="XmlText"/> of the object can be set.</summary>
/// <param name="value"></param>
/// <returns>If the object can be set a valid result is returned.</returns>
/// <exception cref="SystemDesk.Entities.EntityFoundation.Exceptions.ElementNotWriteableException">The object is write protected.</exception>
public SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetXmlText(string value)
{
    ElementCheckResult result = CheckIsWriteable();
    return result;    
}

/// <summary>Gets/sets/checks the AUTOSARSchemaVersion of the generic AUTOSAR element.</summary>
/// <exception cref="SystemDesk.Entities.EntityFoundation.Exceptions.ElementNotWriteableException">The object is write protected.</exception>
[System.ComponentModel.Category("Debug")]
		[FieldAlias("autosarSchemaVersion")]
[PropertyChangedEvent()]
[UncheckedGetter()]
public string AutosarSchemaVersion
{
    get
    {
        return autosarSchemaVersion;
    }

    set
    {
        // Throws through EvaluateResultForException when the check fails; the field is left
        // untouched.
        BaseElement.EvaluateResultForException(TrySetAutosarSchemaVersion(value));
    }
}

private void SetAutosarSchemaVersion(string value)
{
    // String != compares by value, so assigning an equal version raises no change event and no
    // counter update.
    if (autosarSchemaVersion != value)
    {
        autosarSchemaVersion = value;
        // Update the synchronization
        UpdateAfterPrimitiveChange("AutosarSchemaVersion", SynchronizationRelevanceKind.UpdateCounter);
    }
}

/// <summary>Trys to sets the <see cref="AutosarSchemaVersion"/> of the object.</summary>
/// <returns>If successful a valid result is returned.</returns>
public ElementCheckResult TrySetAutosarSchemaVersion(string value)
{
    // Only writeability is checked; any string, including null, is accepted.
    ElementCheckResult result = CheckSetAutosarSchemaVersion(value);
    if (result)
    {
        SetAutosarSchemaVersion(value);
    }
    return result;
}

/// <summary>Checks if the <see cref="AutosarSchemaVersion"/> of the object can be set.</summary>
/// <param name="value"></param>
/// <returns>If the object can be set a valid result is returned.</returns>
public SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetAutosarSchemaVersion(string value)
{
    ElementCheckResult result = CheckIsWriteable();
    return result;
}

/// <summary>Gets the name of the contained AUTOSAR element. Not required if the generic AUTOSAR element contains an AUTOSAR element with short name.</summary>
[UncheckedGetter()]
[PropertyChangedEvent()]
public string ContainedAutosarElement
{
    get
    {
        // Null, empty or text that does not begin with '<' falls through to string.Empty, never
        // null.
        if ((!string.IsNullOrEmpty(XmlText))
            && (XmlText[0] == '<'))
        {
            int nameEndPos = XmlText.IndexOf('>');
            // The '>' must come after the '<' and must not be the last character, so "<A>" on its
            // own yields an empty string. "<>x" passes the check but yields an empty name.
            if ((nameEndPos < XmlText.Length - 1) && (nameEndPos > 0))
            {
                // Returns everything between the leading '<' and the first '>'. For
                // "<SENDER-RECEIVER-INTERFACE>..." the '>' sits at index 26, so Substring(1, 25)
                // yields "SENDER-RECEIVER-INTERFACE". Anything else inside the tag, such as
                // attributes, is returned with it.
                return XmlText.Substring(1, nameEndPos - 1);
            }
        }
        
        return string.Empty;
    }
} 

#endregion


#region " >> Core elements "


/// <summary>Checks if the <see cref="BaseElement.Name"/> of the <see cref="GenericArElement"/> can be set.</summary>
/// <returns>If the object can be set a valid result is returned.</returns>
public override ElementCheckResult CheckIsNameWriteable()
{
    // This result is always invalid, so name, description, long name and list additions are all
    // rejected through the checked path. The ...ByAutosarImport methods are the only shown way to
    // set those values.
    return new ElementCheckResult(
        delegate { return new EntityFoundation.Messages.ElementNotWriteableMessage(); },
        delegate { return new EntityFoundation.Exceptions.ElementNotWriteableException(new EntityFoundation.Messages.ElementNotWriteableMessage()); });
}

/// <summary>Checks if the <see cref="BaseElement.Description"/> of the <see cref="GenericArElement"/> can be set.</summary>
/// <returns>If the object can be set a valid result is returned.</returns>
public override ElementCheckResult CheckIsDescriptionWriteable()
{
    // Shares the always-invalid name check, so description edits are refused in the same way.
    return CheckIsNameWriteable();
}

/// <summary>Checks if the <see cref="BaseElement.LongName"/> of the <see cref="GenericArElement"/> can be set.</summary>
/// <returns>If the object can be set a valid result is returned.</returns>
public override ElementCheckResult CheckIsLongNameWriteable()
{
    // Shares the always-invalid name check, so long-name edits are refused in the same way.
    return CheckIsNameWriteable();
}

/// <summary>Check if <i>newObject</i> can be added to the given list.</summary>
/// <param name="list">List to which the element should be added.</param>
/// <param name="newObject">Object the be added.</param>
/// <returns>The result of the calculation. If it is valid adding is possible, otherwise mot.</returns>
internal override ElementCheckResult CheckAdd(IList list, object newObject)
{
    // Any add to any list of this element is refused, whatever the list or object.
    return CheckIsNameWriteable();
}

/// <summary>Sets the Name attribute by CreateEntity or Autosar import.</summary>
/// <param name="value">The Name attribute for the new object.</param>
/// <remarks>No operations for already synchronized <see cref="GenericArElement"/> objects.</remarks>
public void SetNameByAutosarImport(string value)
{
	// Calls SetName directly and bypasses CheckIsNameWriteable, which would otherwise always
	// refuse it.
	SetName(value);
}

/// <summary>Sets the Description attribute by CreateEntity or Autosar import.</summary>
/// <param name="value">The Description attribute for the new object.</param>
/// <remarks>No operations for already synchronized <see cref="GenericArElement"/> objects.</remarks>
public void SetDescriptionByAutosarImport(string value)
{
	// Calls SetDescription directly and bypasses the always-invalid description check.
	SetDescription(value);
}

/// <summary>Sets the LongName attribute by CreateEntity or Autosar import.</summary>
/// <param name="value">The LongName attribute for the new object.</param>
/// <remarks>No operations for already synchronized <see cref="GenericArElement"/> objects.</remarks>
public void SetLongNameByAutosarImport(string value)
{
	// Calls SetLongName directly and bypasses the always-invalid long-name check.
	SetLongName(value);
}

#endregion



        #region --- IPackageElement ---
        // The package group is held as PackageGroup; the package element contract reads it as a reference.
        ObjectReference IPackageElement.PackageGroupReference { get { return packageGroupReference; } }
        PackageGroup IPackageElement.PackageGroupReferenceTarget { get { return PackageGroup; } }
        bool IPackageElement.CheckGetPackageGroupReference(params EntityFoundation.EntityMessageContainer[] messages) { return true; }
        void IPackageElement.RemovePackageGroupReference(PackageGroup group)
        {
            if (PackageGroup == group)
            {
                PackageGroup = null;
            }
        }
        #endregion --- IPackageElement ---
#region " >> Non-synchronized relations (references & dependencies from extension features) "

/// <summary>Gets/sets/checks the package group reference.</summary>
/// <exception cref="SystemDesk.Entities.EntityFoundation.Exceptions.ElementNotWriteableException">The object is write protected.</exception>
[PropertyChangedEvent()]
[UncheckedGetter()]
public PackageGroup PackageGroup
{
    get
    {
        return GetPackageGroup();
    }
    set
    {
        ElementCheckResult result = TrySetPackageGroup(value);
        // Throws on an invalid result; the reference then stays as it was.
        BaseElement.EvaluateResultForException(result);
    }
}

/// <summary>Trys to set the <see cref="PackageGroup"/>.</summary>
/// <param name="value"></param>
/// <returns>If successful a valid result is returned.</returns>
/// <exception cref="SystemDesk.Entities.EntityFoundation.Exceptions.ElementNotWriteableException">The object is write protected.</exception>
/// <remarks>If the result is invalid, nothing is changed.</remarks>
public ElementCheckResult TrySetPackageGroup(PackageGroup value)
{
    ElementCheckResult result = CheckSetPackageGroup(value);
    if (result)
    {
        SetPackageGroup(value);
    }
    return result;
}

/// <summary>Checks if the <see cref="PackageGroup"/> can be set.</summary>
/// <param name="value"></param>
/// <returns>If the object can be set a valid result is returned.</returns>
public ElementCheckResult CheckSetPackageGroup(PackageGroup value)
{    
    // Only writeability is checked; null is allowed and clears the group.
    return CheckIsWriteable();
}
private PackageGroup GetPackageGroup()
{
    // Yields null both when no reference exists and when the reference can't resolve its target.
    return ((packageGroupReference == null || !packageGroupReference.CheckGetTarget()) ? 
        null : (PackageGroup)packageGroupReference.Target);
}
internal void SetPackageGroup(PackageGroup value)
{
    // Unlike the primitives, which use UpdateCounter, a package group change is registered with
    // NoEffect.
    SetORProperty(packageGroupReference, delegate(ObjectReference newOR) { packageGroupReference = newOR; }, value, true, this, 
        "PackageGroup", SynchronizationRelevanceKind.NoEffect);
}
#endregion


#region " >> Derived members from base classes "

/// <summary>Indicates if the element should be displayed in the GUI.</summary>
[System.ComponentModel.Category("Debug")]
[PropertyChangedEvent()]
public override bool IsBrowsableEntity { get { return true; } }

#endregion
    
		
		#region OpenAccess static metadata methods
		/// <summary>
		/// Creates a <see cref="DomainClassInfo"/> instance for making primitive member entries,
		/// and it must be overridden in each new introduced class.
		/// </summary>
		/// <returns>
		/// The created <see cref="DomainClassInfo"/> instance.
		/// </returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			// Base members are registered first; this class adds its three fields on top.
			DomainClassInfo result = base.CreateDomainClassInfo();
		
			//// Primitives
			result.AddPrimitiveScalarFieldInfo("xmlText",
				new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_xmlText),
				new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_xmlText));
			result.AddPrimitiveScalarFieldInfo("autosarSchemaVersion",
				new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_autosarSchemaVersion),
				new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_autosarSchemaVersion));
			
			//// Composites
			result.AddElementScalarFieldInfo<ObjectReference>("packageGroupReference",
				new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_packageGroupReference),
				new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_packageGroupReference), BaseElement.OwnedEntitiesAttribute.ID);
			return result;
		}
		
		
		// Methods for t_string for member xmlText
		private static string PrimitiveScalarFieldGetter_xmlText(IBaseElement item)
		{
			// Reads through the property, which returns the field unchanged.
			return ((GenericArElement)item).XmlText;
		}
		/// <summary>
		/// Writes the field directly, skipping the writeability check and change notification, so
		/// mapper loads do not count as edits.
		/// </summary>
		private static void PrimitiveScalarFieldSetter_xmlText(IBaseElement item, string value)
		{
			((GenericArElement)item).xmlText = value;
		}
		
		
		// Methods for t_string for member autosarSchemaVersion
		private static string PrimitiveScalarFieldGetter_autosarSchemaVersion(IBaseElement item)
		{
			return ((GenericArElement)item).AutosarSchemaVersion;
		}
		/// <summary>
		/// Writes the field directly, skipping the writeability check and change notification.
		/// </summary>
		private static void PrimitiveScalarFieldSetter_autosarSchemaVersion(IBaseElement item, string value)
		{
			((GenericArElement)item).autosarSchemaVersion = value;
		}
		
		
		// Methods for ObjectReference for member packageGroupReference
		private static ObjectReference ElementScalarFieldGetter_packageGroupReference(IBaseElement item)
		{
			return ((GenericArElement)item).packageGroupReference;
		}
		/// <summary>
		/// Replaces the reference directly without SetORProperty.
		/// </summary>
		private static void ElementScalarFieldSetter_packageGroupReference(IBaseElement item, ObjectReference value)
		{
			((GenericArElement)item).packageGroupReference = value;
		}
		
		static private DomainClassInfo staticClassInfo;
		/// <summary>
		/// Gets an information object describing the current domain class and containing all access methods.
		/// </summary>
		/// <value>
		/// A <see cref="DomainClassInfo"/> instance.
		/// </value>
		protected override DomainClassInfo GetDomainClassInfo()
		{
			// Built once on first use and then shared by every instance of the class.
			if (GenericArElement.staticClassInfo  == null)
			{
				staticClassInfo = CreateDomainClassInfo();
			}
			
			return staticClassInfo;
		}
		#endregion
	}
}
