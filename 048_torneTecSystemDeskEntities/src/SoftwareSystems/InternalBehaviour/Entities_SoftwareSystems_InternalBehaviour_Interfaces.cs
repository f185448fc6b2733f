/*
 * Declares three enums for non-volatile block needs and service need kinds, each member tagged
 * with a numeric description id in the Enum category and a blank image index.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core.EnumDescriptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{


    #region Value based enum types



    [ElementInfoAttribute()]
        public enum NvBlockNeedsReliabilityEnum
    {
        [Description(DescriptionId = 9027, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        Low = 0,
        [Description(DescriptionId = 9028, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        Medium = 1,
        [Description(DescriptionId = 9029, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        High = 2,
    }



    /// <summary>
    /// Uses the same description ids, 9027 to 9029, as the reliability enum, so both enums share
    /// the same Low, Medium and High description lookups.
    /// </summary>
    [ElementInfoAttribute()]
        public enum NvBlockNeedsWritingPriorityEnum
    {
        [Description(DescriptionId = 9027, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        Low = 0,
        [Description(DescriptionId = 9028, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        Medium = 1,
        [Description(DescriptionId = 9029, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        High = 2,
    }



    [ElementInfoAttribute()]
        public enum ServiceNeedKind
    {
        /// <summary>
        /// This is the sole member, so the default zero value is also the only defined kind.
        /// </summary>
        [Description(DescriptionId = 9426, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        SwcNvBlockNeed = 0,
    }
    #endregion
}
