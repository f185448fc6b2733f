namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    // Settings of the data dictionary pool objects of the TL view.
    public enum VarClassStorageEnum
    {
        EXTERN,
        STATIC,
    }

    public enum ConversionType
    {
        INT_TO_PHYS,
        PhyToInternal,
        Rat_Func,
    }
}
