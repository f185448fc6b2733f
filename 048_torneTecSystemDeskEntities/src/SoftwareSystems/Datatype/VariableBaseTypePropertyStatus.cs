using torneTec.SystemDesk.Entities.EntityFoundation.Core;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// This structure is used to get the availability of the various data type properties 
    /// depending on the respective variable base type.
    /// </summary>
    public struct VariableBaseTypePropertyStatus
    {
        /// <summary>
        /// All flags default to false, so any base type not listed below allows nothing.
        /// </summary>
        private bool minValueAllowed;
        private bool maxValueAllowed;
        private bool scalingAllowed;
        private bool arrayWidthAllowed;
        private bool invalidValueAllowed;
        private bool encodingAllowed;
        private bool allowNanAllowed;

        /// <summary>
        /// Constructor. Must not be called directly. Is used within the API.
        /// </summary>
        public VariableBaseTypePropertyStatus(BaseTypeEnum baseType)
        {
            // The first switch decides value limits, scaling, array width and the invalid value.
            switch (baseType)
            {
                case BaseTypeEnum.float32:
                case BaseTypeEnum.float64:
                case BaseTypeEnum.sint8:
                case BaseTypeEnum.sint16:
                case BaseTypeEnum.sint32:
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.uint16:
                case BaseTypeEnum.uint32:
                    // Every numeric integer and float type allows the full set here.
                    this.minValueAllowed = true;
                    this.maxValueAllowed = true;
                    this.scalingAllowed = true;
                    this.arrayWidthAllowed = true;
                    this.invalidValueAllowed = true;

                    break;
                // Boolean has no min or max, but it does allow scaling and arrays.
                case BaseTypeEnum.boolean:
                    this.minValueAllowed = false;
                    this.maxValueAllowed = false;
                    this.scalingAllowed = true;
                    this.arrayWidthAllowed = true;
                    this.invalidValueAllowed = true;
                    break;
                // Bitfield allows limits but cannot be an array.
                case BaseTypeEnum.bitfield:
                    this.minValueAllowed = true;
                    this.maxValueAllowed = true;
                    this.scalingAllowed = true;
                    this.arrayWidthAllowed = false;
                    this.invalidValueAllowed = true;

                    break;
                // String allows only an array width in this group.
                case BaseTypeEnum.String:
                    this.minValueAllowed = false;
                    this.maxValueAllowed = false;
                    this.scalingAllowed = false;
                    this.arrayWidthAllowed = true;
                    this.invalidValueAllowed = false;
                    break;
                default:
                    this.minValueAllowed = false;
                    this.maxValueAllowed = false;
                    this.scalingAllowed = false;
                    this.arrayWidthAllowed = false;
                    this.invalidValueAllowed = false;
                    break;
            }

            // The second switch is kept apart because encoding and NaN follow a different grouping
            // than the first.
            switch (baseType)
            {
                case BaseTypeEnum.float32:
                case BaseTypeEnum.float64:
                    this.encodingAllowed = true;
                    // Only the float types may allow NaN.
                    this.allowNanAllowed = true;
                    break;
                // sInt types and uInt32 are left out on purpose by this list; they fall to the
                // default and get no encoding.
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.uint16:
                case BaseTypeEnum.String:
                    this.encodingAllowed = true;
                    this.allowNanAllowed = false;
                    break;
                default:     
                    this.encodingAllowed = false;
                    this.allowNanAllowed = false;
                    break;
            }
        }

        /// <summary>
        /// Returns true if value limits for min can be set.
        /// </summary>
        [UncheckedGetter]
        public bool MinValueAllowed
        {
            get { return this.minValueAllowed ; }
        }

        /// <summary>
        /// Returns true if value limits for max can be set.
        /// </summary>
        [UncheckedGetter]
        public bool MaxValueAllowed
        {
            get { return this.maxValueAllowed ; }
        }

        /// <summary>
        /// Returns true if physical encoding can be set.
        /// </summary>
        [UncheckedGetter]
        public bool ScalingAllowed
        {
            get { return this.scalingAllowed ; }
        }

        /// <summary>
        /// Returns true if array width can be set.
        /// </summary>
        [UncheckedGetter]
        public bool ArrayWidthAllowed
        {
            get { return this.arrayWidthAllowed ; }
        }

        /// <summary>
        /// Returns true if an invalid value can be set.
        /// </summary>
        [UncheckedGetter]
        public bool InvalidValueAllowed
        {
            get { return this.invalidValueAllowed ; }
        }


        /// <summary>
        /// Returns true if NaN can be set.
        /// </summary>
        [UncheckedGetter]
        public bool AllowNanAllowed
        {
            get { return this.allowNanAllowed ; }
        }

        /// <summary>
        /// Returns true if an encoding can be set.
        /// </summary>
        [UncheckedGetter]
        public bool EncodingAllowed
        {
            get { return this.encodingAllowed; }
        }

    }
}
