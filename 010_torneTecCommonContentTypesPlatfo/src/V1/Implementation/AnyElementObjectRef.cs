/*
 * Holds a reference whose optional Dest value records what kind of element it points to, and keeps
 * Dest in step with the referenced object through Target. Setting Target stores the object in the
 * inherited TargetAsReferrable and sets Dest. Setting it to null clears the inherited TargetPath
 * and marks Dest unset. Reading Target yields the object only while Dest names a supported kind.
 * Name-based property access and XML attribute reading and writing ask the base class first and
 * only then handle Dest, which is written only while it is set.
 */
namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
    using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
    using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;
    using System;
    using System.Xml;
    
    public class AnyElementObjectRef : PlatformDescriptionObjectRef, IRef, IAnyElementObjectRef
    {
        /// <summary>
        /// Only meaningful while _hasDest is true; clearing the flag leaves the old value in place
        /// but hidden.
        /// </summary>
        private AnyElementSubtypesEnum _dest;
        
        private bool _hasDest;
        private static ITypeDescriptor _typeDescriptor;
        
        public AnyElementObjectRef() : 
        base()
        {
        }
        public AnyElementObjectRef(IPlatformDescriptionObjectBase parent) : 
                base(parent)
        {
        }
        public AnyElementSubtypesEnum Dest
        {
            get
            {
                // Reading before any assignment throws, so callers that may meet an unset value
                // check HasDest first, as GetPropertyValue does.
                if (!HasDest)
                {
                    throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'AnyElementObjectRef.Dest' failed. A value must be assigned first.");
                }
                return _dest;
            }
            set
            {
                _dest = value;
                // Any assignment, including the enum's default value, marks the property as set.
                HasDest = true;
            }
        }
        public bool HasDest
        {
            get
            {
                return _hasDest;
            }
            set
            {
                _hasDest = value;
            }
        }
        /// <summary>
        /// Returns null when Dest is unset or names any kind other than SpecialDataGroup, and also
        /// when the stored object is not an ISpecialDataGroup, since the cast uses as.
        /// </summary>
        public ISpecialDataGroup Target
        {
            get
            {
                if (!HasDest)
                {
                    return null;
                }
                switch (Dest)
                {
                    case AnyElementSubtypesEnum.SpecialDataGroup:             return TargetAsReferrable as ISpecialDataGroup;
                    default: return null;
                }
            }
            set
            {
                TargetAsReferrable = value;
                if (value == null)
                {
                    // A null target also clears the path and the Dest flag, so no stale kind or
                    // path is left behind; RefProperty then writes no ElementRef element because
                    // TargetPath is empty.
                    this.TargetPath = null;
                    HasDest = false;
                }
                else
                {
                    Dest = AnyElementSubtypesEnum.SpecialDataGroup;
                }
            }
        }
        
        
        /// <summary>
        /// A deleted reference is skipped silently and the visitor is never called for it.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if(IsDeleted)
            {
                return;
            }
            visitor.Visit<AnyElementObjectRef>(this, role);
        }
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field; later reads return
                // that same descriptor.
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(AnyElementObjectRef));
                    _typeDescriptor.XsdName = "AnyElementObjectRef";
                    _typeDescriptor.QualifiedName = "AnyElementObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = PlatformDescriptionObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAnyElementObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);
                    // Only Dest is registered here; inherited properties are reached through
                    // BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IAnyElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object baseResult = base.GetPropertyValue(propertyName, ref found);
            // A name the base class reports as found wins, so Dest only answers names the base
            // left unfound.
            if (found)
            {
                return baseResult;
            }
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    // An unset Dest is reported as null with found still true, which avoids the
                    // throwing getter.
                    return (HasDest ? (object)Dest : null);
                default:
                    found = false;
                    return null;
            }
        }
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch(propertyName)
            {
                case "Dest":
                    // A null value only clears the flag; the previous enum value stays in _dest.
                    if (value == null) HasDest = false; 
                    else
                    {
                        // This is an unboxing cast, so a value that is not a boxed
                        // AnyElementSubtypesEnum or its underlying integer type throws instead of
                        // being ignored.
                        Dest = (AnyElementSubtypesEnum) value;
                    }
                    return true;
                default:
                    return false;
            }
        }
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            
            if (HasDest)
            {
                xmlWriter.WriteStartAttribute("Dest");
                // The enum member name from ToString is written, for example SpecialDataGroup.
                xmlWriter.WriteString(this.Dest.ToString());
                xmlWriter.WriteEndAttribute();
            }
        }
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            
            switch (xmlReader.LocalName)
            {
                case "Dest":
                    {
                        AnyElementSubtypesEnum destResult;
                        // When parsing fails, Dest and HasDest keep whatever they held before.
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out destResult, this, "Dest"))
                            Dest = destResult;
                        break;
                    }
            }
        }
    }
}
