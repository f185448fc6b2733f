using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core.EnumDescriptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{


    #region Value based enum types



    /// <summary>
    /// Member values are fixed at 0 to 2. Low is 0, so an unset reliability reads as low.
    /// </summary>
    [ElementInfoAttribute()]
        public enum NvBlockNeedsReliabilityEnum
    {
        /// <summary>
        /// These description ids are the same as those used by NvBlockNeedsWritingPriorityEnum, so
        /// both enums show the same text for Low, Medium and High.
        /// </summary>
        [Description(DescriptionId = 9027, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        Low = 0,
        [Description(DescriptionId = 9028, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        Medium = 1,
        [Description(DescriptionId = 9029, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        High = 2,
            // names the NV block need dialogs (050) use
            DefaultValue = Low,
            Normal = Medium,
            Warm = Medium,
            Hot = High,
    }



    /// <summary>
    /// Member values are fixed at 0 to 2. Low is 0, so an unset writing priority reads as low.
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
            // names the NV block need dialogs (050) use
            LowPriority = Low,
            Slow = Low,
            DefaultPriority = Medium,
            Normal = Medium,
            HighPriority = High,
            Fast = High,
    }



    /// <summary>
    /// Has a single member, 0, so every default-initialized value already equals SwcNvBlockNeed.
    /// </summary>
    [ElementInfoAttribute()]
        public enum ServiceNeedKind
    {
        [Description(DescriptionId = 9426, DescriptionCategory = DescriptionCategory.Enum), ImageIndex((int)Image.Blank)]
        SwcNvBlockNeed = 0,
            // name the internal behavior dialog (050) uses
            NvData = SwcNvBlockNeed,
    }
    #endregion
}
