namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    // The linear conversion control (scaling dialog) binds its factor/LSB box to "Lsb" and its offset box to "Offset".
    public partial class LinearConversionEntityWrapper
    {
        /// <summary>The conversion's LSB (factor); a value the conversion rejects (0 or less) leaves its message under "Lsb".</summary>
        public double Lsb
        {
            get { return EditableEntity.LsbGui; }
            set { HandleErrorProvider(EditableEntity.TrySetLsb(value), "Lsb"); }
        }

        /// <summary>The conversion's offset.</summary>
        public double Offset
        {
            get { return EditableEntity.OffsetGui; }
            set { HandleErrorProvider(EditableEntity.TrySetOffset(value), "Offset"); }
        }
    }
}
