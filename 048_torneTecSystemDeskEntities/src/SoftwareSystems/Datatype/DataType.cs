/*
 * Models a data type entity inside a library folder: a base type, optional minimum and maximum
 * limits, a NaN flag, an encoding string, an array width, a typedef flag, an optional scaling
 * part, an ordered list of struct elements and a reference to a package group. The stored
 * properties share one layered path: a plain (NoError) or Gui (NotifyGuiErrorProvider) property
 * calls a TryGet or TrySet method, which runs a CheckGet or CheckSet method and only then touches
 * the field through a Get or Set helper. The Check methods clear stale GUI messages, test
 * writability and apply the base-type switch that decides whether limits, NaN and encoding may be
 * read or written. Most Set helpers record an undo command and raise a change notification.
 * Construction must create the reference and the element list before the cycle-preventing add
 * check is attached to that list. Copying, compatibility comparison and the struct recursion check
 * all walk these same fields.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;

    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
    using Core = System.Collections.Generic;

    [Serializable()]
    [NotificationDelegation("OwningLibraryFolder", "Namespace")]
    public partial class DataType : SoftwareSystemEntityType, IDataType
    {
        #region Constants

        /// <summary>
        /// Keys under which error messages are stored in PropertyErrorMessages; when errors go to
        /// the GUI error provider, each Check method removes its own key before checking again.
        /// </summary>
        private const string AllowNaNPropertyName = "AllowNaNGui";
        private const string ArrayWidthPropertyName = "ArrayWidthGui";
        private const string BaseTypePropertyName = "BaseTypeGui";
        private const string CreateTypedefPropertyName = "CreateTypedefGui";
        private const string DataTypeStructElementsPropertyName = "DataTypeStructElementsGui";
        private const string EncodingPropertyName = "EncodingGui";
        private const string IsAllowNaNAvailablePropertyName = "IsAllowNaNAvailableGui";
        private const string IsEncodingAvailablePropertyName = "IsEncodingAvailableGui";
        private const string IsMaxValueAvailablePropertyName = "IsMaxValueAvailableGui";
        private const string IsMinValueAvailablePropertyName = "IsMinValueAvailableGui";
        private const string MaxValuePropertyName = "MaxValueGui";
        private const string MinValuePropertyName = "MinValueGui";
        private const string OwningLibraryFolderPropertyName = "OwningLibraryFolderGui";
        private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";
        private const string ScalingPropertyName = "ScalingGui";

        #endregion

        #region Fields

        /// <summary>
        /// Backing fields are read through private Get helpers and written through internal Set
        /// helpers; copying and shallow update assign them directly, which skips undo commands and
        /// notifications.
        /// </summary>
        private bool allowNaN;
        /// <summary>
        /// Null means no array width; SetArrayWidth treats null and 0 as different values.
        /// </summary>
        private int? arrayWidth;
        /// <summary>
        /// Decides which of limits, NaN and encoding are readable and writable; the name-based
        /// constructors default it to float32.
        /// </summary>
        private BaseTypeEnum baseType;
        private bool createTypedef;
        /// <summary>
        /// Ordered list of struct elements, registered as owned members; once initialised it
        /// carries an add check that refuses elements whose type would end up containing this type.
        /// </summary>
        private OrderedEntityList<DataTypeStructElement> dataTypeStructElements;
        /// <summary>
        /// At most 128 characters when set through the checked path; null and empty are accepted.
        /// </summary>
        private string encoding;
        /// <summary>
        /// Null means no limit; the guarded getters hide both limits when the base type is
        /// structure or not listed in the limit switches.
        /// </summary>
        private Limit? maxValue;
        private Limit? minValue;
        private System.Guid packageGroupReferenceId;
        /// <summary>
        /// Optional scaling part; stays null until the Scaling setter, a copy or one of the
        /// Set*Scaling methods assigns one.
        /// </summary>
        private ScalingPart scaling;
        private System.Guid scalingId;

        #endregion

        #region Methods

        /// <summary>
        /// Copies only the value fields from the source before the base update; scaling, package
        /// group reference and struct elements are not copied by this override. The cast throws
        /// InvalidCastException if sourceEntity is not a DataType.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            InitializePrimitivesForCopy((DataType)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region Public Properties (static)

        /// <summary>
        /// Exposes the image half of DefaultIcon; the key half is available through
        /// DefaultImageInformation.
        /// </summary>
        public static Image DefaultEntityIcon
        {
            get
            {
                return DefaultIcon.Value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Asks the owner's member list for a name built from DataTypePrefix that does not clash
        /// with existing members, then builds a float32 type without limits in that folder through
        /// the two-argument constructor.
        /// </summary>
        public static DataType CreateNewDataType(LibraryFolder owner)
        {
            string name = owner.OwnedMembers.GenerateValidNameWithPrefix(DataTypePrefix);
            return new DataType(name, owner);
        }

        #endregion

        #region Public Properties (static)

        /// <summary>
        /// Resource text used as the prefix for generated names in CreateNewDataType.
        /// </summary>
        public static string DataTypePrefix
        {
            get
            {
                return SoftwareSystemsResources.DataTypePrefix;
            }
        }
        #endregion

        #region Public Properties (static)

        /// <summary>
        /// Builds a fresh array on each read, so callers may change it without touching the
        /// predefined folder's own list.
        /// </summary>
        [Obsolete("use Project.ProjectLibrary.PredefinedDataTypeLibraryFolder.DataTypes instead")]
        public static DataType[] PredefinedBaseTypes
        {
            get
            {
                // Sizes the array to the folder's current count, then copies every entry into it
                // starting at index 0.
                DataType[] retValues = new DataType[Projects.Project.RootProject.ProjectLibrary.PredefinedDataTypeLibraryFolder.DataTypes.Count];
                Projects.Project.RootProject.ProjectLibrary.PredefinedDataTypeLibraryFolder.DataTypes.CopyTo(retValues, 0);
                return retValues;
            }
        }

        #endregion

        #region ObjectReference


        /// <summary>
        /// Field initializers run before any constructor body; every constructor in this class
        /// replaces this temporary reference, through Initialize or the copy constructor.
        /// </summary>
        private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(PackageGroup));

        #endregion

        /// <summary>
        /// Defaults the base type to float32.
        /// </summary>
        public DataType(string name, LibraryFolder owner)
            : this(name, owner, BaseTypeEnum.float32)
        {
        }

        /// <summary>
        /// Starts without minimum or maximum.
        /// </summary>
        public DataType(string name, LibraryFolder owner, BaseTypeEnum baseType)
            : this(name, owner, baseType, null, null)
        {
        }

        /// <summary>
        /// Main constructor that all name-based overloads reach; sets the name through the base,
        /// runs the C-identifier name check with NoError handling, stores the value fields directly
        /// and then runs InitializeByConstructor.
        /// </summary>
        public DataType(string name, LibraryFolder owner, BaseTypeEnum baseType, Limit? minValue, Limit? maxValue)
            : base(name, owner)
        {
            this.InternalCheckSetNameCIdentifier(name, ErrorHandlingEnum.NoError, null);
            this.baseType = baseType;
            this.minValue = minValue;
            this.maxValue = maxValue;
            this.InitializeByConstructor();
        }

        public DataType(string name)
            : this(name, (LibraryFolder)null)
        {
        }

        public DataType(string name, BaseTypeEnum baseType)
            : this(name, (LibraryFolder)null, baseType)
        {
        }

        /// <summary>
        /// The chained constructor has already stored these values; the body then assigns them
        /// again, the limits through their public setters, so those writes also pass the
        /// writability and base-type checks.
        /// </summary>
        public DataType(string name, BaseTypeEnum baseType, Limit? minValue, Limit? maxValue)
            : this(name, (LibraryFolder)null, baseType, minValue, maxValue)
        {
            this.baseType = baseType;
            this.MinValue = minValue;
            this.MaxValue = maxValue;
        }

        /// <summary>
        /// Hooks the recursion check into the element list so each addition goes through
        /// CheckAddDataTypeStructElement; the list must exist first, which Initialize ensures on
        /// the constructor path and the base InitializeByORMapper on the mapper path.
        /// </summary>
        private void InternalInitialize()
        {
            dataTypeStructElements.AddAdditionalAddItemCheck(CheckAddDataTypeStructElement);
        }

        /// <summary>
        /// Walks a candidate element's type and, for structures, each of its elements in turn,
        /// returning false as soon as it meets this data type's Id. Example: with A holding an
        /// element of type B and B holding one of type A, adding a B element to A checks B (Id
        /// differs, structure), then B's element of type A, whose Id matches, so the add is
        /// refused. A null part is accepted.
        /// </summary>
        private bool CheckAddDataTypeStructElementRecursive(DataTypePart dataType)
        {
            bool checkResult = true;
            if (dataType != null)
            {
                // Direct match: adding this element would make the type contain itself.
                if (dataType.DataTypeEntityType.Id == this.Id)
                {
                    checkResult = false;
                }
                else if (dataType.BaseType == BaseTypeEnum.structure)
                {
                    foreach (DataTypeStructElement element in dataType.DataTypeEntityType.DataTypeStructElements)
                    {
                        if (!CheckAddDataTypeStructElementRecursive(element.DataType))
                        {
                            checkResult = false;
                            // The first cycle found decides the result; the remaining elements
                            // need no check.
                            break;
                        }
                    }
                }
            }
            return checkResult;
        }

        /// <summary>
        /// Add check registered on the struct element list; takes either a whole
        /// DataTypeStructElement or a bare DataTypePart and reports a cycle through the normal
        /// error handling, returning false in that case.
        /// </summary>
        internal bool CheckAddDataTypeStructElement(object reference, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (reference == null)
            {
                // A null reference is handed to the assertion helper.
                DoAssert.IfArgumentNull(reference, "reference");
            }

            DataTypePart dataType;
            // Struct elements are unwrapped to their data type part so both kinds of argument
            // share one check; any other object becomes null through the as cast and is then
            // accepted by the recursive check.
            if (reference is DataTypeStructElement)
            {
                dataType = (reference as DataTypeStructElement).DataType;
            }
            else
            {
                dataType = reference as DataTypePart;
            }

            if (!CheckAddDataTypeStructElementRecursive(dataType))
            {
                // The message is raised without a property name, since it concerns the list
                // addition rather than one property.
                ret &= DoErrorHandlingAdd(SoftwareSystemsResources.CheckAddDataTypeStructElementRecursive, null, errorHandling, messages);
            }

            return ret;
        }

        /// <summary>
        /// Rejects encodings longer than 128 characters: 128 passes, 129 fails. Null and empty
        /// strings skip the length test. The message is filed under EncodingGui.
        /// </summary>
        internal bool InternalCheckSetEncoding(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (!string.IsNullOrEmpty(value) && value.Length > 128)
            {
                ret &= this.DoErrorHandlingSetter(EncodingPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
            }

            return ret;
        }

        /// <summary>
        /// Places no rule on the value, null included; a maximum is gated only by writability and
        /// by the base-type switch in InternalCheckMaxValue.
        /// </summary>
        internal bool InternalCheckSetMaxValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            return ret;
        }

        /// <summary>
        /// Like the maximum, any minimum value is accepted here; the gates are writability and
        /// InternalCheckMinValue.
        /// </summary>
        internal bool InternalCheckSetMinValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            return ret;
        }

        /// <summary>
        /// Decides whether NaN applies to the current base type: integer, boolean, bitfield and
        /// structure types report NanNotAllowed, float32 and float64 pass, and any unlisted base
        /// type keeps the result of the base-type read check.
        /// </summary>
        private bool InternalCheckAllowNaN(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var ret = CheckGetBaseType(errorHandling, messages);
            switch (this.baseType)
            {
                // Integer, boolean, bitfield and structure types cannot hold NaN, so the check
                // fails for them.
                case BaseTypeEnum.int_least:
                case BaseTypeEnum.sint8:
                case BaseTypeEnum.sint16:
                case BaseTypeEnum.sint32:
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.uint16:
                case BaseTypeEnum.uint32:
                case BaseTypeEnum.signed_integer:
                case BaseTypeEnum.unsigned_integer:
                case BaseTypeEnum.boolean:
                case BaseTypeEnum.bitfield:
                case BaseTypeEnum.structure:
                    {
                        ret &= this.DoErrorHandlingMethodCheck(SoftwareSystemsResources.NanNotAllowed_ErrorProvider, errorHandling, messages);
                        break;
                    }

                // Sets ret to true outright, so for floats the earlier base-type read result does
                // not count.
                case BaseTypeEnum.float32:
                case BaseTypeEnum.float64:
                    {
                        ret = true;
                        break;
                    }
                // Unlisted base types add no message of their own.
                default:
                    {
                        break;
                    }
            }

            return ret;
        }

        /// <summary>
        /// Same layout as the NaN check, except that uint8 and uint16 join the floats as types that
        /// take an encoding. Example: baseType uint16 gives true, while sint16 gives false and
        /// raises EncodingNotAllowed.
        /// </summary>
        private bool InternalCheckEncoding(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var ret = CheckGetBaseType(errorHandling, messages);
            switch (this.baseType)
            {
                case BaseTypeEnum.int_least:
                case BaseTypeEnum.sint8:
                case BaseTypeEnum.sint16:
                case BaseTypeEnum.sint32:
                case BaseTypeEnum.uint32:
                case BaseTypeEnum.signed_integer:
                case BaseTypeEnum.unsigned_integer:
                case BaseTypeEnum.boolean:
                case BaseTypeEnum.bitfield:
                case BaseTypeEnum.structure:
                    {
                        ret &= this.DoErrorHandlingMethodCheck(SoftwareSystemsResources.EncodingNotAllowed_ErrorProvider, errorHandling, messages);
                        break;
                    }

                case BaseTypeEnum.float32:
                case BaseTypeEnum.float64:
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.uint16:
                    {
                        ret = true;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return ret;
        }

        /// <summary>
        /// Inverse layout of the NaN check: limits are allowed for each listed numeric, boolean and
        /// bitfield type, while structure and any base type not listed fall into the default branch
        /// and are refused.
        /// </summary>
        private bool InternalCheckMaxValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var ret = CheckGetBaseType(errorHandling, messages);
            switch (this.baseType)
            {
                // structure shares the default branch, so a base type missing from the list below
                // is refused the same way a structure is.
                case BaseTypeEnum.structure:
                default:
                    {
                        ret &= this.DoErrorHandlingMethodCheck(SoftwareSystemsResources.MaxValueNotAllowed_ErrorProvider, errorHandling, messages);
                        break;
                    }

                case BaseTypeEnum.float32:
                case BaseTypeEnum.float64:
                case BaseTypeEnum.int_least:
                case BaseTypeEnum.sint8:
                case BaseTypeEnum.sint16:
                case BaseTypeEnum.sint32:
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.uint16:
                case BaseTypeEnum.uint32:
                case BaseTypeEnum.signed_integer:
                case BaseTypeEnum.unsigned_integer:
                case BaseTypeEnum.boolean:
                case BaseTypeEnum.bitfield:
                    {
                        ret = true;
                        break;
                    }
            }

            return ret;
        }

        /// <summary>
        /// Mirror of InternalCheckMaxValue with its own message; both switches accept exactly the
        /// same base types.
        /// </summary>
        private bool InternalCheckMinValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var ret = CheckGetBaseType(errorHandling, messages);
            switch (this.baseType)
            {
                case BaseTypeEnum.structure:
                default:
                    {
                        ret &= this.DoErrorHandlingMethodCheck(SoftwareSystemsResources.MinValueNotAllowed_ErrorProvider, errorHandling, messages);
                        break;
                    }

                case BaseTypeEnum.float32:
                case BaseTypeEnum.float64:
                case BaseTypeEnum.int_least:
                case BaseTypeEnum.sint8:
                case BaseTypeEnum.sint16:
                case BaseTypeEnum.sint32:
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.uint16:
                case BaseTypeEnum.uint32:
                case BaseTypeEnum.signed_integer:
                case BaseTypeEnum.unsigned_integer:
                case BaseTypeEnum.boolean:
                case BaseTypeEnum.bitfield:
                    {
                        ret = true;
                        break;
                    }
            }

            return ret;
        }

        #region Properties

        /// <summary>
        /// The availability flags run the base-type checks with PossibleNotify handling and return
        /// their result directly as the flag value.
        /// </summary>
        private bool GetIsAllowNaNAvailable()
        {
            return this.InternalCheckAllowNaN(ErrorHandlingEnum.PossibleNotify);
        }

        private bool GetIsEncodingAvailable()
        {
            return this.InternalCheckEncoding(ErrorHandlingEnum.PossibleNotify);
        }

        /// <summary>
        /// Uses the minimum check; both limit checks accept the same base types, so the flag
        /// matches what the maximum check would give.
        /// </summary>
        private bool GetIsMaxValueAvailable()
        {
            return this.InternalCheckMinValue(ErrorHandlingEnum.PossibleNotify);
        }

        /// <summary>
        /// Uses the maximum check; as with IsMaxValueAvailable, both limit switches give the same
        /// answer for every base type.
        /// </summary>
        private bool GetIsMinValueAvailable()
        {
            return this.InternalCheckMaxValue(ErrorHandlingEnum.PossibleNotify);
        }
        #endregion

        #region actions
        /// <summary>
        /// Wraps the scaling type in a new ScalingPart only to test whether a scaling could be set;
        /// the check itself looks only at writability.
        /// </summary>
        public bool CheckSetScalingInstance(ScalingType scaling, params EntityMessageContainer[] messages)
        {
            return this.CheckSetScalingInstance(scaling, ErrorHandlingEnum.PossibleNotify, messages);
        }

        internal bool CheckSetScalingInstance(ScalingType scaling, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var newScalingPart = new ScalingPart(scaling);

            return this.CheckSetScaling(newScalingPart, errorHandling, messages);
        }

        /// <summary>
        /// Assigns through the Scaling property with NoError handling and returns the new part even
        /// when the writability check refused the assignment.
        /// </summary>
        public ScalingPart SetScalingInstance(ScalingType scaling)
        {
            var newScalingPart = new ScalingPart(scaling);

            this.Scaling = newScalingPart;

            return newScalingPart;
        }

        public bool CheckSetNewScaling(params EntityMessageContainer[] messages)
        {
            return this.CheckSetNewScaling(ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Temporary entity creation is switched on around the throwaway part and switched off in
        /// finally, so the mode ends even when the part's constructor or the check throws.
        /// </summary>
        internal bool CheckSetNewScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var ret = true;
            try
            {
                EntityBase.StartTempEntityCreation();
                var newScalingPart = new ScalingPart();

                ret = this.CheckSetScaling(newScalingPart, errorHandling, messages);
            }
            finally
            {
                EntityBase.StopTempEntityCreation();
            }

            return ret;
        }

        /// <summary>
        /// Creates an empty ScalingPart outside temporary creation mode and assigns it the same way
        /// SetScalingInstance does.
        /// </summary>
        public ScalingPart SetNewScaling()
        {
            var newScalingPart = new ScalingPart();

            this.Scaling = newScalingPart;

            return newScalingPart;
        }

        /// <summary>
        /// Public entry that forwards the caller's own error handling to
        /// CheckGetPackageGroupReference, which clears a stale GUI message and passes.
        /// </summary>
        public bool CheckToGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return this.CheckGetPackageGroupReference(errorHandling, messages);
        }
        #endregion
        /// <summary>
        /// Compares the defining content of two data types, leaving out name, description, owner
        /// and package group: value fields one by one, struct elements pairwise in order and
        /// scaling by its own compatibility test. Each step is chained with &amp;&amp; so that
        /// after the first mismatch the rest no longer change the result.
        /// </summary>
        public bool IsCompatibleDataType(DataType compareDataType)
        {
            // The same instance is compatible without further checks.
            if (this == compareDataType)
            {
                return true;
            }

            bool ret = (compareDataType != null);
            ret = ret && allowNaN == compareDataType.allowNaN;
            // Nullable fields must agree on presence first; values are compared only when both are
            // set, so null with null matches while null with 5 does not.
            ret = ret && arrayWidth.HasValue == compareDataType.arrayWidth.HasValue;
            if (arrayWidth.HasValue && compareDataType.arrayWidth.HasValue)
            {
                ret = ret && arrayWidth.Value == compareDataType.arrayWidth.Value;
            }

            ret = ret && maxValue.HasValue == compareDataType.maxValue.HasValue;
            if (maxValue.HasValue && compareDataType.maxValue.HasValue)
            {
                ret = ret && maxValue.Value.Equals(compareDataType.maxValue.Value);
            }

            ret = ret && minValue.HasValue == compareDataType.minValue.HasValue;
            if (minValue.HasValue && compareDataType.minValue.HasValue)
            {
                ret = ret && minValue.Value.Equals(compareDataType.minValue.Value);
            }

            ret = ret && this.baseType == compareDataType.baseType;
            ret = ret && createTypedef == compareDataType.createTypedef;
            // Equal counts let the pairwise loop below cover each element; the loop stops at the
            // first incompatible pair.
            ret = ret && dataTypeStructElements.Count == compareDataType.dataTypeStructElements.Count;
            {
                Core.IEnumerator<DataTypeStructElement> x = dataTypeStructElements.GetEnumerator();
                Core.IEnumerator<DataTypeStructElement> y = compareDataType.dataTypeStructElements.GetEnumerator();
                while (ret && x.MoveNext() && y.MoveNext())
                {
                    ret = ret && x.Current.IsCompatibleDataTypeStructElement(y.Current);
                }
            }

            ret = ret && encoding == compareDataType.encoding;
            // Two scalings are compared by content; if either is missing, only both missing counts
            // as a match.
            if (scaling != null && compareDataType.scaling != null)
            {
                ret = ret && scaling.IsCompatibleScaling(compareDataType.scaling);
            }
            else
            {
                ret = ret && scaling == compareDataType.scaling;
            }

            return ret;
        }

        /// <summary>
        /// Stricter form of IsCompatibleDataType that also requires equal Name and Description,
        /// then repeats the element and scaling comparisons with their RTE view variants.
        /// </summary>
        public bool IsCompatibleDataTypeForRTEView(DataType compareDataType)
        {
            if (this == compareDataType)
            {
                return true;
            }

            bool ret = IsCompatibleDataType(compareDataType);
            ret = ret && Name == compareDataType.Name;
            ret = ret && Description == compareDataType.Description;
            // The extra comparisons run only after the basic comparison passed, so element counts
            // are already known to be equal here.
            if (ret)
            {
                {
                    Core.IEnumerator<DataTypeStructElement> x = dataTypeStructElements.GetEnumerator();
                    Core.IEnumerator<DataTypeStructElement> y = compareDataType.dataTypeStructElements.GetEnumerator();
                    while (ret && x.MoveNext() && y.MoveNext())
                    {
                        ret = ret && x.Current.IsCompatibleDataTypeStructElementForRTEView(y.Current);
                    }
                }

                // A case with just one scaling missing already failed in IsCompatibleDataType, so
                // only the case with both present needs the RTE view test.
                if (scaling != null && compareDataType.scaling != null)
                {
                    ret = ret && scaling.IsCompatibleScalingForRTEView(compareDataType.scaling);
                }
            }

            return ret;
        }

        /// <summary>
        /// Clears the package group link only when it points at the given group; the reference
        /// object is updated in place rather than replaced. The IsLocked change is raised in every
        /// case, even when nothing was cleared.
        /// </summary>
        public void RemovePackageGroupReference(PackageGroup group)
        {
            if (!this.PackageGroupReference.IsEmpty)
            {
                if (packageGroupReference.EqualsTarget(group))
                {
                    this.PackageGroupReference.Update(null);
                }
            }

            this.NotifyPropertyChanged("IsLocked");
        }

        #region IBrowsableEntity

        /// <summary>
        /// Returns the key and image pair rather than only the image.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return DefaultIcon;
            }
        }

        /// <summary>
        /// A data type whose owner is a DataTypePart is hidden from browsing, and so is one whose
        /// owner cannot be read or is null.
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                if (this.CheckGetOwner() && this.Owner != null)
                {
                    if (this.Owner is DataTypePart)
                    {
                        return false;
                    }

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Follows the same owner rule as IsBrowsableEntity, giving an empty path wherever that
        /// property gives false.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (this.CheckGetOwner() && this.Owner != null)
                {
                    if (this.Owner is DataTypePart)
                    {
                        return new Pathname("");
                    }

                    return this.QualifiedName;
                }

                return new Pathname("");
            }
        }
        /// <summary>
        /// Third form of the same owner rule: null where the entity is hidden, the entity itself
        /// otherwise.
        /// </summary>
        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            if (this.CheckGetOwner() && this.Owner != null)
            {
                if (this.Owner is DataTypePart)
                {
                    return null;
                }

                return this;
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Adds the C-identifier rule to the base name rules; because of the &amp;&amp;,
        /// C-identifier errors are reported only for names that pass the base check.
        /// </summary>
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var ret = base.InternalCheckSetName(value, errorHandling, messages);
            ret = ret && this.InternalCheckSetNameCIdentifier(value, errorHandling, messages);
            return ret;
        }

        #region constructors
        /// <summary>
        /// Constructor for the OR mapper: creates the reference and the element list but leaves the
        /// add check and roll registration to InitializeByORMapper, which performs both.
        /// </summary>
        public DataType(ORInitialize init)
            : base(init)
        {
            this.Initialize();
        }

        /// <summary>
        /// Copy constructor behind DeepCopy and ShallowCopy. A deep copy gets a new, empty package
        /// group reference, so it is not linked to the source's group, plus deep copies of scaling
        /// and struct elements through the copy protocol; a shallow copy copies the reference,
        /// scaling and list shallowly. Both copy the value fields, and any other CopyKind throws
        /// ArgumentException.
        /// </summary>
        protected DataType(DataType source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
                    if (source.scaling != null)
                    {
                        this.scaling = source.scaling.DeepCopy(copyProtocol) as ScalingPart;
                    }
                    else
                    {
                        this.scaling = null;
                    }

                    this.dataTypeStructElements = source.dataTypeStructElements.DeepCopy(copyProtocol) as OrderedEntityList<DataTypeStructElement>;
                    this.InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    this.packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;
                    if (source.scaling != null)
                    {
                        this.scaling = source.scaling.ShallowCopy() as ScalingPart;
                    }
                    else
                    {
                        this.scaling = null;
                    }

                    this.dataTypeStructElements = source.dataTypeStructElements.ShallowCopy() as OrderedEntityList<DataTypeStructElement>;
                    this.InitializePrimitivesForCopy(source);
                    break;
                default:
                    string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(msg);
            }

            // Re-parents the copied scaling and reference onto this entity; placed after the
            // switch so it applies to both copy kinds.
            UpdateOwnerAfterCopy(this.scaling);
            UpdateOwnerAfterCopy(this.packageGroupReference);
        }
        #endregion

        #region checks
        /// <summary>
        /// Debug accessor with NoError handling: a refused read yields false and a refused write is
        /// dropped without a message. Example: on a boolean type, reading gives false whatever the
        /// field holds.
        /// </summary>
        [Category("Debug")]
        public bool AllowNaN
        {
            get
            {
                bool value;
                this.TryGetAllowNaN(out value, ErrorHandlingEnum.NoError);
                return value;
            }

            set
            {
                this.TrySetAllowNaN(value, ErrorHandlingEnum.NoError);
            }
        }

        /// <summary>
        /// GUI accessor for the same field; refusals are reported to the GUI error provider under
        /// the AllowNaNGui key.
        /// </summary>
        [Category("Content")]
        public bool AllowNaNGui
        {
            get
            {
                bool value;
                this.TryGetAllowNaN(out value, ErrorHandlingEnum.NotifyGuiErrorProvider);
                return value;
            }

            set
            {
                this.TrySetAllowNaN(value, ErrorHandlingEnum.NotifyGuiErrorProvider);
            }
        }

        /// <summary>
        /// Reads always pass and writes need only writability, so any integer or null is stored as
        /// given.
        /// </summary>
        [Category("Debug")]
        public int? ArrayWidth
        {
            get
            {
                int? value;
                this.TryGetArrayWidth(out value, ErrorHandlingEnum.NoError);
                return value;
            }

            set
            {
                this.TrySetArrayWidth(value, ErrorHandlingEnum.NoError);
            }
        }

        /// <summary>
        /// GUI accessor for the array width; a refused write leaves its message under
        /// ArrayWidthGui.
        /// </summary>
        [Category("Content")]
        public int? ArrayWidthGui
        {
            get
            {
                int? value;
                this.TryGetArrayWidth(out value, ErrorHandlingEnum.NotifyGuiErrorProvider);
                return value;
            }

            set
            {
                this.TrySetArrayWidth(value, ErrorHandlingEnum.NotifyGuiErrorProvider);
            }
        }

        /// <summary>
        /// Reads never fail and writes need only writability. Changing the base type does not clear
        /// limits, NaN or encoding; the guarded getters simply hide values that the new type does
        /// not support.
        /// </summary>
        public BaseTypeEnum BaseType
        {
            get
            {
                BaseTypeEnum value;
                this.TryGetBaseType(out value, ErrorHandlingEnum.NoError);
                return value;
            }

            set
            {
                this.TrySetBaseType(value, ErrorHandlingEnum.NoError);
            }
        }

        /// <summary>
        /// Keeps the NaN rule in one place so both the get and the set path reach
        /// InternalCheckAllowNaN.
        /// </summary>
        private bool CheckAllowNaN(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkOk = true;
            checkOk = checkOk && this.InternalCheckAllowNaN(errorHandling, messages);

            return checkOk;
        }

        private bool CheckEncoding(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkOk = true;
            checkOk = checkOk && this.InternalCheckEncoding(errorHandling, messages);

            return checkOk;
        }

        /// <summary>
        /// Clears the old GUI message for AllowNaNGui before running the base-type rule again, so a
        /// message from an earlier failure does not linger once the check passes.
        /// </summary>
        internal bool CheckGetAllowNaN(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(AllowNaNPropertyName);
            }
            #endregion

            bool checkOK = this.CheckAllowNaN(errorHandling, messages);

            return checkOK;
        }

        public bool CheckGetAllowNaN(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAllowNaN(ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Array width reads always pass; only the stale GUI message is cleared.
        /// </summary>
        internal bool CheckGetArrayWidth(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(ArrayWidthPropertyName);
            }
            #endregion


            return true;
        }

        public bool CheckGetArrayWidth(params EntityMessageContainer[] messages)
        {
            return this.CheckGetArrayWidth(ErrorHandlingEnum.PossibleNotify, messages);
        }

        public bool CheckGetBaseType(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBaseType(ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Always passes. InternalCheckAllowNaN and its siblings call it with their own handling,
        /// so a GUI read of AllowNaN, Encoding or a limit also clears any BaseTypeGui message.
        /// </summary>
        internal bool CheckGetBaseType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(BaseTypePropertyName);
            }
            #endregion


            return true;
        }

        internal bool CheckGetCreateTypedef(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(CreateTypedefPropertyName);
            }
            #endregion


            return true;
        }

        public bool CheckGetCreateTypedef(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCreateTypedef(ErrorHandlingEnum.PossibleNotify, messages);
        }

        public bool CheckGetDataTypeStructElements(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDataTypeStructElements(ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Element list readability follows the base owned-members check, the roll under which the
        /// list is registered.
        /// </summary>
        internal bool CheckGetDataTypeStructElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(DataTypeStructElementsPropertyName);
            }
            #endregion

            var checkOk = this.CheckGetOwnedMembers(errorHandling, messages);

            return checkOk;
        }

        /// <summary>
        /// Encoding reads fail on base types that refuse an encoding, so TryGetEncoding then
        /// returns null.
        /// </summary>
        internal bool CheckGetEncoding(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(EncodingPropertyName);
            }
            #endregion

            bool checkOK = this.CheckEncoding(errorHandling, messages);

            return checkOK;
        }

        public bool CheckGetEncoding(params EntityMessageContainer[] messages)
        {
            return this.CheckGetEncoding(ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// The availability flags always pass their own read check; their value comes from the
        /// base-type checks in the Get helpers.
        /// </summary>
        internal bool CheckGetIsAllowNaNAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(IsAllowNaNAvailablePropertyName);
            }
            #endregion


            return true;
        }

        public bool CheckGetIsAllowNaNAvailable(params EntityMessageContainer[] messages)
        {
            return this.CheckGetIsAllowNaNAvailable(ErrorHandlingEnum.PossibleNotify, messages);
        }

        internal bool CheckGetIsEncodingAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(IsEncodingAvailablePropertyName);
            }
            #endregion


            return true;
        }

        public bool CheckGetIsEncodingAvailable(params EntityMessageContainer[] messages)
        {
            return this.CheckGetIsEncodingAvailable(ErrorHandlingEnum.PossibleNotify, messages);
        }

        internal bool CheckGetIsMaxValueAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(IsMaxValueAvailablePropertyName);
            }
            #endregion


            return true;
        }

        public bool CheckGetIsMaxValueAvailable(params EntityMessageContainer[] messages)
        {
            return this.CheckGetIsMaxValueAvailable(ErrorHandlingEnum.PossibleNotify, messages);
        }

        internal bool CheckGetIsMinValueAvailable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(IsMinValueAvailablePropertyName);
            }
            #endregion


            return true;
        }

        public bool CheckGetIsMinValueAvailable(params EntityMessageContainer[] messages)
        {
            return this.CheckGetIsMinValueAvailable(ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Maximum reads run the same base-type rule as writes, so on a structure type the getter
        /// returns null.
        /// </summary>
        internal bool CheckGetMaxValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(MaxValuePropertyName);
            }
            #endregion

            bool checkOK = this.CheckMaxValue(errorHandling, messages);

            return checkOK;
        }

        public bool CheckGetMaxValue(params EntityMessageContainer[] messages)
        {
            return this.CheckGetMaxValue(ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Minimum reads follow the same rule as maximum reads and return null for a structure
        /// type.
        /// </summary>
        internal bool CheckGetMinValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(MinValuePropertyName);
            }
            #endregion

            bool checkOK = this.CheckMinValue(errorHandling, messages);

            return checkOK;
        }

        public bool CheckGetMinValue(params EntityMessageContainer[] messages)
        {
            return this.CheckGetMinValue(ErrorHandlingEnum.PossibleNotify, messages);
        }

        public bool CheckGetOwningLibraryFolder(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOwningLibraryFolder(ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Needs the namespace to be readable and then the subsetted property check tying
        /// OwningLibraryFolder to Namespace; the second step runs only if the first passes.
        /// </summary>
        internal bool CheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(OwningLibraryFolderPropertyName);
            }
            #endregion

            var checkOk = this.CheckGetNamespace(errorHandling, messages);
            checkOk = checkOk && this.InternalCheckGetOwningLibraryFolder(errorHandling, messages);

            return checkOk;
        }

        public bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages)
        {
            return this.CheckGetPackageGroupReference(ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Always passes once the stale message is cleared.
        /// </summary>
        internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
            }
            #endregion


            return true;
        }

        public bool CheckGetScaling(params EntityMessageContainer[] messages)
        {
            return this.CheckGetScaling(ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Scaling readability follows the entity-parts check, the roll under which scaling is
        /// registered.
        /// </summary>
        internal bool CheckGetScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(ScalingPropertyName);
            }
            #endregion

            bool checkOK = this.CheckGetEntityParts(errorHandling, messages);

            return checkOK;
        }

        private bool CheckMaxValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkOk = true;
            checkOk = checkOk && this.InternalCheckMaxValue(errorHandling, messages);

            return checkOk;
        }

        private bool CheckMinValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkOk = true;
            checkOk = checkOk && this.InternalCheckMinValue(errorHandling, messages);

            return checkOk;
        }

        /// <summary>
        /// Writability is checked before the base-type rule, so a read-only entity reports that
        /// first and the NaN message is skipped. The value itself is not inspected.
        /// </summary>
        internal bool CheckSetAllowNaN(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(AllowNaNPropertyName);
            }
            #endregion

            bool checkOK = this.CheckIsWriteable(errorHandling, messages);
            checkOK = checkOK && this.CheckAllowNaN(errorHandling, messages);

            return checkOK;
        }

        public bool CheckSetAllowNaN(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetAllowNaN(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Only writability is checked; the value itself is not inspected.
        /// </summary>
        internal bool CheckSetArrayWidth(int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(ArrayWidthPropertyName);
            }
            #endregion

            bool checkOK = this.CheckIsWriteable(errorHandling, messages);

            return checkOK;
        }

        /// <summary>
        /// Public overloads such as this one use PossibleNotify handling and collect errors into
        /// the given message containers.
        /// </summary>
        public bool CheckSetArrayWidth(int? value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetArrayWidth(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        public bool CheckSetBaseType(BaseTypeEnum value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetBaseType(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Any BaseTypeEnum value is accepted once the entity is writeable.
        /// </summary>
        internal bool CheckSetBaseType(BaseTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(BaseTypePropertyName);
            }
            #endregion

            bool checkOK = this.CheckIsWriteable(errorHandling, messages);

            return checkOK;
        }

        internal bool CheckSetCreateTypedef(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(CreateTypedefPropertyName);
            }
            #endregion

            bool checkOK = this.CheckIsWriteable(errorHandling, messages);

            return checkOK;
        }

        public bool CheckSetCreateTypedef(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetCreateTypedef(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Three gates in order: writable, base type takes an encoding, length at most 128.
        /// Example: a 200-character encoding on a float32 type passes the first two and fails the
        /// last.
        /// </summary>
        internal bool CheckSetEncoding(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(EncodingPropertyName);
            }
            #endregion

            bool checkOK = this.CheckIsWriteable(errorHandling, messages);
            checkOK = checkOK && this.CheckEncoding(errorHandling, messages);
            checkOK = checkOK && this.InternalCheckSetEncoding(value, errorHandling, messages);

            return checkOK;
        }

        public bool CheckSetEncoding(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetEncoding(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Writable, then base type allows limits, then the value rule, which accepts anything.
        /// </summary>
        internal bool CheckSetMaxValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(MaxValuePropertyName);
            }
            #endregion

            bool checkOK = this.CheckIsWriteable(errorHandling, messages);
            checkOK = checkOK && this.CheckMaxValue(errorHandling, messages);
            checkOK = checkOK && this.InternalCheckSetMaxValue(value, errorHandling, messages);

            return checkOK;
        }

        public bool CheckSetMaxValue(Limit? value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetMaxValue(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Same three gates as the maximum, each reported under MinValueGui when errors go to the
        /// GUI.
        /// </summary>
        internal bool CheckSetMinValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(MinValuePropertyName);
            }
            #endregion

            bool checkOK = this.CheckIsWriteable(errorHandling, messages);
            checkOK = checkOK && this.CheckMinValue(errorHandling, messages);
            checkOK = checkOK && this.InternalCheckSetMinValue(value, errorHandling, messages);

            return checkOK;
        }

        public bool CheckSetMinValue(Limit? value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetMinValue(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        public bool CheckSetOwningLibraryFolder(LibraryFolder value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOwningLibraryFolder(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Moving to another folder needs writability and the namespace set check for that folder.
        /// </summary>
        internal bool CheckSetOwningLibraryFolder(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(OwningLibraryFolderPropertyName);
            }
            #endregion

            var checkOk = this.CheckIsWriteable(errorHandling, messages);
            checkOk = checkOk && this.CheckSetNamespace(value, errorHandling, messages);

            return checkOk;
        }

        public bool CheckSetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetPackageGroupReference(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Only writability is checked; the reference is not inspected.
        /// </summary>
        internal bool CheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
            }
            #endregion

            bool checkOK = this.CheckIsWriteable(errorHandling, messages);

            return checkOK;
        }

        public bool CheckSetScaling(ScalingPart value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetScaling(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Only writability is checked; the new scaling part is not inspected.
        /// </summary>
        internal bool CheckSetScaling(ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            #region REMOVE ErrorMessage if applicable
            if (ErrorHandlingEnum.NotifyGuiErrorProvider == errorHandling)
            {
                this.PropertyErrorMessages.Remove(ScalingPropertyName);
            }
            #endregion

            bool checkOK = this.CheckIsWriteable(errorHandling, messages);

            return checkOK;
        }

        /// <summary>
        /// Typedef flag with an always-passing read and a writability-only write.
        /// </summary>
        public bool CreateTypedef
        {
            get
            {
                bool value;
                this.TryGetCreateTypedef(out value, ErrorHandlingEnum.NoError);
                return value;
            }

            set
            {
                this.TrySetCreateTypedef(value, ErrorHandlingEnum.NoError);
            }
        }

        /// <summary>
        /// There is no setter; the list is altered through its own methods, where each addition
        /// passes the recursion check attached by InternalInitialize.
        /// </summary>
        public IEntityList<DataTypeStructElement> DataTypeStructElements
        {
            get
            {
                IEntityList<DataTypeStructElement> value;
                this.TryGetDataTypeStructElements(out value, ErrorHandlingEnum.NoError);
                return value;
            }
        }

        /// <summary>
        /// Returns the copy already recorded in the copy protocol if one exists for this entity, so
        /// references to it inside the same copy operation map to a single copy. Otherwise the copy
        /// constructor builds the copy and InitializeByORMapper attaches its add check and
        /// registers its rolls.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            {
                DataType copy = new DataType(this, CopyKind.DeepCopy, copyProtocol);
                copy.InitializeByORMapper();

                return copy;
            }
        }

        /// <summary>
        /// Reads return null on base types that refuse an encoding, even if the field holds a
        /// string.
        /// </summary>
        [Category("Debug")]
        public string Encoding
        {
            get
            {
                string value;
                this.TryGetEncoding(out value, ErrorHandlingEnum.NoError);
                return value;
            }

            set
            {
                this.TrySetEncoding(value, ErrorHandlingEnum.NoError);
            }
        }

        /// <summary>
        /// GUI accessor for the encoding; length and base-type refusals land under EncodingGui.
        /// </summary>
        [Category("Content")]
        public string EncodingGui
        {
            get
            {
                string value;
                this.TryGetEncoding(out value, ErrorHandlingEnum.NotifyGuiErrorProvider);
                return value;
            }

            set
            {
                this.TrySetEncoding(value, ErrorHandlingEnum.NotifyGuiErrorProvider);
            }
        }
        #endregion

        #region getter setter

        /// <summary>
        /// Raw field accessors called by the TryGet methods once the matching check has passed.
        /// </summary>
        private bool GetAllowNaN()
        {
            return allowNaN;
        }

        private int? GetArrayWidth()
        {
            return arrayWidth;
        }

        private BaseTypeEnum GetBaseType()
        {
            return baseType;
        }

        private bool GetCreateTypedef()
        {
            return createTypedef;
        }

        private IEntityList<DataTypeStructElement> GetDataTypeStructElements()
        {
            return dataTypeStructElements;
        }

        private string GetEncoding()
        {
            return encoding;
        }

        private Limit? GetMaxValue()
        {
            return maxValue;
        }

        private Limit? GetMinValue()
        {
            return minValue;
        }

        /// <summary>
        /// A Namespace of another type would make this cast throw; TryGetOwningLibraryFolder calls
        /// it only after CheckGetOwningLibraryFolder passes.
        /// </summary>
        private LibraryFolder GetOwningLibraryFolder()
        {
            return (LibraryFolder)Namespace;
        }

        private ObjectReference GetPackageGroupReference()
        {
            return this.packageGroupReference;
        }

        private ScalingPart GetScaling()
        {
            return this.scaling;
        }

        /// <summary>
        /// Creates a fresh, empty package group reference and an empty struct element list; must
        /// run before InternalInitialize, which attaches a check to that list.
        /// </summary>
        void Initialize()
        {
            this.packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
            dataTypeStructElements = new OrderedEntityList<DataTypeStructElement>();
        }

        /// <summary>
        /// Order matters: the list exists before the add check is attached, and rolls are
        /// registered before MakePersistent runs. The exact-type tests skip both roll registration
        /// and MakePersistent while a derived type is being constructed.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
            if (GetType() == typeof(DataType))
            {
                this.InitializeSubsettedRolls();
            }

            if (GetType() == typeof(DataType))
            {
                this.MakePersistent();
            }
        }
        /// <summary>
        /// Mapper path: the base initialises first, then the add check is attached and, for exact
        /// DataType instances, the rolls are registered. DeepCopy also calls it on fresh copies.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            InternalInitialize();
            if (this.GetType() == typeof(DataType))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Copies only the value fields; direct field writes skip undo commands and change
        /// notifications.
        /// </summary>
        private void InitializePrimitivesForCopy(DataType source)
        {
            allowNaN = source.allowNaN;
            arrayWidth = source.arrayWidth;
            createTypedef = source.createTypedef;
            encoding = source.encoding;
            maxValue = source.maxValue;
            minValue = source.minValue;
            baseType = source.baseType;
        }

        /// <summary>
        /// Registers the package group reference under OwnedEntities, scaling under EntityParts and
        /// the element list under OwnedMembers, then lets the base register its own. On the
        /// constructor path scaling has not yet been assigned when this runs.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            this.OwnedEntities.RegisterEntity(this.packageGroupReference, this, "PackageGroupReference");
            this.EntityParts.RegisterEntity(this.scaling, this, "Scaling");
            this.OwnedMembers.RegisterEntityList(this.dataTypeStructElements);
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Checks that Namespace can be read as the subsetted OwningLibraryFolder property.
        /// </summary>
        internal bool InternalCheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return EntityBase.CheckGetSubsettedProperty<LibraryFolder>(this.Namespace, "Namespace", "OwningLibraryFolder", this, errorHandling, messages);
        }

        /// <summary>
        /// True when the current base type takes NaN; the value comes from InternalCheckAllowNaN
        /// with PossibleNotify handling.
        /// </summary>
        public bool IsAllowNaNAvailable
        {
            get
            {
                bool value;
                this.TryGetIsAllowNaNAvailable(out value, ErrorHandlingEnum.NoError);
                return value;
            }
        }

        /// <summary>
        /// True for float32, float64, uint8 and uint16, the base types that accept an encoding.
        /// </summary>
        public bool IsEncodingAvailable
        {
            get
            {
                bool value;
                this.TryGetIsEncodingAvailable(out value, ErrorHandlingEnum.NoError);
                return value;
            }
        }

        /// <summary>
        /// True for the numeric, boolean and bitfield base types, false for structure and unlisted
        /// types.
        /// </summary>
        public bool IsMaxValueAvailable
        {
            get
            {
                bool value;
                this.TryGetIsMaxValueAvailable(out value, ErrorHandlingEnum.NoError);
                return value;
            }
        }

        public bool IsMinValueAvailable
        {
            get
            {
                bool value;
                this.TryGetIsMinValueAvailable(out value, ErrorHandlingEnum.NoError);
                return value;
            }
        }

        /// <summary>
        /// NoError accessor: null when unset or when the base type refuses limits; writes on such a
        /// type are dropped without a message.
        /// </summary>
        [Category("Debug")]
        public Limit? MaxValue
        {
            get
            {
                Limit? value;
                this.TryGetMaxValue(out value, ErrorHandlingEnum.NoError);
                return value;
            }

            set
            {
                this.TrySetMaxValue(value, ErrorHandlingEnum.NoError);
            }
        }

        /// <summary>
        /// GUI accessor; refusals are filed under MaxValueGui.
        /// </summary>
        [Category("Content")]
        public Limit? MaxValueGui
        {
            get
            {
                Limit? value;
                this.TryGetMaxValue(out value, ErrorHandlingEnum.NotifyGuiErrorProvider);
                return value;
            }

            set
            {
                this.TrySetMaxValue(value, ErrorHandlingEnum.NotifyGuiErrorProvider);
            }
        }

        /// <summary>
        /// Same rules as MaxValue: null on refusal, writes dropped silently for structure types.
        /// </summary>
        [Category("Debug")]
        public Limit? MinValue
        {
            get
            {
                Limit? value;
                this.TryGetMinValue(out value, ErrorHandlingEnum.NoError);
                return value;
            }

            set
            {
                this.TrySetMinValue(value, ErrorHandlingEnum.NoError);
            }
        }

        /// <summary>
        /// GUI accessor; refusals are filed under MinValueGui.
        /// </summary>
        [Category("Content")]
        public Limit? MinValueGui
        {
            get
            {
                Limit? value;
                this.TryGetMinValue(out value, ErrorHandlingEnum.NotifyGuiErrorProvider);
                return value;
            }

            set
            {
                this.TrySetMinValue(value, ErrorHandlingEnum.NotifyGuiErrorProvider);
            }
        }

        /// <summary>
        /// Another view of Namespace: reading casts it to LibraryFolder, writing sets Namespace and
        /// raises an OwningLibraryFolder change.
        /// </summary>
        [Category("Debug")]
        public LibraryFolder OwningLibraryFolder
        {
            get
            {
                LibraryFolder value;
                this.TryGetOwningLibraryFolder(out value, ErrorHandlingEnum.NoError);
                return value;
            }

            set
            {
                this.TrySetOwningLibraryFolder(value, ErrorHandlingEnum.NoError);
            }
        }
        /// <summary>
        /// Returns the reference object itself, so callers can change its target in place, as
        /// RemovePackageGroupReference does.
        /// </summary>
        public ObjectReference PackageGroupReference
        {
            get
            {
                ObjectReference value;
                this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.NoError);
                return value;
            }

            set
            {
                this.TrySetPackageGroupReference(value, ErrorHandlingEnum.NoError);
            }
        }

        /// <summary>
        /// The read check always passes, so value is the field; a missing target or one that is not
        /// a PackageGroup gives null.
        /// </summary>
        public PackageGroup PackageGroupReferenceTarget
        {
            get
            {
                ObjectReference value;
                this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.NoError);
                return value.Target as PackageGroup;
            }
        }

        /// <summary>
        /// Scaling may be null; reads follow the entity-parts check and writes need only
        /// writability.
        /// </summary>
        public ScalingPart Scaling
        {
            get
            {
                ScalingPart value;
                this.TryGetScaling(out value, ErrorHandlingEnum.NoError);
                return value;
            }

            set
            {
                this.TrySetScaling(value, ErrorHandlingEnum.NoError);
            }
        }

        /// <summary>
        /// Records the undo command with old and new value before assigning, so undo can restore
        /// the old value, and notifies only on a real change.
        /// </summary>
        internal void SetAllowNaN(bool value)
        {
            if (this.allowNaN != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "AllowNaN", this.allowNaN, value);
                this.allowNaN = value;
                this.NotifyPropertyChanged("AllowNaN");
            }
        }

        /// <summary>
        /// Counts a change when either the value or its presence differs. Example: null to 0 has
        /// equal defaults (0 and 0) but different HasValue, so it is recorded; 3 to 3 is not.
        /// </summary>
        internal void SetArrayWidth(int? value)
        {
            if (this.arrayWidth.GetValueOrDefault() != value.GetValueOrDefault() || this.arrayWidth.HasValue != value.HasValue)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ArrayWidth", this.arrayWidth, value);
                this.arrayWidth = value;
                this.NotifyPropertyChanged("ArrayWidth");
            }
        }

        /// <summary>
        /// Leaves limits, NaN flag and encoding in place; later reads filter them through the new
        /// base type.
        /// </summary>
        internal void SetBaseType(BaseTypeEnum value)
        {
            if (this.baseType != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "BaseType", this.baseType, value);
                this.baseType = value;
                this.NotifyPropertyChanged("BaseType");
            }
        }

        internal void SetCreateTypedef(bool value)
        {
            if (this.createTypedef != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "CreateTypedef", this.createTypedef, value);
                this.createTypedef = value;
                this.NotifyPropertyChanged("CreateTypedef");
            }
        }

        /// <summary>
        /// String != compares content, so an equal string in a different instance is not treated as
        /// a change.
        /// </summary>
        internal void SetEncoding(string value)
        {
            if (this.encoding != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Encoding", this.encoding, value);
                this.encoding = value;
                this.NotifyPropertyChanged("Encoding");
            }
        }

        /// <summary>
        /// Compared with the lifted != of Limit?, so null against a set value counts as a change.
        /// </summary>
        internal void SetMaxValue(Limit? value)
        {
            if (this.maxValue != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "MaxValue", this.maxValue, value);
                this.maxValue = value;
                this.NotifyPropertyChanged("MaxValue");
            }
        }

        internal void SetMinValue(Limit? value)
        {
            if (this.minValue != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "MinValue", this.minValue, value);
                this.minValue = value;
                this.NotifyPropertyChanged("MinValue");
            }
        }

        /// <summary>
        /// Writes through Namespace and raises OwningLibraryFolder; no undo command is created
        /// here.
        /// </summary>
        internal void SetOwningLibraryFolder(LibraryFolder value)
        {
            if (Namespace != value)
            {
                Namespace = value;
                NotifyPropertyChanged("OwningLibraryFolder");
            }
        }

        /// <summary>
        /// Replaces the reference object itself, unlike RemovePackageGroupReference, which updates
        /// it in place; no undo command is created here.
        /// </summary>
        internal void SetPackageGroupReference(ObjectReference value)
        {
            if (this.packageGroupReference != value)
            {
                this.packageGroupReference = value;
                this.NotifyPropertyChanged("PackageGroupReference");
            }
        }

        /// <summary>
        /// Replaces the scaling part and raises Scaling; no undo command is created here.
        /// </summary>
        internal void SetScaling(ScalingPart value)
        {
            if (this.scaling != value)
            {
                this.scaling = value;
                this.NotifyPropertyChanged("Scaling");
            }
        }

        /// <summary>
        /// Builds a shallow copy through the copy constructor without a copy protocol, then lets
        /// InitializeShallowCopy complete it from this entity.
        /// </summary>
        public override object ShallowCopy()
        {
            {
                DataType copy = new DataType(this, CopyKind.ShallowCopy, null);
                copy.InitializeShallowCopy(this);

                return copy;
            }
        }

        /// <summary>
        /// Pattern shared by the TryGet methods: run the check with the given handling, then read
        /// the field, or on failure return false with a fixed default (false, null or float32).
        /// </summary>
        private bool TryGetAllowNaN(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetAllowNaN(errorHandling, messages))
            {
                value = this.GetAllowNaN();
            }
            else
            {
                ret = false;
                value = false;
            }

            return ret;
        }
        /// <summary>
        /// Public form with PossibleNotify handling; the returned bool says whether the read check
        /// passed.
        /// </summary>
        public bool TryGetAllowNaN(out bool value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAllowNaN(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TryGetArrayWidth(out int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetArrayWidth(errorHandling, messages))
            {
                value = this.GetArrayWidth();
            }
            else
            {
                ret = false;
                value = null;
            }

            return ret;
        }
        public bool TryGetArrayWidth(out int? value, params EntityMessageContainer[] messages)
        {
            return this.TryGetArrayWidth(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// On failure the value falls back to float32, the same default the constructors use; the
        /// check always passes, so the field is returned.
        /// </summary>
        private bool TryGetBaseType(out BaseTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetBaseType(errorHandling, messages))
            {
                value = this.GetBaseType();
            }
            else
            {
                ret = false;
                value = BaseTypeEnum.float32;
            }

            return ret;
        }
        public bool TryGetBaseType(out BaseTypeEnum value, params EntityMessageContainer[] messages)
        {
            return this.TryGetBaseType(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TryGetCreateTypedef(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetCreateTypedef(errorHandling, messages))
            {
                value = this.GetCreateTypedef();
            }
            else
            {
                ret = false;
                value = false;
            }

            return ret;
        }
        public bool TryGetCreateTypedef(out bool value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCreateTypedef(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// On failure the list comes back as null, so callers that ignore the bool must be ready
        /// for that.
        /// </summary>
        private bool TryGetDataTypeStructElements(out IEntityList<DataTypeStructElement> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetDataTypeStructElements(errorHandling, messages))
            {
                value = this.GetDataTypeStructElements();
            }
            else
            {
                ret = false;
                value = null;
            }

            return ret;
        }
        public bool TryGetDataTypeStructElements(out IEntityList<DataTypeStructElement> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDataTypeStructElements(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TryGetEncoding(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetEncoding(errorHandling, messages))
            {
                value = this.GetEncoding();
            }
            else
            {
                ret = false;
                value = null;
            }

            return ret;
        }
        public bool TryGetEncoding(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetEncoding(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// A passing check hands over to GetIsAllowNaNAvailable, which runs the NaN rule for the
        /// current base type.
        /// </summary>
        private bool TryGetIsAllowNaNAvailable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetIsAllowNaNAvailable(errorHandling, messages))
            {
                value = this.GetIsAllowNaNAvailable();
            }
            else
            {
                ret = false;
                value = false;
            }

            return ret;
        }
        public bool TryGetIsAllowNaNAvailable(out bool value, params EntityMessageContainer[] messages)
        {
            return this.TryGetIsAllowNaNAvailable(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TryGetIsEncodingAvailable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetIsEncodingAvailable(errorHandling, messages))
            {
                value = this.GetIsEncodingAvailable();
            }
            else
            {
                ret = false;
                value = false;
            }

            return ret;
        }
        public bool TryGetIsEncodingAvailable(out bool value, params EntityMessageContainer[] messages)
        {
            return this.TryGetIsEncodingAvailable(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TryGetIsMaxValueAvailable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetIsMaxValueAvailable(errorHandling, messages))
            {
                value = this.GetIsMaxValueAvailable();
            }
            else
            {
                ret = false;
                value = false;
            }

            return ret;
        }
        public bool TryGetIsMaxValueAvailable(out bool value, params EntityMessageContainer[] messages)
        {
            return this.TryGetIsMaxValueAvailable(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TryGetIsMinValueAvailable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetIsMinValueAvailable(errorHandling, messages))
            {
                value = this.GetIsMinValueAvailable();
            }
            else
            {
                ret = false;
                value = false;
            }

            return ret;
        }
        public bool TryGetIsMinValueAvailable(out bool value, params EntityMessageContainer[] messages)
        {
            return this.TryGetIsMinValueAvailable(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// For a structure base type the check fails and value is null even if the field holds a
        /// limit.
        /// </summary>
        private bool TryGetMaxValue(out Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetMaxValue(errorHandling, messages))
            {
                value = this.GetMaxValue();
            }
            else
            {
                ret = false;
                value = null;
            }

            return ret;
        }
        public bool TryGetMaxValue(out Limit? value, params EntityMessageContainer[] messages)
        {
            return this.TryGetMaxValue(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TryGetMinValue(out Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetMinValue(errorHandling, messages))
            {
                value = this.GetMinValue();
            }
            else
            {
                ret = false;
                value = null;
            }

            return ret;
        }
        public bool TryGetMinValue(out Limit? value, params EntityMessageContainer[] messages)
        {
            return this.TryGetMinValue(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Returns null when the namespace or subsetted property check fails, before the cast is
        /// attempted.
        /// </summary>
        private bool TryGetOwningLibraryFolder(out LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetOwningLibraryFolder(errorHandling, messages))
            {
                value = this.GetOwningLibraryFolder();
            }
            else
            {
                ret = false;
                value = null;
            }

            return ret;
        }
        public bool TryGetOwningLibraryFolder(out LibraryFolder value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOwningLibraryFolder(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TryGetPackageGroupReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetPackageGroupReference(errorHandling, messages))
            {
                value = this.GetPackageGroupReference();
            }
            else
            {
                ret = false;
                value = null;
            }

            return ret;
        }
        public bool TryGetPackageGroupReference(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TryGetScaling(out ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckGetScaling(errorHandling, messages))
            {
                value = this.GetScaling();
            }
            else
            {
                ret = false;
                value = null;
            }

            return ret;
        }
        public bool TryGetScaling(out ScalingPart value, params EntityMessageContainer[] messages)
        {
            return this.TryGetScaling(out value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Pattern shared by the TrySet methods: the Set helper runs only when the check passes;
        /// the bool reports whether the value was accepted, not whether it changed.
        /// </summary>
        private bool TrySetAllowNaN(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckSetAllowNaN(value, errorHandling, messages))
            {
                this.SetAllowNaN(value);
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        public bool TrySetAllowNaN(bool value, params EntityMessageContainer[] messages)
        {
            return this.TrySetAllowNaN(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Any width, null included, is stored once the entity is writeable.
        /// </summary>
        private bool TrySetArrayWidth(int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckSetArrayWidth(value, errorHandling, messages))
            {
                this.SetArrayWidth(value);
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        public bool TrySetArrayWidth(int? value, params EntityMessageContainer[] messages)
        {
            return this.TrySetArrayWidth(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// A passing write triggers SetBaseType, which leaves dependent fields untouched.
        /// </summary>
        private bool TrySetBaseType(BaseTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckSetBaseType(value, errorHandling, messages))
            {
                this.SetBaseType(value);
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        public bool TrySetBaseType(BaseTypeEnum value, params EntityMessageContainer[] messages)
        {
            return this.TrySetBaseType(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TrySetCreateTypedef(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckSetCreateTypedef(value, errorHandling, messages))
            {
                this.SetCreateTypedef(value);
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        public bool TrySetCreateTypedef(bool value, params EntityMessageContainer[] messages)
        {
            return this.TrySetCreateTypedef(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TrySetEncoding(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckSetEncoding(value, errorHandling, messages))
            {
                this.SetEncoding(value);
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        public bool TrySetEncoding(string value, params EntityMessageContainer[] messages)
        {
            return this.TrySetEncoding(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// Writes fail on a structure base type, so the base type has to allow limits before a
        /// limit can be stored.
        /// </summary>
        private bool TrySetMaxValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckSetMaxValue(value, errorHandling, messages))
            {
                this.SetMaxValue(value);
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        public bool TrySetMaxValue(Limit? value, params EntityMessageContainer[] messages)
        {
            return this.TrySetMaxValue(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TrySetMinValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckSetMinValue(value, errorHandling, messages))
            {
                this.SetMinValue(value);
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        public bool TrySetMinValue(Limit? value, params EntityMessageContainer[] messages)
        {
            return this.TrySetMinValue(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// A passing write moves the type by setting Namespace through SetOwningLibraryFolder.
        /// </summary>
        private bool TrySetOwningLibraryFolder(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckSetOwningLibraryFolder(value, errorHandling, messages))
            {
                this.SetOwningLibraryFolder(value);
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        public bool TrySetOwningLibraryFolder(LibraryFolder value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOwningLibraryFolder(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        private bool TrySetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckSetPackageGroupReference(value, errorHandling, messages))
            {
                this.SetPackageGroupReference(value);
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        public bool TrySetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetPackageGroupReference(value, ErrorHandlingEnum.PossibleNotify, messages);
        }

        /// <summary>
        /// A passing write replaces the scaling part through SetScaling.
        /// </summary>
        private bool TrySetScaling(ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (this.CheckSetScaling(value, errorHandling, messages))
            {
                this.SetScaling(value);
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        public bool TrySetScaling(ScalingPart value, params EntityMessageContainer[] messages)
        {
            return this.TrySetScaling(value, ErrorHandlingEnum.PossibleNotify, messages);
        }
        #endregion

        #region icons

        /// <summary>
        /// Pairs a string key with the image from resources; declared before AllIcons so it is
        /// already set when AllIcons is initialised, since static initializers run in text order.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.DataTypeIcon", SoftwareSystemsResources.DataTypeIcon);

        /// <summary>
        /// Single-entry table holding DefaultIcon.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };

        #endregion

        #region helper
        /// <summary>
        /// Serializable holder for a chosen data type, a chosen part and the data type that owns a
        /// struct element; its properties are plain fields with no checks or notifications.
        /// </summary>
        [Serializable]
        public class DataTypeSelection
        {
            private DataType selectedType;
            private DataTypePart selectedPart;
            private DataType structElementOwner;

            #region constructors

            /// <summary>
            /// Leaves all three selections null.
            /// </summary>
            public DataTypeSelection()
            {
            }

            /// <summary>
            /// Sets only the selected type; part and struct element owner stay null.
            /// </summary>
            public DataTypeSelection(DataType selectedType)
            {
                this.selectedType = selectedType;
            }

            #endregion

            public DataType SelectedType
            {
                get
                {
                    return selectedType;
                }
                set
                {
                    selectedType = value;
                }
            }

            public DataTypePart SelectedPart
            {
                get
                {
                    return selectedPart;
                }
                set
                {
                    selectedPart = value;
                }
            }

            public DataType StructElementOwner
            {
                get
                {
                    return structElementOwner;
                }
                set
                {
                    structElementOwner = value;
                }
            }
        }
        #endregion
    }
}
