/*
 * Holds one platform description and compares it with another. It carries optional text
 * attributes, optional enum attributes, a collection of abstract data types and an optional
 * special data group. Each enum attribute has a Has flag; the setter raises the flag, and the
 * getter, the compatibility check, the property-by-name accessors and the XML writer all read it.
 * IsCompatible compares two descriptions attribute by attribute and then type by type. The same
 * state can be reached through GetPropertyValue and SetPropertyValue, walked by a visitor, and
 * written to or read from XML. Writing and reading use one fixed element order, so the two methods
 * must stay in step.
 */
namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
   using System;
   using System.Collections.Generic;
   using System.Xml;

   using torneTec.Common.ContentTypes.PlatformDescription;
   using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
   using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation;

   /// <summary>
   /// Auto generated class that realizes the interface type 'PlatformDescription'
   /// of primary package 'V1'.
   /// </summary>
   public class PlatformDescription : PlatformDescriptionObject, IPlatformDescription
   {
      /// <summary>
      /// The text attributes are held as plain strings, and null means absent. WriteElementsAsXml
      /// tests these fields directly and skips a null one, but it still writes an empty string as
      /// an element.
      /// </summary>
      private string _shortName;
      private string _description;
      private string _targetPlatform;
      /// <summary>
      /// Each enum field below is paired with a Has flag. The enum value only counts while its flag
      /// is true, because the public getter throws otherwise and the XML writer skips it.
      /// </summary>
      private TargetOsEnum _targetOs;
      private bool _hasTargetOs;
      private string _compilerFamily;
      private string _buildType;
      private CStandardVersionEnum _cStandardVersion;
      private bool _hasCStandardVersion;
      private CppStandardVersionEnum _cppStandardVersion;
      private bool _hasCppStandardVersion;
      private InstructionSetEnum _instructionSet;
      private bool _hasInstructionSet;
      private string _abiVersion;
      private ByteOrderEnum _byteOrder;
      private bool _hasByteOrder;
      private SignedIntegerCodingEnum _signedIntegerCoding;
      private bool _hasSignedIntegerCoding;
      private SignedIntegerRightShiftBehaviorEnum _signedIntegerRightShiftBehavior;
      private bool _hasSignedIntegerRightShiftBehavior;
      private SignedIntegerRoundingBehaviorEnum _signedIntegerRoundingBehavior;
      private bool _hasSignedIntegerRoundingBehavior;
      /// <summary>
      /// This field is filled lazily by the AbstractDataTypes getter. Always read the collection
      /// through that property, since the field stays null until the first access.
      /// </summary>
      private IAbstractDataCollection _abstractDataTypes;
      /// <summary>
      /// Null means this description has no special data group. The indexer, the visitor and the
      /// XML writer all test for that before using it.
      /// </summary>
      private ISpecialDataGroup _specialDataGroup;

      #region Convenience Member

      /// <summary>
      /// Gets a value indicating whether this instance is target dependent or not.
      /// </summary>
      /// <value><c>true</c> if this instance is target dependent; otherwise, <c>false</c>.</value>
      public bool IsTargetDependent
      {
         // Only three attributes make a description target dependent: a non-empty TargetPlatform,
         // a set TargetOs or a set InstructionSet. For example, a description with only
         // CompilerFamily and ByteOrder set returns false.
         get
         {
            if(!string.IsNullOrEmpty(this.TargetPlatform))
            {
               return true;
            }

            if(this.HasTargetOs)
            {
               // windows & linux values are same everywher
               return true;
            }

            if(this.HasInstructionSet)
            {
               // x86 & arm values are same everywher
               return true;
            }

            // None of the three target attributes is present, so the description counts as
            // independent of any target.
            return false;
         }
      }

      /// <summary>
      /// Based at the <paramref name="otherPlatformDescription"/> this checks the compatibility for all 
      /// set attributes in current platform description.
      /// </summary>
      /// <param name="otherPlatformDescription">The platform description instance <i>other</i> description.</param>
      /// <returns><c>true</c> the platform description instance is compatible to the current; otherwise, <c>false</c>.</returns>
      public bool IsCompatible(IPlatformDescription otherPlatformDescription)
      {
         // Every attribute is compared only when both descriptions carry it. An attribute that is
         // missing on either side never causes a mismatch. For example, this TargetPlatform "A"
         // against an other TargetPlatform of null passes, while "A" against "B" returns false.
         // The string comparisons are ordinal and case sensitive.
         if(!string.IsNullOrWhiteSpace(this.TargetPlatform) &&!string.IsNullOrWhiteSpace(otherPlatformDescription.TargetPlatform))
         {
            if(this.TargetPlatform != otherPlatformDescription.TargetPlatform)
            {
               return false;
            }
         }
         if(this.HasTargetOs && otherPlatformDescription.HasTargetOs)
         {
            // Linux and RTLinux are not handled separate
            var src = this.TargetOs.ToString().Replace("RTLinux", "Linux");
            // Both enum names are turned into strings and any "RTLinux" is replaced by "Linux"
            // before the comparison. For example, RTLinux on one side and Linux on the other both
            // become "Linux" and are treated as equal.
            var cmp = otherPlatformDescription.TargetOs.ToString().Replace("RTLinux", "Linux");
            if(src != cmp)
            {
               return false;
            }
         }

         // Compiler
         if(!string.IsNullOrWhiteSpace(this.CompilerFamily) && !string.IsNullOrWhiteSpace(otherPlatformDescription.CompilerFamily))
         {
            // CompilerFamily must match exactly once both sides have text in it. BuildType is
            // never compared by this method.
            if(this.CompilerFamily != otherPlatformDescription.CompilerFamily)
            {
               return false;
            }
         }

         // Architecture
         if(this.HasInstructionSet && otherPlatformDescription.HasInstructionSet)
         {
            // The instruction sets are compared as enum values, and only when both flags are set.
            if(this.InstructionSet != otherPlatformDescription.InstructionSet)
            {
               return false;
            }
         }

         // Byte order
         if(this.HasByteOrder && otherPlatformDescription.HasByteOrder)
         {
            // The byte orders are compared only when both descriptions have set them.
            // CStandardVersion, CppStandardVersion and SignedIntegerCoding are not compared
            // anywhere in this method.
            if(this.ByteOrder != otherPlatformDescription.ByteOrder)
            {
               return false;
            }
         }

         // Right Shift Bahavior
         if(this.HasSignedIntegerRightShiftBehavior && otherPlatformDescription.HasSignedIntegerRightShiftBehavior)
         {
            if(this.SignedIntegerRightShiftBehavior != otherPlatformDescription.SignedIntegerRightShiftBehavior)
            {
               return false;
            }
         }

         // Rounding Behavior
         if(this.HasSignedIntegerRoundingBehavior && otherPlatformDescription.HasSignedIntegerRoundingBehavior)
         {
            if(this.SignedIntegerRoundingBehavior != otherPlatformDescription.SignedIntegerRoundingBehavior)
            {
               return false;
            }
         }

         // ABI versions
         if(!string.IsNullOrWhiteSpace(this.AbiVersion) && !string.IsNullOrWhiteSpace(otherPlatformDescription.AbiVersion))
         {
            // this for abiVersion other for V0
            var abiVersion = new VersionInfo();
            // Both ABI versions must parse as a VersionInfo. A string that fails to parse throws
            // an Exception with a resource message instead of making the method return false. The
            // AbiVersion setter still stores strings that fail its pattern check, so callers of
            // IsCompatible must be ready for this exception.
            if(!abiVersion.TryAssign(this.AbiVersion))
            {
               throw new Exception(Resources.PlatformDescription.CurrentPlatformDescriptionAbiVersionIsInvalid);
            }

            // other for abiVersion this for V0
            var v0 = new VersionInfo();
            // The other description's ABI version is parsed second. It gets its own resource
            // message, so the exception tells which side held the invalid string.
            if(!v0.TryAssign(otherPlatformDescription.AbiVersion))
            {
               throw new Exception(Resources.PlatformDescription.PassedPlatformDescriptionAbiVersionIsInvalid);
            }

            // The test is called on the other description's version, with this description's
            // version as the argument. Keep that direction when changing this call.
            if(!v0.IsCompatible(abiVersion))
            {
               return false;
            }
         }

         // Abstract Datatype ranges
         foreach(var abstractDataType in this.AbstractDataTypes)
         {
            // find abstractDataType via Category and NumberOfBits
            var otherAbstractDataTypes =
               abstractDataType.HasNumberOfBits ?
               otherPlatformDescription.AbstractDataTypes.FindAbstractDataType(abstractDataType.Category, abstractDataType.NumberOfBits) :
               otherPlatformDescription.AbstractDataTypes.FindAbstractDataType(abstractDataType.Category);
            // also if not existing continue is an option
            if(0 != otherAbstractDataTypes.Count)
            {
               // The lookup uses the category together with the bit count when the type has one,
               // and the category alone otherwise. If nothing matches, the type is skipped. If
               // there are matches, at least one must be compatible. For example, a 32-bit integer
               // type here with two 32-bit candidates on the other side passes when either
               // candidate fits. Only this description's types are iterated, so a.IsCompatible(b)
               // and b.IsCompatible(a) can give different results.
               var otherCompatible = false;
               foreach(var otherAbstractDataType in otherAbstractDataTypes)
               {
                  if(abstractDataType.IsCompatible(otherAbstractDataType))
                  {
                     otherCompatible = true;
                     break;
                  }
               }
               // Every candidate was tried and none was compatible, so this data type rules the
               // whole pair out.
               if(!otherCompatible)
               {
                  return false;
               }
            }
         }
         // No compared attribute or data type disqualified the pair. Two descriptions with nothing
         // set therefore count as compatible.
         return true;
      }

      #endregion

      /// <summary>
      /// Initializes a new instance of the <see cref="PlatformDescription"/> class.
      /// </summary>
      public PlatformDescription()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="PlatformDescription"/> class.
      /// </summary>
      /// <param name="parent">The parent object that contains this instance.</param>
      public PlatformDescription(IPlatformDescriptionObjectBase parent) : base(parent)
      {
      }

      #region IPlatformDescription Implementation

      /// <summary>
      /// Gets or sets the short display name.
      /// </summary>
      public string ShortName
      {
         get
         {
            return _shortName;
         }
         set
         {
            _shortName = value;
         }
      }

      /// <summary>
      /// Gets or sets the common textual description.
      /// </summary>
      public string Description
      {
         get
         {
            return _description;
         }
         set
         {
            _description = value;
         }
      }

      /// <summary>
      /// Gets or sets the descriptor for the target platform. Not used currently (for future use).
      /// </summary>
      public string TargetPlatform
      {
         get
         {
            // An empty or null TargetPlatform means no platform is stated. IsTargetDependent and
            // IsCompatible both test it that way before using the value.
            return _targetPlatform;
         }
         set
         {
            _targetPlatform = value;
         }
      }

      /// <summary>
      /// Gets or sets the name of the target operating system that is specified exactly.
      /// </summary>
      public TargetOsEnum TargetOs
      {
         get
         {
            // Reading an unset optional enum throws. IsCompatible, GetPropertyValue and
            // WriteElementsAsXml all check HasTargetOs first for this reason.
            if (!this.HasTargetOs)
            {
               throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'PlatformDescription.TargetOs' failed. A value must be assigned first.");
            }
            return _targetOs;
         }
         set
         {
            // The value is stored first and the flag is raised after it. This setter cannot unset
            // the attribute; only HasTargetOs = false or SetPropertyValue with null can do that.
            _targetOs = value;
            this.HasTargetOs = true;
         }
      }

      /// <summary>
      /// Gets or sets the flag indicating whether a value for 'TargetOs' is available.
      /// </summary>
      public bool HasTargetOs
      {
         get
         {
            return _hasTargetOs;
         }
         // Clearing the flag leaves the old enum value in the field, where the getter will not
         // reach it. Setting the flag to true without assigning a value makes the getter return
         // default(TargetOsEnum).
         set
         {
            _hasTargetOs = value;
         }
      }

      /// <summary>
      /// Gets or sets the name of the compiler family.
      /// </summary>
      public string CompilerFamily
      {
         get
         {
            return _compilerFamily;
         }
         set
         {
            // The compiler family is compared as an exact string in IsCompatible once both sides
            // have text in it.
            _compilerFamily = value;
         }
      }

      /// <summary>
      /// Gets or sets the build type is a free text and used e.g. in case of the compiler GreenHills.
      /// </summary>
      public string BuildType
      {
         get
         {
            return _buildType;
         }
         set
         {
            // The build type is free text. It is stored and serialized but takes no part in
            // IsCompatible or IsTargetDependent.
            _buildType = value;
         }
      }

      /// <summary>
      /// Gets or sets the version of the C language standard that is supported (ANSI, ISO or specific derivatives).
      /// </summary>
      public CStandardVersionEnum CStandardVersion
      {
         get
         {
            // The getter throws unless HasCStandardVersion is true. The value is serialized and
            // reachable by name, but IsCompatible does not use it.
            if (!this.HasCStandardVersion)
            {
               throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'PlatformDescription.CStandardVersion' failed. A value must be assigned first.");
            }
            return _cStandardVersion;
         }
         set
         {
            _cStandardVersion = value;
            this.HasCStandardVersion = true;
         }
      }

      /// <summary>
      /// Gets or sets the flag indicating whether a value for 'CStandardVersion' is available.
      /// </summary>
      public bool HasCStandardVersion
      {
         get
         {
            return _hasCStandardVersion;
         }
         set
         {
            _hasCStandardVersion = value;
         }
      }

      /// <summary>
      /// Gets or sets the version of the C++ language standard that is supported (ISO or specific derivatives).
      /// </summary>
      public CppStandardVersionEnum CppStandardVersion
      {
         get
         {
            // This follows the same optional pattern: the getter throws unless
            // HasCppStandardVersion is true, and assigning a value raises the flag.
            if (!this.HasCppStandardVersion)
            {
               throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'PlatformDescription.CppStandardVersion' failed. A value must be assigned first.");
            }
            return _cppStandardVersion;
         }
         set
         {
            _cppStandardVersion = value;
            this.HasCppStandardVersion = true;
         }
      }

      /// <summary>
      /// Gets or sets the flag indicating whether a value for 'CppStandardVersion' is available.
      /// </summary>
      public bool HasCppStandardVersion
      {
         get
         {
            return _hasCppStandardVersion;
         }
         set
         {
            _hasCppStandardVersion = value;
         }
      }

      /// <summary>
      /// Gets or sets the name of the instruction set.
      /// </summary>
      public InstructionSetEnum InstructionSet
      {
         get
         {
            // The getter throws unless the flag is set. A set instruction set makes the
            // description target dependent and must match in IsCompatible.
            if (!this.HasInstructionSet)
            {
               throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'PlatformDescription.InstructionSet' failed. A value must be assigned first.");
            }
            return _instructionSet;
         }
         set
         {
            _instructionSet = value;
            this.HasInstructionSet = true;
         }
      }

      /// <summary>
      /// Gets or sets the flag indicating whether a value for 'InstructionSet' is available.
      /// </summary>
      public bool HasInstructionSet
      {
         get
         {
            return _hasInstructionSet;
         }
         set
         {
            _hasInstructionSet = value;
         }
      }

      /// <summary>
      /// Gets or sets the version of the Abi specification.
      /// </summary>
      public string AbiVersion
      {
         get
         {
            return _abiVersion;
         }
         set
         {
            // A value that fails the version-format check only produces a validation message. The
            // next line stores it anyway, so an invalid string can still reach IsCompatible, where
            // it throws.
            if(!DomainClassHelpers.CheckVersionTypeFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetType().Name, "AbiVersion", value, null));
            }
            // The value is stored whether or not the check passed, and null is accepted as well.
            _abiVersion = value;
         }
      }

      /// <summary>
      /// Gets or sets the byte order of elementary datatypes Not used currently (for future use).
      /// </summary>
      public ByteOrderEnum ByteOrder
      {
         get
         {
            // The getter throws unless HasByteOrder is true. When both sides have set it,
            // IsCompatible requires equal values.
            if (!this.HasByteOrder)
            {
               throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'PlatformDescription.ByteOrder' failed. A value must be assigned first.");
            }
            return _byteOrder;
         }
         set
         {
            _byteOrder = value;
            this.HasByteOrder = true;
         }
      }

      /// <summary>
      /// Gets or sets the flag indicating whether a value for 'ByteOrder' is available.
      /// </summary>
      public bool HasByteOrder
      {
         get
         {
            return _hasByteOrder;
         }
         set
         {
            _hasByteOrder = value;
         }
      }

      /// <summary>
      /// Gets or sets the coding scheme for signed integers Not used currently (for future use).
      /// </summary>
      public SignedIntegerCodingEnum SignedIntegerCoding
      {
         get
         {
            // SignedIntegerCoding follows the optional flag pattern and is serialized, but
            // IsCompatible does not compare it.
            if (!this.HasSignedIntegerCoding)
            {
               throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'PlatformDescription.SignedIntegerCoding' failed. A value must be assigned first.");
            }
            return _signedIntegerCoding;
         }
         set
         {
            _signedIntegerCoding = value;
            this.HasSignedIntegerCoding = true;
         }
      }

      /// <summary>
      /// Gets or sets the flag indicating whether a value for 'SignedIntegerCoding' is available.
      /// </summary>
      public bool HasSignedIntegerCoding
      {
         get
         {
            return _hasSignedIntegerCoding;
         }
         set
         {
            _hasSignedIntegerCoding = value;
         }
      }

      /// <summary>
      /// Gets or sets the behavior of a right shift of signed integers (logical or arithmetical shift) Not used currently (for future use).
      /// </summary>
      public SignedIntegerRightShiftBehaviorEnum SignedIntegerRightShiftBehavior
      {
         get
         {
            // When both descriptions have set this shift behavior, IsCompatible requires equal
            // values.
            if (!this.HasSignedIntegerRightShiftBehavior)
            {
               throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'PlatformDescription.SignedIntegerRightShiftBehavior' failed. A value must be assigned first.");
            }
            return _signedIntegerRightShiftBehavior;
         }
         set
         {
            _signedIntegerRightShiftBehavior = value;
            this.HasSignedIntegerRightShiftBehavior = true;
         }
      }

      /// <summary>
      /// Gets or sets the flag indicating whether a value for 'SignedIntegerRightShiftBehavior' is available.
      /// </summary>
      public bool HasSignedIntegerRightShiftBehavior
      {
         get
         {
            return _hasSignedIntegerRightShiftBehavior;
         }
         set
         {
            _hasSignedIntegerRightShiftBehavior = value;
         }
      }

      /// <summary>
      /// Gets or sets the rounding behavior (toward zero or -inf) of divisions and remainder (modulo) of signed integers Not used currently (for future use).
      /// </summary>
      public SignedIntegerRoundingBehaviorEnum SignedIntegerRoundingBehavior
      {
         get
         {
            // When both descriptions have set this rounding behavior, IsCompatible requires equal
            // values.
            if (!this.HasSignedIntegerRoundingBehavior)
            {
               throw new PlatformDescriptionPropertyValueNotSetException("Getter for optional property 'PlatformDescription.SignedIntegerRoundingBehavior' failed. A value must be assigned first.");
            }
            return _signedIntegerRoundingBehavior;
         }
         set
         {
            _signedIntegerRoundingBehavior = value;
            this.HasSignedIntegerRoundingBehavior = true;
         }
      }

      /// <summary>
      /// Gets or sets the flag indicating whether a value for 'SignedIntegerRoundingBehavior' is available.
      /// </summary>
      public bool HasSignedIntegerRoundingBehavior
      {
         get
         {
            return _hasSignedIntegerRoundingBehavior;
         }
         set
         {
            _hasSignedIntegerRoundingBehavior = value;
         }
      }

      /// <summary>
      /// Gets the collection of abstract datatypes.
      /// </summary>
      public IAbstractDataCollection AbstractDataTypes
      {
         get
         {
            if (_abstractDataTypes == null)
            {
               // The collection is created on first access with this description as its parent.
               // Later calls return the same instance, so the property never returns null.
               _abstractDataTypes = new AbstractDataCollection(this);
            }
            return _abstractDataTypes;
         }
      }

      /// <summary>
      /// Gets or sets the special data group.
      /// </summary>
      public ISpecialDataGroup SpecialDataGroup
      {
         set
         {
            // The field is assigned before the parent link is set. Setting null only drops the
            // reference and leaves the old group's ParentElement as it was.
            _specialDataGroup = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
         get
         {
            return _specialDataGroup;
         }
      }

      /// <summary>
      /// Gets the child element with the given name.
      /// </summary>
      /// <param name="name">The case sensitive name of the child element in question.</param>
      /// <returns>The child element or <c>null</c> if no child element with the given name exists.</returns>
      public override IPlatformDescriptionReferrableObject this[string name]
      {
         get
         {
            // The special data group is checked before the data types. If both carry the same
            // name, the group is returned.
            if (this.SpecialDataGroup != null)
            {
               if (this.SpecialDataGroup.Name == name)
               {
                  return this.SpecialDataGroup;
               }
            }
            // The collection's indexer looks up the data types by the same case-sensitive name.
            var _abstractDataTypes_ = this.AbstractDataTypes[name];
            if (_abstractDataTypes_ != null)
            {
               return _abstractDataTypes_;
            }
            // Neither the group nor any data type carries this name.
            return null;
         }
      }

      #endregion

      #region ISpecialData Implementation

      /// <summary>
      /// Creates a 'SpecialDataGroup' instance.
      /// </summary>
      public ISpecialDataGroup CreateSpecialDataGroup()
      {
         // A new group from the factory replaces any existing one. Assigning it through the
         // property sets its ParentElement to this description.
         this.SpecialDataGroup = V1Main.Factory.CreateSpecialDataGroup();
         return this.SpecialDataGroup;
      }

      #endregion

      #region IPlatformDescriptionObjectBase Implementation

      /// <summary>
      /// Accepts a visitor instance to allow dynamic exploring of this object and its descendants.
      /// </summary>
      /// <param name="visitor">The visitor instance.</param>
      /// <param name="role">The used role the <paramref name="visitor"/> was accessed the implementing parent element, can be <c>null</c>.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted description is skipped together with its whole subtree, and the visitor's
         // level is left unchanged.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised before the depth check. For example, with MaxLevel 0 the level
         // becomes 1, the description itself is visited, and its children are not.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.AbstractDataTypes.Count > 0)
            {
               ((IPlatformDescriptionObjectBase)this.AbstractDataTypes).AcceptVisitor(visitor, "AbstractDataTypes");
            }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.SpecialDataGroup != null)
            {
               ((IPlatformDescriptionObjectBase)this.SpecialDataGroup).AcceptVisitor(visitor, "SpecialDataGroup");
            }
         }
         // The level is restored here so that sibling objects visited after this one start from
         // the same depth.
         visitor.CurrentLevel--;
      }

      #endregion

      #region IPlatformDescriptionXmlHelper Implementation

      /// <summary>
      /// Gets the type descriptor that describes an instance of <b>PlatformDescription</b>.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on the first access and then cached in a static field that
            // every instance shares.
            if (_typeDescriptor == null)
            {
            _typeDescriptor = new TypeDescriptor(typeof(PlatformDescription));
            _typeDescriptor.XsdName = "PlatformDescription";
            _typeDescriptor.QualifiedName = "PlatformDescription";
            _typeDescriptor.Description = "Describes the expected properties and services of a target platform. NOTE: This description is used for both sides: 1) The platform dependencies of the artifacts in a container, and 2) The actual properties of an existing target platform where the container shall be executed. The compatibility of the two PlatformDescriptions 1) and 2) is checked when a container is implemented on a given target platform.";
            // Linking the base descriptor makes the base class's metadata part of this type's
            // description.
            _typeDescriptor.BaseTypeDescriptor = PlatformDescriptionObject.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecialDataHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformDescriptionObjectHelper.TypeDescriptor);
            // The property descriptors are taken from the interface helper descriptors, not
            // created here. They are added in the same order that WriteElementsAsXml writes the
            // elements.
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["ShortName"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["Description"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["TargetPlatform"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["TargetOs"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["CompilerFamily"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["BuildType"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["CStandardVersion"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["CppStandardVersion"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["InstructionSet"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["AbiVersion"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["ByteOrder"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["SignedIntegerCoding"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["SignedIntegerRightShiftBehavior"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["SignedIntegerRoundingBehavior"]);
            _typeDescriptor.PropertyDescriptors.Add(IPlatformDescriptionHelper.TypeDescriptor.PropertyDescriptors["AbstractDataTypes"]);
            _typeDescriptor.PropertyDescriptors.Add(ISpecialDataHelper.TypeDescriptor.PropertyDescriptors["SpecialDataGroup"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Every instance returns the one shared static descriptor.
         return PlatformDescription.TypeDescriptor;
      }

      #endregion

      #region MetaModelHelper Implementation

      /// <summary>
      /// Gets the value of the property with the name <paramref name="propertyName"/> .
      /// </summary>
      /// <param name="propertyName">The name of property.</param>
      /// <param name="found"><c>true</c> if the propertyname exists.</param>
      /// <returns>The value of the exising property; otherwise <c>null</c>.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a name it handles never reaches the checks below.
         var value = base.GetPropertyValue(propertyName, ref found);

         // The base class already found the value.
         if (found)return value;

         // The base class could not find the value. This must be handled in this class.
         if (propertyName == "ShortName")
         {
            found = true;
            return this.ShortName;
         }

         if (propertyName == "Description")
         {
            found = true;
            return this.Description;
         }

         if (propertyName == "TargetPlatform")
         {
            found = true;
            return this.TargetPlatform;
         }

         if (propertyName == "TargetOs")
         {
            found = true;
            // An unset optional enum returns null with found set to true. Callers can tell that
            // from an unknown property name, which sets found to false.
            if(this.HasTargetOs)
            {
               return this.TargetOs;
            }
            return null;
         }

         if (propertyName == "CompilerFamily")
         {
            found = true;
            return this.CompilerFamily;
         }

         if (propertyName == "BuildType")
         {
            found = true;
            return this.BuildType;
         }

         if (propertyName == "CStandardVersion")
         {
            found = true;
            if(this.HasCStandardVersion)
            {
               return this.CStandardVersion;
            }
            return null;
         }

         if (propertyName == "CppStandardVersion")
         {
            found = true;
            if(this.HasCppStandardVersion)
            {
               return this.CppStandardVersion;
            }
            return null;
         }

         if (propertyName == "InstructionSet")
         {
            found = true;
            if(this.HasInstructionSet)
            {
               return this.InstructionSet;
            }
            return null;
         }

         if (propertyName == "AbiVersion")
         {
            found = true;
            return this.AbiVersion;
         }

         if (propertyName == "ByteOrder")
         {
            found = true;
            if(this.HasByteOrder)
            {
               return this.ByteOrder;
            }
            return null;
         }

         if (propertyName == "SignedIntegerCoding")
         {
            found = true;
            if(this.HasSignedIntegerCoding)
            {
               return this.SignedIntegerCoding;
            }
            return null;
         }

         if (propertyName == "SignedIntegerRightShiftBehavior")
         {
            found = true;
            if(this.HasSignedIntegerRightShiftBehavior)
            {
               return this.SignedIntegerRightShiftBehavior;
            }
            return null;
         }

         if (propertyName == "SignedIntegerRoundingBehavior")
         {
            found = true;
            if(this.HasSignedIntegerRoundingBehavior)
            {
               return this.SignedIntegerRoundingBehavior;
            }
            return null;
         }

         if (propertyName == "AbstractDataTypes")
         {
            found = true;
            // The live collection is returned, so changes made through it change this description.
            return this.AbstractDataTypes;
         }

         if (propertyName == "SpecialDataGroup")
         {
            found = true;
            return this.SpecialDataGroup;
         }

         // No property of this type has this name.
         found = false;
         return null;
      }
      #region Decorators

      /// <summary>
      /// The static type descriptor for the interface this class implements.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      /// <summary>
      /// Sets the value <paramref name="value"/> to the property with the name <paramref name="propertyName"/>.
      /// </summary>
      /// <remarks>The method must be implemented in the subclass itself.</remarks>
      /// <param name="propertyName">The name of the property which value should be modified.</param>
      /// <param name="value">The value to set.</param>
      /// <returns><c>true</c> if the property <paramref name="value"/> could be set; otherwise <c>false</c>.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance to handle the name, just as in GetPropertyValue.
         var ret = base.SetPropertyValue(propertyName, value);

         // The base class already could handle the request
         if (ret) return true;

         if (propertyName == "ShortName")
         {
            // Because of the as cast, a value that is not a string stores null instead of
            // throwing.
            this.ShortName = value as string;
            return true;
         }

         if (propertyName == "Description")
         {
            this.Description = value as string;
            return true;
         }

         if (propertyName == "TargetPlatform")
         {
            this.TargetPlatform = value as string;
            return true;
         }

         if (propertyName == "TargetOs")
         {
            // Null clears the Has flag and keeps the old field value. Any other value is cast to
            // the enum, and a value of an unrelated type throws InvalidCastException.
            if (value == null)
            {
               this.HasTargetOs = false;
               return true;
            }

            this.TargetOs = (TargetOsEnum) value;
            return true;
         }

         if (propertyName == "CompilerFamily")
         {
            this.CompilerFamily = value as string;
            return true;
         }

         if (propertyName == "BuildType")
         {
            this.BuildType = value as string;
            return true;
         }

         if (propertyName == "CStandardVersion")
         {
            if (value == null)
            {
               this.HasCStandardVersion = false;
               return true;
            }

            this.CStandardVersion = (CStandardVersionEnum) value;
            return true;
         }

         if (propertyName == "CppStandardVersion")
         {
            if (value == null)
            {
               this.HasCppStandardVersion = false;
               return true;
            }

            this.CppStandardVersion = (CppStandardVersionEnum) value;
            return true;
         }

         if (propertyName == "InstructionSet")
         {
            if (value == null)
            {
               this.HasInstructionSet = false;
               return true;
            }

            this.InstructionSet = (InstructionSetEnum) value;
            return true;
         }

         if (propertyName == "AbiVersion")
         {
            // The value goes through the AbiVersion setter, so its version-format check and
            // validation message still apply.
            this.AbiVersion = value as string;
            return true;
         }

         if (propertyName == "ByteOrder")
         {
            if (value == null)
            {
               this.HasByteOrder = false;
               return true;
            }

            this.ByteOrder = (ByteOrderEnum) value;
            return true;
         }

         if (propertyName == "SignedIntegerCoding")
         {
            if (value == null)
            {
               this.HasSignedIntegerCoding = false;
               return true;
            }

            this.SignedIntegerCoding = (SignedIntegerCodingEnum) value;
            return true;
         }

         if (propertyName == "SignedIntegerRightShiftBehavior")
         {
            if (value == null)
            {
               this.HasSignedIntegerRightShiftBehavior = false;
               return true;
            }

            this.SignedIntegerRightShiftBehavior = (SignedIntegerRightShiftBehaviorEnum) value;
            return true;
         }

         if (propertyName == "SignedIntegerRoundingBehavior")
         {
            if (value == null)
            {
               this.HasSignedIntegerRoundingBehavior = false;
               return true;
            }

            this.SignedIntegerRoundingBehavior = (SignedIntegerRoundingBehaviorEnum) value;
            return true;
         }

         if (propertyName == "AbstractDataTypes")
         {
            // The existing data types are cleared before the new ones are read. The value must be
            // an IEnumerable<IAbstractDataType>, because it is enumerated only after the clear.
            this.AbstractDataTypes.Clear();
            var enumerator = (value as IEnumerable<IAbstractDataType>).GetEnumerator();
            while(enumerator.MoveNext())
            {
               var item = enumerator.Current;
               this.AbstractDataTypes.Add(item);
            }
            return true;
         }

         if (propertyName == "SpecialDataGroup")
         {
            // The group is assigned through the property, so a non-null group gets this
            // description as its parent. A value of any other type stores null.
            this.SpecialDataGroup = value as ISpecialDataGroup;
            return true;
         }

         // The name is unknown to both this class and its base class.
         return false;
      }
      /// <summary>
      /// Deletes a child object of this composite from the internal collection.
      /// </summary>
      /// <param name="objectToBeDeleted">The child object to be deleted.</param>
      public override void DeleteChild(IPlatformDescriptionObjectBase objectToBeDeleted)
      {
         // remove input child items
         if (objectToBeDeleted != null)
         {
            // remove every child of the given object
            objectToBeDeleted.DeleteChild(null);
            // ...and deactivate it
            objectToBeDeleted.IsDeleted = true;
         }

         // The given object has already been emptied and marked deleted at this point. A data type
         // held in the collection is removed by the collection itself. A null argument is also
         // passed to the collection's DeleteChild before the method returns.
         if ((objectToBeDeleted == null) || (this.AbstractDataTypes.Contains(objectToBeDeleted as IAbstractDataType)))
         {
            this.AbstractDataTypes.DeleteChild(objectToBeDeleted);
            return;
         }

         // The special data group is matched by reference, and the group is removed by clearing
         // the property.
         if ((objectToBeDeleted == null) || (this.SpecialDataGroup == objectToBeDeleted))
         {
            this.SpecialDataGroup = null;
            return;
         }

         // The object was not found among this description's children. It has already been marked
         // deleted when this exception is thrown.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Saves this object and all its descendants to the XmlWriter instance given as parameter.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter instance to save this object to.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base class writes its elements first. Everything below must come out in the same
         // order that ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);
         // The field is tested against null, so an empty string still writes <ShortName/>. Read
         // back, that empty element leaves ShortName null, so "" does not survive a round trip.
         if (_shortName != null)
         {
            xmlWriter.WriteStartElement("ShortName", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.ShortName);
            xmlWriter.WriteEndElement();
         }
         if (_description != null)
         {
            xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.Description);
            xmlWriter.WriteEndElement();
         }
         if (_targetPlatform != null)
         {
            xmlWriter.WriteStartElement("TargetPlatform", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.TargetPlatform);
            xmlWriter.WriteEndElement();
         }
         // Enum attributes are written by their member name using ToString, and
         // ReadElementsFromXml parses that name back. They are written only when their Has flag is
         // set.
         if (this.HasTargetOs)
         {
            xmlWriter.WriteStartElement("TargetOs", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.TargetOs.ToString());
            xmlWriter.WriteEndElement();
         }
         if (_compilerFamily != null)
         {
            xmlWriter.WriteStartElement("CompilerFamily", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.CompilerFamily);
            xmlWriter.WriteEndElement();
         }
         if (_buildType != null)
         {
            xmlWriter.WriteStartElement("BuildType", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.BuildType);
            xmlWriter.WriteEndElement();
         }
         if (this.HasCStandardVersion)
         {
            xmlWriter.WriteStartElement("CStandardVersion", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.CStandardVersion.ToString());
            xmlWriter.WriteEndElement();
         }
         if (this.HasCppStandardVersion)
         {
            xmlWriter.WriteStartElement("CppStandardVersion", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.CppStandardVersion.ToString());
            xmlWriter.WriteEndElement();
         }
         if (this.HasInstructionSet)
         {
            xmlWriter.WriteStartElement("InstructionSet", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.InstructionSet.ToString());
            xmlWriter.WriteEndElement();
         }
         // The stored ABI string is written as it is, even if it failed the setter's format check.
         if (_abiVersion != null)
         {
            xmlWriter.WriteStartElement("AbiVersion", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.AbiVersion);
            xmlWriter.WriteEndElement();
         }
         if (this.HasByteOrder)
         {
            xmlWriter.WriteStartElement("ByteOrder", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.ByteOrder.ToString());
            xmlWriter.WriteEndElement();
         }
         if (this.HasSignedIntegerCoding)
         {
            xmlWriter.WriteStartElement("SignedIntegerCoding", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.SignedIntegerCoding.ToString());
            xmlWriter.WriteEndElement();
         }
         if (this.HasSignedIntegerRightShiftBehavior)
         {
            xmlWriter.WriteStartElement("SignedIntegerRightShiftBehavior", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.SignedIntegerRightShiftBehavior.ToString());
            xmlWriter.WriteEndElement();
         }
         if (this.HasSignedIntegerRoundingBehavior)
         {
            xmlWriter.WriteStartElement("SignedIntegerRoundingBehavior", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.SignedIntegerRoundingBehavior.ToString());
            xmlWriter.WriteEndElement();
         }
         // The AbstractDataTypes wrapper is left out when the collection is empty. Each entry is
         // cast to the concrete AbstractDataType class, so an entry of another class throws here.
         if (this.AbstractDataTypes.Count > 0)
         {
            xmlWriter.WriteStartElement("AbstractDataTypes", XmlFormatHelpers.NamespaceUrl);
            var enumerator = this.AbstractDataTypes.GetEnumerator();
            while(enumerator.MoveNext())
            {
               var _domObj = (AbstractDataType)enumerator.Current;
               xmlWriter.WriteStartElement("AbstractDataType", XmlFormatHelpers.NamespaceUrl);
               _domObj.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // The group is written inside its own element, and only when one is set.
         if (this.SpecialDataGroup != null)
         {
            xmlWriter.WriteStartElement("SpecialDataGroup", XmlFormatHelpers.NamespaceUrl);
            this.SpecialDataGroup.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads attributes and elements from the given XmlReader instance <paramref name="xmlReader"/> .
      /// </summary>
      /// <param name="xmlReader">The XmlReader to read the element information from.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)        
      {
         // The base class consumes its elements first, so the reader is positioned on the first
         // element that belongs to this class.
         base.ReadElementsFromXml(xmlReader);
         // Each block consumes its element only when the reader is positioned on it. Missing
         // elements are simply skipped, but an element out of order is not read by its block.
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "ShortName")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  // The reader moves from the start tag onto the text content. For example, in
                  // <ShortName>abc</ShortName> it now stands on "abc".
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "ShortName");
                  // ReadContentAsString returns "abc" and stops on the end tag. The Read that
                  // follows moves past that end tag. For an empty element the inner steps are
                  // skipped, and that Read moves past the empty element.
                  this.ShortName = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "Description")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "Description");
                  this.Description = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "TargetPlatform")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "TargetPlatform");
                  this.TargetPlatform = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "TargetOs")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "TargetOs");
                  TargetOsEnum _enumValue_;
                  // If the text does not parse as a member name, the assignment is skipped and the
                  // Has flag keeps its earlier state.
                  if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out _enumValue_, this, "TargetOs"))
                  {
                     this.TargetOs = _enumValue_;
                  }
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "CompilerFamily")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "CompilerFamily");
                  this.CompilerFamily = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "BuildType")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "BuildType");
                  this.BuildType = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "CStandardVersion")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "CStandardVersion");
                  CStandardVersionEnum _enumValue_;
                  if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out _enumValue_, this, "CStandardVersion"))
                  {
                     this.CStandardVersion = _enumValue_;
                  }
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "CppStandardVersion")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "CppStandardVersion");
                  CppStandardVersionEnum _enumValue_;
                  if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out _enumValue_, this, "CppStandardVersion"))
                  {
                     this.CppStandardVersion = _enumValue_;
                  }
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "InstructionSet")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "InstructionSet");
                  InstructionSetEnum _enumValue_;
                  if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out _enumValue_, this, "InstructionSet"))
                  {
                     this.InstructionSet = _enumValue_;
                  }
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "AbiVersion")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "AbiVersion");
                  // The value is assigned through the setter, so a malformed version string
                  // produces a validation message but is still kept.
                  this.AbiVersion = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "ByteOrder")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "ByteOrder");
                  ByteOrderEnum _enumValue_;
                  if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out _enumValue_, this, "ByteOrder"))
                  {
                     this.ByteOrder = _enumValue_;
                  }
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "SignedIntegerCoding")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "SignedIntegerCoding");
                  SignedIntegerCodingEnum _enumValue_;
                  if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out _enumValue_, this, "SignedIntegerCoding"))
                  {
                     this.SignedIntegerCoding = _enumValue_;
                  }
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "SignedIntegerRightShiftBehavior")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "SignedIntegerRightShiftBehavior");
                  SignedIntegerRightShiftBehaviorEnum _enumValue_;
                  if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out _enumValue_, this, "SignedIntegerRightShiftBehavior"))
                  {
                     this.SignedIntegerRightShiftBehavior = _enumValue_;
                  }
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "SignedIntegerRoundingBehavior")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "SignedIntegerRoundingBehavior");
                  SignedIntegerRoundingBehaviorEnum _enumValue_;
                  if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out _enumValue_, this, "SignedIntegerRoundingBehavior"))
                  {
                     this.SignedIntegerRoundingBehavior = _enumValue_;
                  }
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "AbstractDataTypes")
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  // This loop reads AbstractDataType children until it reaches the closing
                  // AbstractDataTypes tag.
                  while(true)
                  {
                     if (xmlReader.NodeType == XmlNodeType.Element)
                     {
                        if (xmlReader.LocalName == "AbstractDataType")
                        {
                           // A new entry is added to the collection and then filled from the XML.
                           // The Read after it moves past the child element.
                           this.AbstractDataTypes.AddNew().ReadFromXml(xmlReader);
                           xmlReader.Read();
                        }
                        else
                        {
                           XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AbstractDataTypes");
                        }
                     }
                     else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AbstractDataTypes")
                     {
                        // The loop stops on the closing tag, and the Read after the loop moves
                        // past it.
                        break;
                     }
                     else
                     {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AbstractDataTypes");
                     }
                  }
               }
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "SpecialDataGroup")
            {
               // CreateSpecialDataGroup already assigns the new group, so assigning it again here
               // sets the same instance. The group then reads its own content, and the Read after
               // that moves past the element.
               this.SpecialDataGroup = CreateSpecialDataGroup();
               this.SpecialDataGroup.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
         }
      }

      #endregion

   }
}
